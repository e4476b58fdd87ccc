/*
 * Exposes a native bevel-edge state element through static managed calls. The static constructor
 * first sets a ready flag, then runs the SoNetBase static constructor, then initializes the native
 * class. After that, Set pushes a bevel setting onto a native state by unmanaged handles, and
 * GetClassStackIndex reads the native class index. Every entry point checks the ready flag first.
 */
namespace IXLAVIK.MeshViz.Elements
{ 
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodes;

using IXLAVIK.MeshViz.Nodes;

using System.Diagnostics.CodeAnalysis;

   public class PoBevelEdgeElement : SoReplacedElement
   {
      #region Private fields
   
      /// <summary>
      /// Set to true as the first statement of the static constructor. Every constructor and static
      /// method checks it and throws a plain Exception while it is still false.
      /// </summary>
      static private bool classInitialized = false;
      
      static private void NativeDerivedClassInit()
      {
         // The flag must already be true here, which is why the static constructor sets it before
         // calling this method.
         if (classInitialized == false)
         {
            throw new Exception("Unexpected behavior of static constructors.");
         }

         unsafe
         {
            IXLAVIK.MeshViz.Elements.NativeMethods.PoBevelEdgeElement_InitClass();
         }
      }
      #endregion

   
      #region Internal methods
      
      protected internal PoBevelEdgeElement(ConstructorCommand c) : base(c)
      {
         if (classInitialized == false)
         {
            throw new Exception("Unexpected behavior of static constructors.");
         }
      }
      
      /// <summary>
      /// Wraps an existing native element. c is not consulted, and the base is built as a shell.
      /// Casting the pointer to the native type and back leaves the address unchanged before it is
      /// stored as the handle and the managed fields are set up.
      /// </summary>
      protected internal unsafe PoBevelEdgeElement(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Shell)
      {
         
         if (classInitialized == false)
         {
            throw new Exception("Unexpected behavior of static constructors.");
         }
         
         {
            global::PoBevelEdgeElement * frompoBevelEdgeElement = (global::PoBevelEdgeElement *) obj;
            IntPtr unmanagedHandle = (IntPtr)frompoBevelEdgeElement;
            SetUnmanagedHandle(unmanagedHandle);
         }
         
         InitializeManagedFields();
      }
      #endregion
      
      #region Public methods
   
      static PoBevelEdgeElement()
      {
         classInitialized = true;
         // Runs the SoNetBase static constructor before the native class initialization below; the
         // runtime runs it at most once.
         System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
         NativeDerivedClassInit();
      }
   
      // ClassMethods
      [EditorBrowsable(EditorBrowsableState.Never)]
      [Obsolete("")]
      public static Int32 GetClassStackIndex()
      {
         if (classInitialized == false)
         {
            throw new Exception("Unexpected behavior of static constructors.");
         }
         
         {
            var __ret = IXLAVIK.MeshViz.Elements.NativeMethods.PoBevelEdgeElement_GetClassStackIndex();
            
            return  __ret;
         }
         
      }
      

      /// <summary>
      /// Any SoNode is accepted for node. radiusFlag is cast straight to the native enum, and
      /// radius and bevelAngle pass through unchanged.
      /// </summary>
      public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state,IXLAVIK.Inventor.Nodes.SoNode node,[MarshalAs(UnmanagedType.U1)] System.Boolean on,Single radius,IXLAVIK.MeshViz.Nodes.PoBevelEdge.RadiusFlags radiusFlag,Single bevelAngle)
      {
         
         if (classInitialized == false)
         {
            throw new Exception("Unexpected behavior of static constructors.");
         }
         
         {
            
			// The boolean reaches the native call as an int: true becomes 1 and false stays 0.
			int fixed_on = 0;
            if(on == true)
               fixed_on = 1;

            
            IXLAVIK.MeshViz.Elements.NativeMethods.PoBevelEdgeElement_Set((global::SoState *)SoNetBase.GetUnmanagedHandle(state),(global::SoNode *)SoNetBase.GetUnmanagedHandle(node),fixed_on,radius,(global::PoBevelEdge.RadiusFlag)radiusFlag,bevelAngle);
            // Keeps the managed state and node reachable until the native call has returned, so
            // the collector cannot reclaim them while their handles are in use.
            GC.KeepAlive(state);
            GC.KeepAlive(node);
            
         }
         
      }
      #endregion
   }
}
