/*
 * Wraps a native ParalCartesianGrid2D grid node whose geometry lives in a single
 * PoSFParalCartesianGrid2D field named mesh. SetGeometry forwards to the mesh field wrapper, and
 * the four-array overload passes null for z. The public constructor creates a native object by
 * class name. The pointer constructor binds the mesh wrapper, which GetSFieldMesh also hands to
 * PoMeshProperty.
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
  * ParalCartesianGrid2D
  * Class derived from <c>PoDataSet</c> class. Node used to define a 2D cartesion grid of paralepedic cells. Fields defining the mesh geometry are stored in the field <c>mesh</c> of type <c>SFParalCartesianGrid2D</c>.  
  * Current node: ParalCartesianGrid2D  
  * Many features can be controled using base class <see cref="PoMeshProperty"/>.  
  */
  public partial class PoParalCartesianGrid2D : PoMeshProperty
  {
    #region MFIELDS
    #region mesh
    private PoSFParalCartesianGrid2D m_mesh;
    public PoSFParalCartesianGrid2D mesh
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
      /// Delegates to the five-argument overload with z set to null, so no height array is given.
      /// </summary>
      public void SetGeometry(int num_x, int num_y, float[] xn, float[] yn)
      {
        SetGeometry(num_x, num_y, xn, yn, null);
      }
      static void NativeDerivedClassInit()
      {
        if (!classInitialized)
          throw new System.Exception("Unexpected behavior of static constructors.");
        IXLAVIK_MeshVizNET.Global.pka();
      }
    #endregion
    #region CONSTRUCTORS
    protected internal PoParalCartesianGrid2D(SoNetBase.ConstructorCommand c)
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

    static PoParalCartesianGrid2D()
    {
      classInitialized = true;
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }

    private static bool classInitialized = false;

    /// <summary>
    /// Gives the base Disable, stores obj as the handle, then wraps the native "mesh" field. i
    /// becomes true only at the end, so a failure disposes the object in finally.
    /// </summary>
    protected internal unsafe PoParalCartesianGrid2D(System.IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.Disable)
    {
      bool i = false;
      try
      {
        if (!classInitialized)
          throw new System.Exception("Unexpected behavior of static constructors.");
        global::PoParalCartesianGrid2D* ptr = (global::PoParalCartesianGrid2D*)obj.ToPointer();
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
    /// Sets the geometry of the mesh: xn[i] along x, yn[j] along y, and z (or null) one height per node.
    /// </summary>
    public void SetGeometry(int num_x, int num_y, float[] xn, float[] yn, float[] z)
    {
      // Goes through the mesh property, so calling this after disposal throws
      // ObjectDisposedException before anything reaches the field wrapper. Array lengths are not
      // checked here against num_x and num_y.
      mesh.SetGeometry(num_x, num_y, xn, yn, z);
    }

    protected new unsafe void InitializeManagedFields()
    {
      m_mesh = new PoSFParalCartesianGrid2D(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "mesh")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }

    /// <summary>
    /// The class-name string decides which native object is created. The new pointer is then
    /// wrapped by the pointer constructor above.
    /// </summary>
    public unsafe PoParalCartesianGrid2D() : this(new System.IntPtr(global::Module1.NewNativeObject("PoParalCartesianGrid2D")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }

    #endregion
  }
}
