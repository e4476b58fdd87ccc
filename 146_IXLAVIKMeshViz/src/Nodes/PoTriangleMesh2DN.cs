using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.SensorsAndSystem;
using IXLAVIK.MeshViz.Fields;
using IXLAVIK.MeshViz.Nodes;
using static System.Console;

namespace IXLAVIK.MeshViz.Nodes
{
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

    #endregion
  }
}
