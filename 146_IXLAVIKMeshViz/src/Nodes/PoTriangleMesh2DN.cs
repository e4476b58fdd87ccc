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
  * TriangleMesh2D
  * Class derived from <c>PoDataSet</c>, used to specify a 2D mesh, composed of triangles, which are precisely defined by coordinates. Fields defining the mesh geometry are located in the field <c>mesh</c> of type <c>SFTriangleMesh2D</c>.  
  * Current node: TriangleMesh2D  
  * Many features can be controled using base class <c>PoMeshProperty</c> 
  */
  public partial class PoTriangleMesh2D : PoMeshProperty
  {
    #region MFIELDS
    #region mesh
    private PoSFTriangleMesh2D m_mesh;
    public PoSFTriangleMesh2D mesh
    {
      get
      {
        // Prevents use of the field once the native node is disposed.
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
        // Registers this class with the native library after base setup.
        IXLAVIK_MeshVizNET.Global.qnm();
      }
    #endregion
    #region CONSTRUCTORS
    protected internal PoTriangleMesh2D(SoNetBase.ConstructorCommand c)
      : base(c)
    {
      // Left false on failure so finally disposes the incomplete wrapper.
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

    static PoTriangleMesh2D()
    {
      // Assigned before registration, which checks this flag.
      classInitialized = true;
      // Runs the SoNetBase static constructor first so native base setup exists.
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }

    private static bool classInitialized = false;

    protected internal unsafe PoTriangleMesh2D(System.IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.Disable)
    {
      bool i = false;
      try
      {
        if (!classInitialized)
          throw new System.Exception("Unexpected behavior of static constructors.");
        global::PoTriangleMesh2D* ptr = (global::PoTriangleMesh2D*)obj.ToPointer();
        System.IntPtr _cInstance = new System.IntPtr((void*)ptr);
        // Binds the native object; field wrappers need the handle to be set.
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
    /// Sets the geometry of the mesh: num_nodes nodes (z_nod, or null, their heights) and num_triangles triangles of three node indices.
    /// </summary>
    public void SetGeometry(int num_nodes, float[] x_nod, float[] y_nod, float[] z_nod, int num_triangles, int[] triangle_index)
    {
      mesh.Value.SetGeometry(num_nodes, x_nod, y_nod, z_nod, num_triangles, triangle_index);
    }

    protected new unsafe void InitializeManagedFields()
    {
      m_mesh = new PoSFTriangleMesh2D(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "mesh")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }

    public unsafe PoTriangleMesh2D() : this(new System.IntPtr(global::Module1.NewNativeObject("PoTriangleMesh2D")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }

    #endregion
  }
}
