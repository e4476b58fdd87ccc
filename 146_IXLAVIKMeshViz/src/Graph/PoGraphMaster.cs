namespace IXLAVIK.MeshViz.Graph
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodekits;

   /// <note type="Description">
   /// Container for mesh graphics.
   /// </note>
   public partial class PoGraphMaster : PoBase
   {
      /// <summary>
      /// Chains up without allocating a native object.
      /// </summary>
      protected internal PoGraphMaster(ConstructorCommand c) : base(c)
      {
      }
      /// <summary>
      /// Binds a native PoGraphMaster pointer; the base call with ConstructorCommand.None prevents
      /// a second native object from being created.
      /// </summary>
      protected internal unsafe PoGraphMaster(global::System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.None)
      {
         var cleanup = false;
         try
         {
            var self = (global::PoGraphMaster*)obj;
            SetUnmanagedHandle(new global::System.IntPtr(self), true);
            CandidateForStrongReference = true;
            InitializeManagedFields();
            // Left false on failure, so the finally block disposes the wrapper.
            cleanup = true;
         }
         finally
         {
            if (!cleanup)
            {
               Dispose(true);
            }
         }
      }

      // Methods

      /// <summary>
      /// This function describes the class nodekit's parts, and how they are organized.
      /// <br/>
      /// This is used to look up the default parts when new kits are instantiated.
      /// </summary>
      public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
      {
         // Runs the SoNetBase static constructor before the native catalog call.
         RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
         var ptr = Methods.PoGraphMaster_GetClassNodekitCatalog();
         if (ptr == null)
            return null;
         var obj = (global::System.IntPtr)ptr;
         return SoNetBase.GetInstance<SoNodekitCatalog>(obj);
      }
   }
}
