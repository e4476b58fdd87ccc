/*
 * Wraps a native IrregularMesh1D node and exposes its geometry as a PoSFIrregularMesh1D field
 * named mesh. The public parameterless constructor asks Module1.NewNativeObject for a native
 * object by class name. It passes the resulting pointer to the protected constructor, which stores
 * it as the unmanaged handle and wraps the native fields. PoMeshProperty reaches the same field
 * wrapper through the GetSFieldMesh override.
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
  * IrregularMesh1D
  * Class derived from <c>PoDataSet</c> used to specify a 1D irregular mesh. A mesh is irregular when the interval between 2 points is not constant. Fields defining the mesh geometry are located in the field <c>mesh</c> of type <c>SFIrregularMesh1D</c>.  
  * Current node: IrregularMesh1D  
  * Many features can be controled using base class <c>PoMeshProperty</c> 
  */
  public partial class PoIrregularMesh1D : PoMeshProperty
  {
    #region MFIELDS
    #region mesh
    private PoSFIrregularMesh1D m_mesh;
    public PoSFIrregularMesh1D mesh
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
        IXLAVIK_MeshVizNET.Global.obr();
      }
    #endregion
    #region CONSTRUCTORS
    /// <summary>
    /// Runs only the static-initialization check. This constructor itself sets no handle and builds
    /// no field wrappers.
    /// </summary>
    protected internal PoIrregularMesh1D(SoNetBase.ConstructorCommand c)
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

    static PoIrregularMesh1D()
    {
      classInitialized = true;
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }

    private static bool classInitialized = false;

    /// <summary>
    /// The string selects which native object is created, so it must match the native class name
    /// exactly. The pointer is handed to the constructor below together with CreateInstance, which
    /// that constructor does not forward to the base.
    /// </summary>
    public unsafe PoIrregularMesh1D() : this(new System.IntPtr(global::Module1.NewNativeObject("PoIrregularMesh1D")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }

    protected internal unsafe PoIrregularMesh1D(System.IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.Disable)
    {
      bool i = false;
      try
      {
        if (!classInitialized)
          throw new System.Exception("Unexpected behavior of static constructors.");
        global::PoIrregularMesh1D* ptr = (global::PoIrregularMesh1D*)obj.ToPointer();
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
    /// Declared with new, not override, so base constructors never dispatch to it. The pointer
    /// constructor calls it directly, and it chains to base.InitializeManagedFields so inherited
    /// fields are wrapped too.
    /// </summary>
    protected new unsafe void InitializeManagedFields()
    {
      m_mesh = new PoSFIrregularMesh1D(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "mesh")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }

    #endregion
  }
}
