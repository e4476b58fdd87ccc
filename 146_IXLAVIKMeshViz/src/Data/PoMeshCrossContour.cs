/*
 * Exposes a native cross-contour mesh node to managed code: the pointer constructor binds the
 * native handle and wraps the node's "plane" field, and a static method reads the class nodekit
 * catalog from native code. The field wrappers are filled derived-first, then the base class's,
 * and the plane getter returns its wrapper only until the object is disposed.
 */
namespace IXLAVIK.MeshViz.Data
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodekits;

   public partial class PoMeshCrossContour : PoMesh3D
   {
      protected internal PoMeshCrossContour(ConstructorCommand c) : base(c)
      {
      }
      /// <summary>
      /// Takes ownership of an already created native object; the cleanup flag stays false if any
      /// step throws, so the finally block disposes the half-built wrapper rather than leaving a
      /// bound handle with missing field wrappers.
      /// </summary>
      protected internal unsafe PoMeshCrossContour(global::System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.None)
      {
         var cleanup = false;
         try
         {
            var self = (global::PoMeshCrossContour*)obj;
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

      /// <summary>
      /// Declared new rather than override, so the constructor of this class calls this version,
      /// which registers "plane" and then chains to the base version.
      /// </summary>
      protected new unsafe void InitializeManagedFields()
      {
         m_plane = new IXLAVIK.Inventor.Fields.SoSFPlane(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "plane")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
         base.InitializeManagedFields();
      }

      // Members
      private IXLAVIK.Inventor.Fields.SoSFPlane m_plane;

      /// <summary>
      /// Defines the cutting plane of mesh.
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

      // Methods

      /// <summary>
      /// This function describes the class nodekit's parts, and how they are organized.
      /// <br/>
      /// This is used to look up the default parts when new kits are instantiated.
      /// </summary>
      public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
      {
         RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
         var ptr = Methods.PoMeshCrossContour_GetClassNodekitCatalog();
         if (ptr == null)
            return null;
         var obj = (global::System.IntPtr)ptr;
         return SoNetBase.GetInstance<SoNodekitCatalog>(obj);
      }
   }
}
