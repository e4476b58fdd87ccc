/*
 * Wraps a native TetrahedronMesh3D mesh node, exposing its geometry through a single
 * PoSFTetrahedronMesh3D field named mesh. The pointer constructor records the native handle and
 * binds that wrapper by name, and GetSFieldMesh returns it to PoMeshProperty. Each constructor
 * first checks that the static constructor has set classInitialized.
 */
namespace IXLAVIK.MeshViz.Nodes
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.SensorsAndSystem;
using IXLAVIK.MeshViz.Fields;
using IXLAVIK.MeshViz.Nodes;
using static System.Console;

  /**
  * TetrahedronMesh3D
  * Class derived from <c>PoDataSet</c>, used to specify a 3D mesh, composed of tetrahedrons, which are precisely defined by their 4 corners. Fields defining the mesh geometry are located in the field <c>mesh</c> of type <c>SFTetrahedronMesh3D</c>.  
  * Current node: TetrahedronMesh3D  
  * Many features can be controled using base class <c>PoMeshProperty</c> 
  */
  public partial class PoTetrahedronMesh3D : PoMeshProperty
  {
    #region MFIELDS
    #region mesh
    private PoSFTetrahedronMesh3D m_mesh;
    public PoSFTetrahedronMesh3D mesh
    {
      get
      {
        if (HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return m_mesh;
      }
    }

    #endregion
    #endregion
    #region METHODS
      static void NativeDerivedClassInit()
      {
        if (!classInitialized)
          throw new System.Exception("Unexpected behavior of static constructors.");
        IXLAVIK_MeshVizNET.Global.qlk();
      }
    #endregion
    #region CONSTRUCTORS
    /// <summary>
    /// Holds only the static-initialization check and its cleanup: on failure Dispose(true) runs in
    /// finally and the exception continues.
    /// </summary>
    protected internal PoTetrahedronMesh3D(SoNetBase.ConstructorCommand c)
      : base(c)
    {
      bool i = false;
      try
      {
        if (!classInitialized)
          throw new System.Exception("Unexpected behavior of static constructors.");
        i = true;
      }
      finally
      {
        if (!i)
          Dispose(true);
      }
    }

    /// <summary>
    /// Order matters: the flag must be true before NativeDerivedClassInit runs, or that method
    /// throws. SoNetBase's type initializer is run before the native hook.
    /// </summary>
    static PoTetrahedronMesh3D()
    {
      classInitialized = true;
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }

    private static bool classInitialized = false;

    /// <summary>
    /// c is not forwarded; the base always gets Disable. If SetUnmanagedHandle or a field lookup
    /// throws, i is still false and finally disposes the object.
    /// </summary>
    protected internal unsafe PoTetrahedronMesh3D(System.IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.Disable)
    {
      bool i = false;
      try
      {
        if (!classInitialized)
          throw new System.Exception("Unexpected behavior of static constructors.");
        global::PoTetrahedronMesh3D* ptr = (global::PoTetrahedronMesh3D*)obj.ToPointer();
        System.IntPtr _cInstance = new System.IntPtr((void*)ptr);
        SetUnmanagedHandle(_cInstance, true);
        InitializeManagedFields();
        i = true;
      }
      finally
      {
        if (!i)
          Dispose(true);
      }
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    protected override IXLAVIK.MeshViz.Fields.PoSFMesh GetSFieldMesh()
    {
      return mesh;
    }

    /// <summary>
    /// Wraps the native "mesh" field through the already stored handle, then chains to the base so
    /// inherited fields are wrapped too.
    /// </summary>
    protected new unsafe void InitializeManagedFields()
    {
      m_mesh = new PoSFTetrahedronMesh3D(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "mesh")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }

    #endregion
  }
}
