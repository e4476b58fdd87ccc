/*
 * Adds named data sets to the mesh that a mesh field holds. Every Add method ends by calling
 * GetMeshValue, which each concrete subclass supplies, and forwarding to the method of the same
 * name on the returned PbMesh. The overloads without a set name pass an empty string, so
 * AddValuesSet(0, vals) becomes GetMeshValue().AddValuesSet(0, vals, "").
 */
namespace IXLAVIK.MeshViz.Fields;
using IXLAVIK.Inventor;


public abstract partial class PoSFMesh : IXLAVIK.Inventor.Fields.SoSField
{
  protected internal PoSFMesh(SoNetBase.ConstructorCommand c)
    : base(c)
  {
  }

  protected internal unsafe PoSFMesh(
    nint obj,
    SoNetBase.ConstructorCommand c)
    : base(SoNetBase.ConstructorCommand.DERIVED_CLASS)
  {
    // The pointer cast keeps obj's address, which becomes the field's handle before
    // InitializeManagedFields runs.
    nint handle = new System.IntPtr((void*) (global::PoSFMesh*) ((System.IntPtr) obj).ToPointer());
    this.SetUnmanagedHandle(handle);
    this.InitializeManagedFields();
  }

  public void AddValuesSet(int index, float[] val, IXLAVIK.MeshViz.Nodes.PoMeshProperty.DataBindings binding)
  {
    this.AddValuesSet(index, val, binding, "");
  }

  public void AddValuesSet(int index, float[] val)
  {
    this.AddValuesSet(index, val, "");
  }

  public void AddVecsSet(int index, IXLAVIK.Inventor.SbVec3f[] val)
  {
    this.AddVecsSet(index, val, "");
  }

  public void AddStringsSet(int index, string[] val)
  {
    this.AddStringsSet(index, val, "");
  }

  /// <summary>
  /// The mesh the field holds (its own one until a program sets another).
  /// </summary>
  internal abstract IXLAVIK.MeshViz.Data.PbMesh GetMeshValue();

  public void AddValuesSet(int index, float[] val, IXLAVIK.MeshViz.Nodes.PoMeshProperty.DataBindings binding, string set_name)
  {
    // GetMeshValue is called again on each Add call, so the set goes to whatever mesh the field
    // holds at that moment.
    this.GetMeshValue().AddValuesSet(index, val, binding, set_name);
  }

  public void AddValuesSet(int index, float[] val, string set_name)
  {
    this.GetMeshValue().AddValuesSet(index, val, set_name);
  }

  public void AddVecsSet(int index, IXLAVIK.Inventor.SbVec3f[] val, string set_name)
  {
    this.GetMeshValue().AddVecsSet(index, val, set_name);
  }

  public void AddStringsSet(int index, string[] val, string set_name)
  {
    this.GetMeshValue().AddStringsSet(index, val, set_name);
  }
}
