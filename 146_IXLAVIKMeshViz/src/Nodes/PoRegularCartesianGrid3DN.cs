/*
 * Wraps a native RegularCartesianGrid3D grid node whose geometry sits in a
 * PoSFRegularCartesianGrid3D field named mesh. SetGeometry does not go through the field wrapper:
 * it passes the raw native pointer, the counts and the box bounds straight to a Global call. The
 * pointer constructor stores the handle and binds the mesh wrapper, which GetSFieldMesh also gives
 * to PoMeshProperty.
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
  * RegularCartesianGrid3D
  * Class derived from <c>PoDataSet</c> class. Node used to define a 3D regular cartesian grid of parallelepiped cells. Fields defining the mesh geometry are stored in the field <c>mesh</c> of type <c>SFRegularCartesianGrid3D</c>.  
  * Current node: RegularCartesianGrid3D  
  * Many features can be controled using base class <see cref="PoMeshProperty"/>.  
  */
  public partial class PoRegularCartesianGrid3D : PoMeshProperty
  {
    #region MFIELDS
    #region mesh
    private PoSFRegularCartesianGrid3D m_mesh;
    public PoSFRegularCartesianGrid3D mesh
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
      /// Casts the stored handle to the native node type and passes it with the nine values to the
      /// Global call, in the order counts, minimums, maximums.
      /// </summary>
      public unsafe void SetGeometry(int num_x, int num_y, int num_z, float x_min, float y_min, float z_min, float x_max, float y_max, float z_max)
      {
        var _this = UnmanagedHandle;
        IXLAVIK_MeshVizNET.Global.scp((global::PoRegularCartesianGrid3D*)_this.ToPointer(), num_x, num_y, num_z, x_min, y_min, z_min, x_max, y_max, z_max);
        // Keeps this wrapper reachable until the native call has returned, so the garbage
        // collector cannot collect it while the raw pointer is still in use.
        System.GC.KeepAlive(this);
      }
      static void NativeDerivedClassInit()
      {
        if (!classInitialized)
          throw new System.Exception("Unexpected behavior of static constructors.");
        IXLAVIK_MeshVizNET.Global.qdu();
      }
    #endregion
    #region CONSTRUCTORS
    protected internal PoRegularCartesianGrid3D(SoNetBase.ConstructorCommand c)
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

    static PoRegularCartesianGrid3D()
    {
      classInitialized = true;
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }

    private static bool classInitialized = false;

    /// <summary>
    /// Gives the base Disable. i is set only after the handle and mesh wrapper exist, so any throw
    /// disposes the half-built object in finally.
    /// </summary>
    protected internal unsafe PoRegularCartesianGrid3D(System.IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.Disable)
    {
      bool i = false;
      try
      {
        if (!classInitialized)
          throw new System.Exception("Unexpected behavior of static constructors.");
        global::PoRegularCartesianGrid3D* ptr = (global::PoRegularCartesianGrid3D*)obj.ToPointer();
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
    /// Binds the native "mesh" field by name through the stored handle, then lets the base bind its
    /// own fields.
    /// </summary>
    protected new unsafe void InitializeManagedFields()
    {
      m_mesh = new PoSFRegularCartesianGrid3D(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "mesh")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }

    #endregion
  }
}
