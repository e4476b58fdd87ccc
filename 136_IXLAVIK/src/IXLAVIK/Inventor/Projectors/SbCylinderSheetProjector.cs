using System;

namespace IXLAVIK.Inventor.Projectors
{
    public partial class SbCylinderSheetProjector : IXLAVIK.Inventor.Projectors.SbCylinderProjector
    {
    /// <summary>
    /// Unlike the section variants, sheet projectors take no edge tolerance.
    /// </summary>
    public SbCylinderSheetProjector(IXLAVIK.SbCylinder cyl) : base(SoNetBase.ConstructorCommand.Explicit)
    {
      CommonConstructor(
      cyl, 
      true);
      base.InitializeManagedFields();
    }
    /// <summary>
    /// Creates a sheet projector with no cylinder given.
    /// </summary>
    public SbCylinderSheetProjector() : base(SoNetBase.ConstructorCommand.Explicit)
    {
      CommonConstructor(
      true);
      base.InitializeManagedFields();
    }
    /// <summary>
    /// Wraps an existing native object; c is ignored.
    /// </summary>
    protected internal unsafe SbCylinderSheetProjector(System.IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.Explicit)
    {
      global::SbCylinderSheetProjector* uObject_ = (global::SbCylinderSheetProjector*)obj;
      System.IntPtr returnValue_ = new System.IntPtr(uObject_);
      base.SetUnmanagedHandle(returnValue_);
      base.InitializeManagedFields();
    }

    protected internal SbCylinderSheetProjector(SoNetBase.ConstructorCommand c)
      : base(c)
    {
    }
  }
}
