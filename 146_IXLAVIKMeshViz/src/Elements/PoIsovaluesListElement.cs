/*
 * Holds static managed entry points for a native state element that carries a PbIsovaluesList.
 * Class setup happens once in the static constructor: the ready flag is set, the SoNetBase static
 * constructor is forced to run, and the native class is initialized. After that, Set pushes a node
 * and an isovalues list onto a native state by their handles. Get returns the list a state
 * currently holds as a managed object or null, and GetClassStackIndex forwards the native index.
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

   public class PoIsovaluesListElement : SoReplacedElement
   {
      #region Private fields
   
      /// <summary>
      /// Defaults to false. The static constructor sets it to true before doing anything else, and
      /// every member below throws if it finds it false.
      /// </summary>
      static private bool classInitialized = false;
      
      /// <summary>
      /// Called from the static constructor, and depends on the flag already being true.
      /// </summary>
      static private void NativeDerivedClassInit()
      {
         if (classInitialized == false)
         {
            throw new Exception("Unexpected behavior of static constructors.");
         }

         unsafe
         {
            IXLAVIK.MeshViz.Elements.NativeMethods.PoIsovaluesListElement_InitClass();
         }
      }
      #endregion

   
      #region Internal methods
      
      protected internal PoIsovaluesListElement(ConstructorCommand c) : base(c)
      {
         if (classInitialized == false)
         {
            throw new Exception("Unexpected behavior of static constructors.");
         }
      }
      
      /// <summary>
      /// Wraps a native element that already exists at obj. The base is built with
      /// ConstructorCommand.Shell in place of c, and obj becomes the unmanaged handle with its
      /// address unchanged. The managed fields are initialized after that.
      /// </summary>
      protected internal unsafe PoIsovaluesListElement(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Shell)
      {
         
         if (classInitialized == false)
         {
            throw new Exception("Unexpected behavior of static constructors.");
         }
         
         {
            global::PoIsovaluesListElement * frompoIsovaluesListElement = (global::PoIsovaluesListElement *) obj;
            IntPtr unmanagedHandle = (IntPtr)frompoIsovaluesListElement;
            SetUnmanagedHandle(unmanagedHandle);
         }
         
         InitializeManagedFields();
      }
      #endregion
      
      #region Public methods
   
      static PoIsovaluesListElement()
      {
         // Must come before NativeDerivedClassInit, whose own check would otherwise throw.
         classInitialized = true;
         System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
         NativeDerivedClassInit();
      }
   
      // ClassMethods

      public static IXLAVIK.MeshViz.Graph.PbIsovaluesList Get(IXLAVIK.Inventor.Misc.SoState state)
      {
         
         if (classInitialized == false)
         {
            throw new Exception("Unexpected behavior of static constructors.");
         }
         
         {
            unsafe {
               // The state reaches the native getter as its unmanaged handle.
               global::PbIsovaluesList * __pT = IXLAVIK.MeshViz.Elements.NativeMethods.PoIsovaluesListElement_Get((global::SoState *)SoNetBase.GetUnmanagedHandle(state));
               global::PbIsovaluesList * __ptrT = __pT;
               // Placed after the native call so the state stays reachable for the whole call.
               GC.KeepAlive(state);
               // For example, if the native getter returns null, the method returns null and
               // GetPbIsovaluesListInstance is not called. Any other pointer is wrapped as a
               // PbIsovaluesList.
               var __ret = ((__ptrT == null) ? null : (IXLAVIK.MeshViz.Graph.PbIsovaluesList)IXLAVIK.MeshViz.Elements.NativeMethods.GetPbIsovaluesListInstance(__pT,typeof(IXLAVIK.MeshViz.Graph.PbIsovaluesList)));
               return  __ret;
            }
         }
         
      }
      
      public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state,IXLAVIK.Inventor.Nodes.SoNode node,IXLAVIK.MeshViz.Graph.PbIsovaluesList isovaluesList)
      {
         
         if (classInitialized == false)
         {
            throw new Exception("Unexpected behavior of static constructors.");
         }
         
         {
            
            
            // Converts state, node and list to native pointers and passes them in one call. Any
            // SoNode is accepted for node.
            IXLAVIK.MeshViz.Elements.NativeMethods.PoIsovaluesListElement_Set((global::SoState *)SoNetBase.GetUnmanagedHandle(state),(global::SoNode *)SoNetBase.GetUnmanagedHandle(node),(global::PbIsovaluesList *)SoNetBase.GetUnmanagedHandle(isovaluesList));
            // State, node and list are kept alive until the native call returns.
            GC.KeepAlive(state);
            GC.KeepAlive(node);
            GC.KeepAlive(isovaluesList);
            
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
            var __ret = IXLAVIK.MeshViz.Elements.NativeMethods.PoIsovaluesListElement_GetClassStackIndex();
            
            return  __ret;
         }
         
      }

      #endregion
   }
}
