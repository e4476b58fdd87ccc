/*
 * Wraps a native mesh cross-section node: the pointer constructor binds the native handle and
 * wraps its "plane" field, the catalog method reads the class nodekit catalog from native code,
 * and SetCrossSectionMethod forwards the choice of algorithm straight to the native node. The
 * parameterless overload passes DEFAULT, so calling it after choosing ISOSURFACE or INTERSECTION
 * puts the node back on the default algorithm.
 */
namespace IXLAVIK.MeshViz.Data
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodekits;

   public partial class PoMeshCrossSection : PoMesh3D
   {
      /// <summary>
      /// If binding the handle or wrapping the fields throws, cleanup is still false and the
      /// finally block calls Dispose(true) on the partly built wrapper.
      /// </summary>
      protected internal unsafe PoMeshCrossSection(global::System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.None)
      {
         var cleanup = false;
         try
         {
            var self = (global::PoMeshCrossSection*)obj;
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
         m_plane = new IXLAVIK.Inventor.Fields.SoSFPlane(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "plane")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
         base.InitializeManagedFields();
      }
      protected internal PoMeshCrossSection(ConstructorCommand c) : base(c)
      {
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
         // Forces the static constructor of SoNetBase to run before the native call; a null native
         // pointer yields null rather than a wrapper.
         RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
         var ptr = Methods.PoMeshCrossSection_GetClassNodekitCatalog();
         if (ptr == null)
            return null;
         var obj = (global::System.IntPtr)ptr;
         return SoNetBase.GetInstance<SoNodekitCatalog>(obj);
      }

      public unsafe void SetCrossSectionMethod(CrossSectionMethods method)
      {
         var ptr = UnmanagedHandle;
         // The managed enum is cast to the native one by number, so each member's value must match
         // the native enumeration; for example INTERSECTION passes 2.
         Methods.PoMeshCrossSection_SetCrossSectionMethod((global::PoMeshCrossSection*)ptr, (global::PoMeshCrossSection.CrossSectionMethod)method);
         // Keeps this wrapper reachable until the native call returns, so it cannot be collected
         // and release the handle while the call is still running.
         GC.KeepAlive(this);
      }

      /// <summary>
      /// Sets the algorithm to DEFAULT.<p><ul>
      /// <li>Note 1: This will override values set in SetCrossSectionMethod().</li></ul>
      /// </summary>
      public void SetCrossSectionMethod()
      {
         SetCrossSectionMethod(PoMeshCrossSection.CrossSectionMethods.DEFAULT);
      }

      public enum CrossSectionMethods
      {
         DEFAULT = 0,
         ISOSURFACE = 1,
         INTERSECTION = 2,
      }
   }
}
