/*
 * Wraps a native RegularMesh1D node whose geometry is set from a point count and the two ends of
 * an interval. SetGeometry sends the count and the two ends straight to a Global call on the
 * node's handle. The mesh field wrapper, a PoSFRegularMesh1D, is bound by the pointer constructor
 * and handed to PoMeshProperty by GetSFieldMesh.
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
  * RegularMesh1D
  * Class derived from <c>PoDataSet</c> class. Node used to define regular 1D mesh. A linear mesh has a constant interval between 2 points. Fields defining the mesh geometry are stored in the field <c>mesh</c> of type <c>SFRegularMesh1D</c>.  
  * Current node: RegularMesh1D  
  * Many features can be controled using base class <see cref="PoMeshProperty"/>.  
  */
  public partial class PoRegularMesh1D : PoMeshProperty
  {
    #region MFIELDS
    #region mesh
    private PoSFRegularMesh1D m_mesh;
    public PoSFRegularMesh1D mesh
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
      /// Passes numX, xmin and xmax unchanged to the Global call, with the handle cast to the node
      /// type. Nothing here checks numX against zero or xmin against xmax.
      /// </summary>
      public unsafe void SetGeometry(int numX, float xmin, float xmax)
      {
        var _this = UnmanagedHandle;
        IXLAVIK_MeshVizNET.Global.scx((global::PoRegularMesh1D*)_this.ToPointer(), numX, xmin, xmax);
        // Holds the wrapper alive past the native call, so it cannot be collected while its raw
        // handle is being used.
        System.GC.KeepAlive(this);
      }
      static void NativeDerivedClassInit()
      {
        if (!classInitialized)
          throw new System.Exception("Unexpected behavior of static constructors.");
        IXLAVIK_MeshVizNET.Global.qfv();
      }
    #endregion
    #region CONSTRUCTORS
    protected internal PoRegularMesh1D(SoNetBase.ConstructorCommand c)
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
    /// classInitialized is set before NativeDerivedClassInit, whose check would otherwise throw.
    /// Forcing SoNetBase's static constructor first gets the base type initialized before the
    /// native hook.
    /// </summary>
    static PoRegularMesh1D()
    {
      classInitialized = true;
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }

    private static bool classInitialized = false;

    /// <summary>
    /// Ignores c and passes Disable to the base. The handle is stored first because
    /// InitializeManagedFields reads it, and on failure finally disposes the object.
    /// </summary>
    protected internal unsafe PoRegularMesh1D(System.IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.Disable)
    {
      bool i = false;
      try
      {
        if (!classInitialized)
          throw new System.Exception("Unexpected behavior of static constructors.");
        global::PoRegularMesh1D* ptr = (global::PoRegularMesh1D*)obj.ToPointer();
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

    protected new unsafe void InitializeManagedFields()
    {
      m_mesh = new PoSFRegularMesh1D(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "mesh")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }

    #endregion
  }
}
