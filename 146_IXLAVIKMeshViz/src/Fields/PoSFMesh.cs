using IXLAVIK.Inventor;

namespace IXLAVIK.MeshViz.Fields;

public partial class PoSFMesh : IXLAVIK.Inventor.Fields.SoSField
{
  protected internal PoSFMesh(SoNetBase.ConstructorCommand c)
    : base(c)
  {
  }

  /// <summary>
  /// Wraps an existing native field. Unlike the element classes, it has no static-initialization
  /// guard.
  /// </summary>
  protected internal unsafe PoSFMesh(
    nint obj,
    SoNetBase.ConstructorCommand c)
    : base(SoNetBase.ConstructorCommand.DERIVED_CLASS)
  {
    nint handle = new nint((void*) (global::PoSFMesh*) ((nint) obj).ToPointer());
    this.SetUnmanagedHandle(handle);
    this.InitializeManagedFields();
  }

  /// <summary>
  /// These overloads forward an empty string as the last argument of the fuller overload.
  /// </summary>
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
}
