/*
 * Wraps a native RegularCartesianGrid2D grid node and sets its geometry from a node count per axis
 * and a bounding box. Both SetGeometry overloads end in mesh.SetGeometry on the
 * PoSFRegularCartesianGrid2D wrapper, with the six-argument one passing null for z. The public
 * constructor creates the native object by class name, and the pointer constructor stores the
 * handle and binds the mesh wrapper. GetSFieldMesh exposes that wrapper to PoMeshProperty.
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
  * RegularCartesianGrid2D
  * Class derived from <c>PoDataSet</c> class. Node used to define a 2D regular cartesian grid of rectangular cells. Fields defining the mesh geometry are stored in the field <c>mesh</c> of type <c>SFRegularCartesianGrid2D</c>.  
  * Current node: RegularCartesianGrid2D  
  * Many features can be controled using base class <see cref="PoMeshProperty"/>.  
  */
  public partial class PoRegularCartesianGrid2D : PoMeshProperty
  {
    #region MFIELDS
    #region mesh
    private PoSFRegularCartesianGrid2D m_mesh;
    public PoSFRegularCartesianGrid2D mesh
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
      /// Forwards with z set to null, so only the counts and the box reach the field and no height
      /// array is supplied.
      /// </summary>
      public void SetGeometry(int num_x, int num_y, float x_min, float y_min, float x_max, float y_max)
      {
        SetGeometry(num_x, num_y, x_min, y_min, x_max, y_max, null);
      }
      static void NativeDerivedClassInit()
      {
        if (!classInitialized)
          throw new System.Exception("Unexpected behavior of static constructors.");
        IXLAVIK_MeshVizNET.Global.qbt();
      }
    #endregion
    #region CONSTRUCTORS
    protected internal PoRegularCartesianGrid2D(SoNetBase.ConstructorCommand c)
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
    /// Flag first, then SoNetBase's type initializer, then the native hook, which throws if the
    /// flag is not yet set.
    /// </summary>
    static PoRegularCartesianGrid2D()
    {
      classInitialized = true;
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }

    private static bool classInitialized = false;

    /// <summary>
    /// Gives the base Disable rather than c. UnmanagedHandle must be set before
    /// InitializeManagedFields, because every field lookup passes it to SoFieldContainer_addField.
    /// </summary>
    protected internal unsafe PoRegularCartesianGrid2D(System.IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.Disable)
    {
      bool i = false;
      try
      {
        if (!classInitialized)
          throw new System.Exception("Unexpected behavior of static constructors.");
        global::PoRegularCartesianGrid2D* ptr = (global::PoRegularCartesianGrid2D*)obj.ToPointer();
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
    /// Sets the geometry of the mesh: num_x by num_y nodes spread regularly over the box, and z (or null) one height per node.
    /// </summary>
    public void SetGeometry(int num_x, int num_y, float x_min, float y_min, float x_max, float y_max, float[] z)
    {
      // Goes through the mesh getter, so this throws ObjectDisposedException after disposal. The
      // counts, the order of the box bounds (x_min against x_max) and the length of z are not
      // checked here.
      mesh.SetGeometry(num_x, num_y, x_min, y_min, x_max, y_max, z);
    }

    protected new unsafe void InitializeManagedFields()
    {
      m_mesh = new PoSFRegularCartesianGrid2D(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "mesh")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }

    /// <summary>
    /// Creates the native object from its class name and passes the pointer with CreateInstance to
    /// the pointer constructor above, which builds the mesh wrapper.
    /// </summary>
    public unsafe PoRegularCartesianGrid2D() : this(new System.IntPtr(global::Module1.NewNativeObject("PoRegularCartesianGrid2D")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }

    #endregion
  }
}
