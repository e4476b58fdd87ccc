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
  * PolarGrid2D
  * Class derived from <c>PoDataSet</c> class. Node used to define a 2D polar grid. Fields defining the mesh geometry are stored in the field <c>mesh</c> of type <c>SFPolarGrid2D</c>.  
  * Current node: PolarGrid2D  
  * Many features can be controled using base class <see cref="PoMeshProperty"/>.  
  */
  public partial class PoPolarGrid2D : PoMeshProperty
  {
    #region MFIELDS
    #region mesh
    private PoSFPolarGrid2D m_mesh;
    public PoSFPolarGrid2D mesh
    {
      get
      {
        // Prevents use of the field after the native node has been disposed.
        if (HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return m_mesh;
      }
    }

    #endregion
    #endregion
    #region METHODS
      public void SetGeometry(int num_r, int num_t, float[] r, float[] t)
      {
        SetGeometry(num_r, num_t, r, t, null);
      }
      static void NativeDerivedClassInit()
      {
        if (!classInitialized)
          throw new System.Exception("Unexpected behavior of static constructors.");
        // Registers this class natively once base static initialization has run.
        IXLAVIK_MeshVizNET.Global.psg();
      }
    #endregion
    #region CONSTRUCTORS
    protected internal PoPolarGrid2D(SoNetBase.ConstructorCommand c)
      : base(c)
    {
      // False until the guard passes, so an early throw triggers Dispose in finally.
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

    static PoPolarGrid2D()
    {
      // Must precede NativeDerivedClassInit, whose guard checks this flag.
      classInitialized = true;
      // Forces SoNetBase static setup before this class registers with the native side.
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }

    private static bool classInitialized = false;

    protected internal unsafe PoPolarGrid2D(System.IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.Disable)
    {
      bool i = false;
      try
      {
        if (!classInitialized)
          throw new System.Exception("Unexpected behavior of static constructors.");
        global::PoPolarGrid2D* ptr = (global::PoPolarGrid2D*)obj.ToPointer();
        System.IntPtr _cInstance = new System.IntPtr((void*)ptr);
        // Binds to the passed native object before field wrappers are built from the handle.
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
    /// Sets the geometry of the mesh: num_r radii, num_t angles (in radians), and z (or null) one height per node.
    /// </summary>
    public void SetGeometry(int num_r, int num_t, float[] r, float[] t, float[] z)
    {
      mesh.SetGeometry(num_r, num_t, r, t, z);
    }

    protected new unsafe void InitializeManagedFields()
    {
      m_mesh = new PoSFPolarGrid2D(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "mesh")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }

    #endregion
  }
}
