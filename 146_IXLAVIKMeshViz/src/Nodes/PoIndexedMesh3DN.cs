/*
 * Wraps a native IndexedMesh3D mesh node and exposes its geometry through a single mesh field of
 * type PoSFIndexedMesh3D. The pointer constructor stores the native handle and then calls the
 * hiding InitializeManagedFields, which wraps the native "mesh" field before the base class wraps
 * its own. GetSFieldMesh hands that same wrapper to PoMeshProperty. The static constructor sets
 * classInitialized, forces SoNetBase's type initializer and then runs NativeDerivedClassInit. Each
 * constructor refuses to run unless that flag is set.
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
  * IndexedMesh3D
  * Class derived from <c>PoDataSet</c> used to specify a 3D mesh, composed of quadrilaterals, which are defined by topological indices. Fields defining the mesh geometry are located in the field <c>mesh</c> of type <c>SFIndexedMesh3D</c>.   
  * Current node: IndexedMesh3D  
  * Many features can be controled using base class <c>PoMeshProperty</c> 
  */
  public partial class PoIndexedMesh3D : PoMeshProperty
  {
    #region MFIELDS
    #region mesh
    private PoSFIndexedMesh3D m_mesh;
    public PoSFIndexedMesh3D mesh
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
      /// <summary>
      /// Called from the static constructor after classInitialized has been set, so the check
      /// passes and the Global call for this type is made.
      /// </summary>
      static void NativeDerivedClassInit()
      {
        if (!classInitialized)
          throw new System.Exception("Unexpected behavior of static constructors.");
        IXLAVIK_MeshVizNET.Global.nxq();
      }
    #endregion
    #region CONSTRUCTORS
    protected internal PoIndexedMesh3D(SoNetBase.ConstructorCommand c)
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
    /// The flag is set before NativeDerivedClassInit runs, because that method throws while the
    /// flag is false. RunClassConstructor makes sure SoNetBase's static initialization has
    /// completed before the native hook is called.
    /// </summary>
    static PoIndexedMesh3D()
    {
      classInitialized = true;
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }

    private static bool classInitialized = false;

    protected internal unsafe PoIndexedMesh3D(System.IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.Disable)
    {
      bool i = false;
      try
      {
        if (!classInitialized)
          throw new System.Exception("Unexpected behavior of static constructors.");
        global::PoIndexedMesh3D* ptr = (global::PoIndexedMesh3D*)obj.ToPointer();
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

    /// <summary>
    /// Returns through the mesh property, so once this node is disposed the base class gets
    /// ObjectDisposedException rather than a stale wrapper.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    protected override IXLAVIK.MeshViz.Fields.PoSFMesh GetSFieldMesh()
    {
      return mesh;
    }

    protected new unsafe void InitializeManagedFields()
    {
      m_mesh = new PoSFIndexedMesh3D(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "mesh")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }

    #endregion
  }
}
