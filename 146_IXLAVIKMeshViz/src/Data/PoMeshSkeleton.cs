namespace IXLAVIK.MeshViz.Data
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodekits;

   public partial class PoMeshSkeleton : PoMesh3D
   {
      /// <summary>
      /// Binds a native PoMeshSkeleton pointer; the base receives ConstructorCommand.None so it
      /// does not allocate.
      /// </summary>
      protected internal unsafe PoMeshSkeleton(global::System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.None)
      {
         var cleanup = false;
         try
         {
            var self = (global::PoMeshSkeleton*)obj;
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

      protected new unsafe void InitializeManagedFields()
      {
         m_numXContour = new IXLAVIK.Inventor.Fields.SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "numXContour")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
         m_numYContour = new IXLAVIK.Inventor.Fields.SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "numYContour")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
         m_numZContour = new IXLAVIK.Inventor.Fields.SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "numZContour")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
         base.InitializeManagedFields();
      }
      /// <summary>
      /// Chains up without allocating, for subclasses.
      /// </summary>
      protected internal PoMeshSkeleton(ConstructorCommand c) : base(c)
      {
      }

      // Members
      private IXLAVIK.Inventor.Fields.SoSFInt32 m_numXContour;
      /// <summary>
      /// The Y and Z counts follow the same rule as X: a negative value hides that direction.
      /// </summary>
      private IXLAVIK.Inventor.Fields.SoSFInt32 m_numYContour;
      private IXLAVIK.Inventor.Fields.SoSFInt32 m_numZContour;

      /// <summary>
      /// numbers of primitives (if negative value do not display ) for X
      /// </summary>
      public SoSFInt32 numXContour
      {
         get
         {
            if (HasDispose)
               throw new ObjectDisposedException("Object already disposed.");
            return m_numXContour;
         }
      }

      /// <summary>
      /// numbers of primitives (if negative value do not display )for Y
      /// </summary>
      public SoSFInt32 numYContour
      {
         get
         {
            if (HasDispose)
               throw new ObjectDisposedException("Object already disposed.");
            return m_numYContour;
         }
      }

      /// <summary>
      /// numbers of primitives (if negative value do not display )for Z
      /// </summary>
      public SoSFInt32 numZContour
      {
         get
         {
            if (HasDispose)
               throw new ObjectDisposedException("Object already disposed.");
            return m_numZContour;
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
         // Ensures SoNetBase static initialization has run before the native call.
         RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
         var ptr = Methods.PoMeshSkeleton_GetClassNodekitCatalog();
         if (ptr == null)
            return null;
         var obj = (global::System.IntPtr)ptr;
         return SoNetBase.GetInstance<SoNodekitCatalog>(obj);
      }
   }
}
