/*
 * Bridges a native cell-filter state element to managed code through static calls. The static
 * constructor sets the ready flag, runs the SoNetBase static constructor and then initializes the
 * native class. Set stores a node on a native state by handle, and Get reads back the current
 * filter of a state, wrapping a non-null native pointer in a managed PoCellFilter. Every
 * constructor and static method throws if the ready flag is false.
 */
namespace IXLAVIK.MeshViz.Elements
{ 
using System;
using System.ComponentModel;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodes;

using IXLAVIK.MeshViz.Nodes;

using System.Diagnostics.CodeAnalysis;

   public class PoCellFilterElement : SoReplacedElement
   {
      #region Private fields
   
      /// <summary>
      /// False until the static constructor's first statement runs. The guard checks below throw
      /// while it is false.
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
            IXLAVIK.MeshViz.Elements.NativeMethods.PoCellFilterElement_InitClass();
         }
      }
      #endregion

   
      #region Internal methods
      
      protected internal PoCellFilterElement(ConstructorCommand c) : base(c)
      {
         if (classInitialized == false)
         {
            throw new Exception("Unexpected behavior of static constructors.");
         }
      }
      
      /// <summary>
      /// Builds the base as a shell whatever c holds, then stores obj as the unmanaged handle; the
      /// cast to the native pointer type and back does not change the address. Managed fields are
      /// initialized only after the handle is set.
      /// </summary>
      protected internal unsafe PoCellFilterElement(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Shell)
      {
         
         if (classInitialized == false)
         {
            throw new Exception("Unexpected behavior of static constructors.");
         }
         
         {
            global::PoCellFilterElement * frompoCellFilterElement = (global::PoCellFilterElement *) obj;
            IntPtr unmanagedHandle = (IntPtr)frompoCellFilterElement;
            SetUnmanagedHandle(unmanagedHandle);
         }
         
         InitializeManagedFields();
      }
      #endregion
      
      #region Public methods
   
      static PoCellFilterElement()
      {
         // Set first so that the check inside NativeDerivedClassInit passes.
         classInitialized = true;
         System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
         NativeDerivedClassInit();
      }
   
      // ClassMethods

      public static IXLAVIK.MeshViz.Nodes.PoCellFilter Get(IXLAVIK.Inventor.Misc.SoState state)
      {
         
         if (classInitialized == false)
         {
            throw new Exception("Unexpected behavior of static constructors.");
         }
         
         {
            unsafe {
               // The state reaches the native getter as its unmanaged handle, and the result is a
               // raw native pointer.
               global::PoCellFilter * __pT = IXLAVIK.MeshViz.Elements.NativeMethods.PoCellFilterElement_Get((global::SoState *)SoNetBase.GetUnmanagedHandle(state));
               global::PoCellFilter * __ptrT = __pT;
               // Keeps the state wrapper reachable until the native read has returned.
               GC.KeepAlive(state);
               // A null native pointer yields a null result without calling
               // GetPoCellFilterInstance. Any other pointer is given to that method with the
               // PoCellFilter type, and the result is cast to that type.
               var __ret = ((__ptrT == null) ? null : (IXLAVIK.MeshViz.Nodes.PoCellFilter)IXLAVIK.MeshViz.Elements.NativeMethods.GetPoCellFilterInstance(__pT,typeof(IXLAVIK.MeshViz.Nodes.PoCellFilter)));
               return  __ret;
            }
         }
         
      }
      
      public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state,IXLAVIK.Inventor.Nodes.SoNode cellFilter)
      {
         
         if (classInitialized == false)
         {
            throw new Exception("Unexpected behavior of static constructors.");
         }
         
         {
            
            
            // Any SoNode is accepted and passed on as a native node handle; this method requires
            // no narrower type.
            IXLAVIK.MeshViz.Elements.NativeMethods.PoCellFilterElement_Set((global::SoState *)SoNetBase.GetUnmanagedHandle(state),(global::SoNode *)SoNetBase.GetUnmanagedHandle(cellFilter));
            // Both wrappers stay reachable until the native setter has returned.
            GC.KeepAlive(state);
            GC.KeepAlive(cellFilter);
            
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
            var __ret = IXLAVIK.MeshViz.Elements.NativeMethods.PoCellFilterElement_GetClassStackIndex();
            
            return  __ret;
         }
         
      }

      #endregion
   }
}
