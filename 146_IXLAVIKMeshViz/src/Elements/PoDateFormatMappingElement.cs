/*
 * Gives managed code static access to a native state element that holds a PbDateFormatMapping. The
 * static constructor sets the ready flag, runs the SoNetBase static constructor and then calls the
 * native class initialization; Get and Set work only after that. Set hands a state, a node and a
 * mapping to the native side as handles. Get turns the current native mapping pointer of a state
 * into a managed PbDateFormatMapping, or null.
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

   public class PoDateFormatMappingElement : SoReplacedElement
   {
      #region Private fields
   
      /// <summary>
      /// Starts false and becomes true in the static constructor. Each guard below throws a plain
      /// Exception while it is false.
      /// </summary>
      static private bool classInitialized = false;
      
      static private void NativeDerivedClassInit()
      {
         // Reached from the static constructor after the flag has been set, so on that path the
         // check passes.
         if (classInitialized == false)
         {
            throw new Exception("Unexpected behavior of static constructors.");
         }

         unsafe
         {
            IXLAVIK.MeshViz.Elements.NativeMethods.PoDateFormatMappingElement_InitClass();
         }
      }
      #endregion

   
      #region Internal methods
      
      protected internal PoDateFormatMappingElement(ConstructorCommand c) : base(c)
      {
         if (classInitialized == false)
         {
            throw new Exception("Unexpected behavior of static constructors.");
         }
      }
      
      /// <summary>
      /// Adopts a native element at address obj. The base receives ConstructorCommand.Shell instead
      /// of c, and the address is stored as the unmanaged handle. InitializeManagedFields runs
      /// last, after that handle is in place.
      /// </summary>
      protected internal unsafe PoDateFormatMappingElement(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Shell)
      {
         
         if (classInitialized == false)
         {
            throw new Exception("Unexpected behavior of static constructors.");
         }
         
         {
            global::PoDateFormatMappingElement * frompoDateFormatMappingElement = (global::PoDateFormatMappingElement *) obj;
            IntPtr unmanagedHandle = (IntPtr)frompoDateFormatMappingElement;
            SetUnmanagedHandle(unmanagedHandle);
         }
         
         InitializeManagedFields();
      }
      #endregion
      
      #region Public methods
   
      static PoDateFormatMappingElement()
      {
         // This assignment comes first. Moving it after NativeDerivedClassInit would make that
         // method throw.
         classInitialized = true;
         System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
         NativeDerivedClassInit();
      }
   
      // ClassMethods

      public static IXLAVIK.MeshViz.Graph.PbDateFormatMapping Get(IXLAVIK.Inventor.Misc.SoState state)
      {
         
         if (classInitialized == false)
         {
            throw new Exception("Unexpected behavior of static constructors.");
         }
         
         {
            unsafe {
               // Reads the mapping for the given state through the state's unmanaged handle.
               global::PbDateFormatMapping * __pT = IXLAVIK.MeshViz.Elements.NativeMethods.PoDateFormatMappingElement_Get((global::SoState *)SoNetBase.GetUnmanagedHandle(state));
               global::PbDateFormatMapping * __ptrT = __pT;
               // The state must stay reachable until the native read returns, so this call comes
               // after it.
               GC.KeepAlive(state);
               // Null stays null. A non-null pointer is passed to GetPbDateFormatMappingInstance
               // with the PbDateFormatMapping type, and the result is cast to that type.
               var __ret = ((__ptrT == null) ? null : (IXLAVIK.MeshViz.Graph.PbDateFormatMapping)IXLAVIK.MeshViz.Elements.NativeMethods.GetPbDateFormatMappingInstance(__pT,typeof(IXLAVIK.MeshViz.Graph.PbDateFormatMapping)));
               return  __ret;
            }
         }
         
      }
      
      public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state,IXLAVIK.Inventor.Nodes.SoNode node,IXLAVIK.MeshViz.Graph.PbDateFormatMapping dateFormatMapping)
      {
         
         if (classInitialized == false)
         {
            throw new Exception("Unexpected behavior of static constructors.");
         }
         
         {
            
            
            // Each argument is converted to its native pointer type through
            // SoNetBase.GetUnmanagedHandle. The node parameter accepts any SoNode.
            IXLAVIK.MeshViz.Elements.NativeMethods.PoDateFormatMappingElement_Set((global::SoState *)SoNetBase.GetUnmanagedHandle(state),(global::SoNode *)SoNetBase.GetUnmanagedHandle(node),(global::PbDateFormatMapping *)SoNetBase.GetUnmanagedHandle(dateFormatMapping));
            // State, node and mapping are kept alive until the native call returns.
            GC.KeepAlive(state);
            GC.KeepAlive(node);
            GC.KeepAlive(dateFormatMapping);
            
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
            // Returns whatever index the native side reports.
            var __ret = IXLAVIK.MeshViz.Elements.NativeMethods.PoDateFormatMappingElement_GetClassStackIndex();
            
            return  __ret;
         }
         
      }

      #endregion
   }
}
