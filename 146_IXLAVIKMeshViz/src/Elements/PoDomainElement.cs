/*
 * Connects managed code to a native state element that carries a PbDomain, using only static
 * methods. The static constructor sets a ready flag, makes sure the SoNetBase static constructor
 * has run, and initializes the native class, in that order. Set passes a state, a node and a
 * domain to the native setter by handle. Get fetches the domain held by a state and returns a
 * managed wrapper for it, or null if the native pointer is null.
 */
namespace IXLAVIK.MeshViz.Elements
{ 
using System;
using System.ComponentModel;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodes;

using IXLAVIK.MeshViz.Graph;

using System.Diagnostics.CodeAnalysis;

   public class PoDomainElement : SoReplacedElement
   {
      #region Private fields
   
      /// <summary>
      /// Read by each constructor and static method. False means the static constructor has not yet
      /// reached its first statement, and those members then throw.
      /// </summary>
      static private bool classInitialized = false;
      
      static private void NativeDerivedClassInit()
      {
         if (classInitialized == false)
         {
            throw new Exception("Unexpected behavior of static constructors.");
         }

         unsafe
         {
            IXLAVIK.MeshViz.Elements.NativeMethods.PoDomainElement_InitClass();
         }
      }
      #endregion

   
      #region Internal methods
      
      /// <summary>
      /// The ready check runs only after the base constructor has already been called with c.
      /// </summary>
      protected internal PoDomainElement(ConstructorCommand c) : base(c)
      {
         if (classInitialized == false)
         {
            throw new Exception("Unexpected behavior of static constructors.");
         }
      }
      
      /// <summary>
      /// Builds a managed view of the native element at obj. c is not used and the base gets
      /// ConstructorCommand.Shell. The handle is set before InitializeManagedFields, which runs
      /// last.
      /// </summary>
      protected internal unsafe PoDomainElement(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Shell)
      {
         
         if (classInitialized == false)
         {
            throw new Exception("Unexpected behavior of static constructors.");
         }
         
         {
            global::PoDomainElement * frompoDomainElement = (global::PoDomainElement *) obj;
            IntPtr unmanagedHandle = (IntPtr)frompoDomainElement;
            SetUnmanagedHandle(unmanagedHandle);
         }
         
         InitializeManagedFields();
      }
      #endregion
      
      #region Public methods
   
      static PoDomainElement()
      {
         classInitialized = true;
         // Ensures the SoNetBase static constructor has completed before NativeDerivedClassInit
         // calls into native code.
         System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
         NativeDerivedClassInit();
      }
   
      // ClassMethods

      public static IXLAVIK.MeshViz.Graph.PbDomain Get(IXLAVIK.Inventor.Misc.SoState state)
      {
         
         if (classInitialized == false)
         {
            throw new Exception("Unexpected behavior of static constructors.");
         }
         
         {
            unsafe {
               // Asks the native side for the domain of this state. The pointer is kept only long
               // enough to choose between null and a wrapper.
               global::PbDomain * __pT = IXLAVIK.MeshViz.Elements.NativeMethods.PoDomainElement_Get((global::SoState *)SoNetBase.GetUnmanagedHandle(state));
               global::PbDomain * __ptrT = __pT;
               GC.KeepAlive(state);
               // A null native pointer gives null; otherwise GetPbDomainInstance returns the
               // managed PbDomain for the pointer.
               var __ret = ((__ptrT == null) ? null : (IXLAVIK.MeshViz.Graph.PbDomain)IXLAVIK.MeshViz.Elements.NativeMethods.GetPbDomainInstance(__pT,typeof(IXLAVIK.MeshViz.Graph.PbDomain)));
               return  __ret;
            }
         }
         
      }
      
      public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state,IXLAVIK.Inventor.Nodes.SoNode node,IXLAVIK.MeshViz.Graph.PbDomain domain)
      {
         
         if (classInitialized == false)
         {
            throw new Exception("Unexpected behavior of static constructors.");
         }
         
         {
            
            
            // One native call carries all three handles, and the domain handle comes from
            // SoNetBase.GetUnmanagedHandle like the others.
            IXLAVIK.MeshViz.Elements.NativeMethods.PoDomainElement_Set((global::SoState *)SoNetBase.GetUnmanagedHandle(state),(global::SoNode *)SoNetBase.GetUnmanagedHandle(node),(global::PbDomain *)SoNetBase.GetUnmanagedHandle(domain));
            // State, node and domain are kept alive until the native call returns.
            GC.KeepAlive(state);
            GC.KeepAlive(node);
            GC.KeepAlive(domain);
            
         }
         
      }
      [EditorBrowsable(EditorBrowsableState.Never)]
      [Obsolete("")]
      public static Int32 GetClassStackIndex()
      {
         if (classInitialized == false)
         {
            throw new Exception("Unexpected behavior of static constructors.");
         }
         
         {
            // Passed straight through from the native side.
            var __ret = IXLAVIK.MeshViz.Elements.NativeMethods.PoDomainElement_GetClassStackIndex();
            
            return  __ret;
         }
         
      }

      #endregion
   }
}
