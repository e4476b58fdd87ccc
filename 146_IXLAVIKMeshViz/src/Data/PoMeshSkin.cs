namespace IXLAVIK.MeshViz.Data
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodekits;

   public partial class PoMeshSkin : PoMesh3D
   {
      /// <summary>
      /// Binds a native PoMeshSkin pointer. This class adds no fields of its own, so only the
      /// inherited ones are initialized.
      /// </summary>
      protected internal unsafe PoMeshSkin(global::System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.None)
      {
         var cleanup = false;
         try
         {
            var self = (global::PoMeshSkin*)obj;
            SetUnmanagedHandle(new global::System.IntPtr(self), true);
            CandidateForStrongReference = true;
            InitializeManagedFields();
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
      public unsafe PoMeshSkin() : this(new global::System.IntPtr(global::Module1.NewNativeObject("PoMeshSkin")), ConstructorCommand.CreateInstance) { }
      /// <summary>
      /// Chains up without allocating any native object.
      /// </summary>
      protected internal PoMeshSkin(ConstructorCommand c) : base(c)
      {
      }

      // Methods

      /// <summary>
      /// This function describes the class nodekit's parts, and how they are organized.
      /// <br/>
      /// This is used to look up the default parts when new kits are instantiated.
      /// </summary>
      public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
      {
         // Runs the SoNetBase static constructor before the native catalog is requested.
         RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
         var ptr = Methods.PoMeshSkin_GetClassNodekitCatalog();
         if (ptr == null)
            return null;
         var obj = (global::System.IntPtr)ptr;
         return SoNetBase.GetInstance<SoNodekitCatalog>(obj);
      }
   }
}
