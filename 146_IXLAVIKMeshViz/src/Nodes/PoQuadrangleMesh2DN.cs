/*
 * Wraps a native QuadrangleMesh2D mesh node whose geometry is held by a single
 * PoSFQuadrangleMesh2D field named mesh. The native handle arrives through the pointer
 * constructor. That constructor stores it and calls InitializeManagedFields to bind the mesh
 * wrapper by name before the base binds its fields. GetSFieldMesh lets PoMeshProperty reach the
 * same wrapper, and the mesh getter guards each access against use after disposal.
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
  * QuadrangleMesh2D
  * Class derived from <c>PoDataSet</c>, used to specify a 2D mesh, composed of quadrilaterals, which are precisely defined by coordinates. Fields defining the mesh geometry are located in the field <c>mesh</c> of type <c>SFQuadrangleMesh2D</c>.  
  * Current node: QuadrangleMesh2D  
  * Many features can be controled using base class <c>PoMeshProperty</c> 
  */
  public partial class PoQuadrangleMesh2D : PoMeshProperty
  {
    #region MFIELDS
    #region mesh
    private PoSFQuadrangleMesh2D m_mesh;
    public PoSFQuadrangleMesh2D mesh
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
      /// Called from the static constructor after classInitialized has been set, then calls the
      /// Global entry point for this type.
      /// </summary>
      static void NativeDerivedClassInit()
      {
        if (!classInitialized)
          throw new System.Exception("Unexpected behavior of static constructors.");
        IXLAVIK_MeshVizNET.Global.pzr();
      }
    #endregion
    #region CONSTRUCTORS
    protected internal PoQuadrangleMesh2D(SoNetBase.ConstructorCommand c)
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

    static PoQuadrangleMesh2D()
    {
      classInitialized = true;
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }

    private static bool classInitialized = false;

    /// <summary>
    /// The cast to the native pointer type and back to IntPtr leaves the address as it was. The
    /// handle is stored before InitializeManagedFields because each field lookup reads
    /// UnmanagedHandle.
    /// </summary>
    protected internal unsafe PoQuadrangleMesh2D(System.IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.Disable)
    {
      bool i = false;
      try
      {
        if (!classInitialized)
          throw new System.Exception("Unexpected behavior of static constructors.");
        global::PoQuadrangleMesh2D* ptr = (global::PoQuadrangleMesh2D*)obj.ToPointer();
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
    /// Returns through the guarded property, so a disposed node throws here instead of returning a
    /// wrapper.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    protected override IXLAVIK.MeshViz.Fields.PoSFMesh GetSFieldMesh()
    {
      return mesh;
    }

    /// <summary>
    /// The field name "mesh" must match the native field. The derived wrapper is created before
    /// chaining to base.InitializeManagedFields.
    /// </summary>
    protected new unsafe void InitializeManagedFields()
    {
      m_mesh = new PoSFQuadrangleMesh2D(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "mesh")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }

    #endregion
  }
}
