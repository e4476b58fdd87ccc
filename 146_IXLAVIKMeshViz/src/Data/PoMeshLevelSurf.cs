namespace IXLAVIK.MeshViz.Data
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodekits;

   public partial class PoMeshLevelSurf : PoMesh3D
   {
      /// <summary>
      /// Chains up without allocating a native object.
      /// </summary>
      protected internal PoMeshLevelSurf(ConstructorCommand c) : base(c)
      {
      }
      /// <summary>
      /// Binds a native PoMeshLevelSurf pointer, then initializes its managed fields.
      /// </summary>
      protected internal unsafe PoMeshLevelSurf(global::System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.None)
      {
         var cleanup = false;
         try
         {
            var self = (global::PoMeshLevelSurf*)obj;
            SetUnmanagedHandle(new global::System.IntPtr(self), true);
            CandidateForStrongReference = true;
            InitializeManagedFields();
            // Set only once everything has succeeded; otherwise the half-built wrapper is
            // disposed.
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
         m_valuesIndexForLevel = new IXLAVIK.Inventor.Fields.SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "valuesIndexForLevel")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
         m_levelValue = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "levelValue")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
         m_surfOrientation = new IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.MeshViz.Data.PoMeshLevelSurf.SurfOrientations>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "surfOrientation")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
         base.InitializeManagedFields();
      }

      public unsafe PoMeshLevelSurf() : this(new System.IntPtr(global::Module1.NewNativeObject("PoMeshLevelSurf")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }

      // Members
      private IXLAVIK.Inventor.Fields.SoSFInt32 m_valuesIndexForLevel;
      /// <summary>
      /// Iso value that the surface is extracted at, compared against the scalar set chosen by
      /// valuesIndexForLevel.
      /// </summary>
      private IXLAVIK.Inventor.Fields.SoSFFloat m_levelValue;
      private IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.MeshViz.Data.PoMeshLevelSurf.SurfOrientations> m_surfOrientation;

      /// <summary>
      /// iso surface orientation method
      /// </summary>
      public SoSFEnum<PoMeshLevelSurf.SurfOrientations> surfOrientation
      {
         get
         {
            if (HasDispose)
               throw new ObjectDisposedException("Object already disposed.");
            return m_surfOrientation;
         }
      }

      /// <summary>
      /// Iso value needed by iso surface computing.
      /// </summary>
      public SoSFFloat levelValue
      {
         get
         {
            if (HasDispose)
               throw new ObjectDisposedException("Object already disposed.");
            return m_levelValue;
         }
      }

      /// <summary>
      /// Access to the ith scalar used by iso surface computing among the associated scalar, if it exists values 0,1,2 can be used to access to the scalar used in the cell coloration
      /// </summary>
      public SoSFInt32 valuesIndexForLevel
      {
         get
         {
            if (HasDispose)
               throw new ObjectDisposedException("Object already disposed.");
            return m_valuesIndexForLevel;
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
         // Runs the SoNetBase static constructor first so the native side is ready.
         RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
         var ptr = Methods.PoMeshLevelSurf_GetClassNodekitCatalog();
         if (ptr == null)
            return null;
         var obj = (global::System.IntPtr)ptr;
         return SoNetBase.GetInstance<SoNodekitCatalog>(obj);
      }

      /// <summary>
      /// Passed to native code, so the numbering must match it.
      /// </summary>
      public enum SurfOrientations
      {
         ORIENTED_TO_MIN = 0,
         ORIENTED_TO_MAX = 1,
      }
   }
}
