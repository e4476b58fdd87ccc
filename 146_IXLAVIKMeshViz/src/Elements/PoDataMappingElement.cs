/*
 * Wraps a native data-mapping state element in static managed calls. Loading the class runs its
 * static constructor, which sets the ready flag, runs the SoNetBase static constructor and
 * initializes the native class. After that, Set records a node and a PbDataMapping on a native
 * state, and Get returns the mapping a state currently holds, or null when the native side has
 * none. GetClassStackIndex passes the native class index through unchanged.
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

   public class PoDataMappingElement : SoReplacedElement
   {
      #region Private fields
   
      /// <summary>
      /// Guard flag read by every constructor and static method; each throws an exception while it
      /// is false.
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
            IXLAVIK.MeshViz.Elements.NativeMethods.PoDataMappingElement_InitClass();
         }
      }
      #endregion

   
      #region Internal methods
      
      /// <summary>
      /// Passes c to the base constructor unchanged, then applies the ready check.
      /// </summary>
      protected internal PoDataMappingElement(ConstructorCommand c) : base(c)
      {
         if (classInitialized == false)
         {
            throw new Exception("Unexpected behavior of static constructors.");
         }
      }
      
      /// <summary>
      /// Wraps a native element that already exists. The base receives ConstructorCommand.Shell
      /// instead of c, and the pointer is stored as the handle with its address unchanged. Only
      /// then are the managed fields initialized.
      /// </summary>
      protected internal unsafe PoDataMappingElement(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Shell)
      {
         
         if (classInitialized == false)
         {
            throw new Exception("Unexpected behavior of static constructors.");
         }
         
         {
            global::PoDataMappingElement * frompoDataMappingElement = (global::PoDataMappingElement *) obj;
            IntPtr unmanagedHandle = (IntPtr)frompoDataMappingElement;
            SetUnmanagedHandle(unmanagedHandle);
         }
         
         InitializeManagedFields();
      }
      #endregion
      
      #region Public methods
   
      static PoDataMappingElement()
      {
         classInitialized = true;
         // Ensures the SoNetBase static constructor has run before the native class initialization
         // that follows; if it has already run, this call does nothing.
         System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
         NativeDerivedClassInit();
      }
   
      // ClassMethods

      public static IXLAVIK.MeshViz.Graph.PbDataMapping Get(IXLAVIK.Inventor.Misc.SoState state)
      {
         
         if (classInitialized == false)
         {
            throw new Exception("Unexpected behavior of static constructors.");
         }
         
         {
            unsafe {
               // The state is passed as its unmanaged handle. The native result is a raw pointer
               // that is wrapped only when it is not null.
               global::PbDataMapping * __pT = IXLAVIK.MeshViz.Elements.NativeMethods.PoDataMappingElement_Get((global::SoState *)SoNetBase.GetUnmanagedHandle(state));
               global::PbDataMapping * __ptrT = __pT;
               GC.KeepAlive(state);
               // For example, a state that holds no mapping gives a null pointer and so a null
               // return, without calling GetPbDataMappingInstance.
               var __ret = ((__ptrT == null) ? null : (IXLAVIK.MeshViz.Graph.PbDataMapping)IXLAVIK.MeshViz.Elements.NativeMethods.GetPbDataMappingInstance(__pT,typeof(IXLAVIK.MeshViz.Graph.PbDataMapping)));
               return  __ret;
            }
         }
         
      }
      
      public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state,IXLAVIK.Inventor.Nodes.SoNode node,IXLAVIK.MeshViz.Graph.PbDataMapping dataMapping)
      {
         
         if (classInitialized == false)
         {
            throw new Exception("Unexpected behavior of static constructors.");
         }
         
         {
            
            
            // All three arguments become native handles through SoNetBase.GetUnmanagedHandle
            // before the single native call.
            IXLAVIK.MeshViz.Elements.NativeMethods.PoDataMappingElement_Set((global::SoState *)SoNetBase.GetUnmanagedHandle(state),(global::SoNode *)SoNetBase.GetUnmanagedHandle(node),(global::PbDataMapping *)SoNetBase.GetUnmanagedHandle(dataMapping));
            // State, node and mapping are kept alive until the native call returns.
            GC.KeepAlive(state);
            GC.KeepAlive(node);
            GC.KeepAlive(dataMapping);
            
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
            // Returns the native index as it is, with no caching on the managed side.
            var __ret = IXLAVIK.MeshViz.Elements.NativeMethods.PoDataMappingElement_GetClassStackIndex();
            
            return  __ret;
         }
         
      }

      #endregion
   }
}
