/*
 * Wraps a native ParalCartesianGrid3D grid node and exposes its geometry only through the mesh
 * field, a PoSFParalCartesianGrid3D. The pointer constructor records the native handle, and
 * InitializeManagedFields binds the field wrapper by name. GetSFieldMesh returns that wrapper to
 * PoMeshProperty. This class declares no SetGeometry, so callers set geometry through mesh itself.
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
  * ParalCartesianGrid3D
  * Class derived from <c>PoDataSet</c> class. Node used to define a 3D cartesion grid of paralepedic cells. Fields defining the mesh geometry are stored in the field <c>mesh</c> of type <c>SFParalCartesianGrid3D</c>.  
  * Current node: ParalCartesianGrid3D  
  * Many features can be controled using base class <see cref="PoMeshProperty"/>.  
  */
  public partial class PoParalCartesianGrid3D : PoMeshProperty
  {
    #region MFIELDS
    #region mesh
    private PoSFParalCartesianGrid3D m_mesh;
    public PoSFParalCartesianGrid3D mesh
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
        IXLAVIK_MeshVizNET.Global.pmb();
      }
    #endregion
    #region CONSTRUCTORS
    /// <summary>
    /// Only verifies that the static constructor has run; it sets no handle and builds no field
    /// wrapper itself.
    /// </summary>
    protected internal PoParalCartesianGrid3D(SoNetBase.ConstructorCommand c)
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
    /// The static flag is set before NativeDerivedClassInit, which would otherwise throw.
    /// SoNetBase's static constructor is forced to run first.
    /// </summary>
    static PoParalCartesianGrid3D()
    {
      classInitialized = true;
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }

    private static bool classInitialized = false;

    /// <summary>
    /// Ignores c and gives the base Disable. If handle storage or field wrapping throws, i is still
    /// false and finally disposes the object before the exception moves on.
    /// </summary>
    protected internal unsafe PoParalCartesianGrid3D(System.IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.Disable)
    {
      bool i = false;
      try
      {
        if (!classInitialized)
          throw new System.Exception("Unexpected behavior of static constructors.");
        global::PoParalCartesianGrid3D* ptr = (global::PoParalCartesianGrid3D*)obj.ToPointer();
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
    /// Wraps this class's own field first and then calls base.InitializeManagedFields, so inherited
    /// fields are bound as well. Because it hides with new, only code calling this type's method
    /// directly reaches it.
    /// </summary>
    protected new unsafe void InitializeManagedFields()
    {
      m_mesh = new PoSFParalCartesianGrid3D(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "mesh")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }

    #endregion
  }
}
