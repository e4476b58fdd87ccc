/*
 * Creates native cylinder-sheet projectors, with or without a given cylinder, and binds the handle
 * to this wrapper. Public constructors pass Explicit up to SbCylinderProjector, let
 * CommonConstructor create the native object, and then call InitializeManagedFields. orientToEye
 * is always true here, and no edge tolerance is passed.
 */
using System;

namespace IXLAVIK.Inventor.Projectors
{
    public partial class SbCylinderSheetProjector : IXLAVIK.Inventor.Projectors.SbCylinderProjector
    {
    public SbCylinderSheetProjector(IXLAVIK.Inventor.SbCylinder cyl) : base(SoNetBase.ConstructorCommand.Explicit)
    {
      CommonConstructor(
      cyl, 
      true);
      base.InitializeManagedFields();
    }
    /// <summary>
    /// With no cylinder given, the native constructor receives null in its place.
    /// </summary>
    public SbCylinderSheetProjector() : base(SoNetBase.ConstructorCommand.Explicit)
    {
      CommonConstructor(
      true);
      base.InitializeManagedFields();
    }
    /// <summary>
    /// Adopts the pointer as it is; c is ignored.
    /// </summary>
    protected internal unsafe SbCylinderSheetProjector(System.IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.Explicit)
    {
      global::SbCylinderSheetProjector* uObject_ = (global::SbCylinderSheetProjector*)obj;
      System.IntPtr returnValue_ = new System.IntPtr(uObject_);
      base.SetUnmanagedHandle(returnValue_);
      base.InitializeManagedFields();
    }

    /// <summary>
    /// Forwards c upward without allocating.
    /// </summary>
    protected internal SbCylinderSheetProjector(SoNetBase.ConstructorCommand c)
      : base(c)
    {
    }


      /// <summary>
      /// Makes the native projector; orientToEye orients it to the eye.
      /// </summary>
      private unsafe void CommonConstructor([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool orientToEye)
      {
        SetUnmanagedHandle(new System.IntPtr(global::Module1.SbCylinderSheetProjector_new(null, orientToEye ? 1 : 0)));
      }

      /// <summary>
      /// Makes the native projector on the given cylinder; orientToEye orients it to the eye.
      /// </summary>
      private unsafe void CommonConstructor(IXLAVIK.Inventor.SbCylinder cyl, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool orientToEye)
      {
        // Passes the address of the by-value cyl, which exists only for this call; true becomes 1.
        SetUnmanagedHandle(new System.IntPtr(global::Module1.SbCylinderSheetProjector_new((global::SbCylinder*)&cyl, orientToEye ? 1 : 0)));
      }
  }
}
