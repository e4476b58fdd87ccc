namespace IXLAVIK.MeshViz.Data
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodekits;

   public partial class PoMesh3DVecCrossSection : PoMesh3DVec
   {
      /// <summary>
      /// Chains up without allocating, so a subclass can bind its own native handle.
      /// </summary>
      protected internal PoMesh3DVecCrossSection(ConstructorCommand c) : base(c)
      {
      }
      /// <summary>
      /// Wraps an existing native PoMesh3DVecCrossSection, following the same bind-then-initialize
      /// order as PoMesh3DVec.
      /// </summary>
      protected internal unsafe PoMesh3DVecCrossSection(global::System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.None)
      {
         var cleanup = false;
         try
         {
            var self = (global::PoMesh3DVecCrossSection*)obj;
            SetUnmanagedHandle(new global::System.IntPtr(self), true);
            CandidateForStrongReference = true;
            InitializeManagedFields();
            // Left false if an earlier step throws, so the finally block disposes the wrapper.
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
         m_plane = new IXLAVIK.Inventor.Fields.SoSFPlane(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "plane")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
         m_projectionType = new IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.MeshViz.Data.PoMesh3DVecCrossSection.ProjectionTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "projectionType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
         base.InitializeManagedFields();
      }

      // Members
      private IXLAVIK.Inventor.Fields.SoSFPlane m_plane;
      /// <summary>
      /// The choice here decides how vectors are projected relative to the plane given by plane.
      /// </summary>
      private IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.MeshViz.Data.PoMesh3DVecCrossSection.ProjectionTypes> m_projectionType;

      /// <summary>
      /// Defines the cutting plane of mesh. By default, &quot;cutting plane of mesh&quot; = (0., 0., 1., 0.). This implies that: <P>straight line of section = (Ox); normal of plane = (Oz); base point of plane normal = Origin. <P>When used in its initial configuration, this cutting plane returns polygon vectors of mesh contained in the (yOz) plane and located at x = 0. To express a different cutting plane: <P>x * norm(1) + y * norm(2) + z * norm(3) + distFromOrigin = 0
      /// </summary>
      public SoSFPlane plane
      {
         get
         {
            if (HasDispose)
               throw new ObjectDisposedException("Object already disposed.");
            return m_plane;
         }
      }

      /// <summary>
      /// Possible value : <br /> <li> NO_PROJECTION : No projection </li> <li> PROJECTION_ON_PLANE <br /> Projection of vectors on plane with the normal defined by PROJECTION_NORMAL</li><li> PROJECTION_ON_NORMAL <br /> Projection of vectors on normal.</li>
      /// </summary>
      public SoSFEnum<PoMesh3DVecCrossSection.ProjectionTypes> projectionType
      {
         get
         {
            if (HasDispose)
               throw new ObjectDisposedException("Object already disposed.");
            return m_projectionType;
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
         // Forces the SoNetBase static constructor to run before the native catalog call.
         RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
         var ptr = Methods.PoMesh3DVecCrossSection_GetClassNodekitCatalog();
         if (ptr == null)
            return null;
         var obj = (global::System.IntPtr)ptr;
         return SoNetBase.GetInstance<SoNodekitCatalog>(obj);
      }

      /// <summary>
      /// The values cross to native code and must match its numbering.
      /// </summary>
      public enum ProjectionTypes
      {
         NO_PROJECTION = 0,
         PROJECTION_ON_PLANE = 1,
         PROJECTION_ON_NORMAL = 2,
      }
   }
}
