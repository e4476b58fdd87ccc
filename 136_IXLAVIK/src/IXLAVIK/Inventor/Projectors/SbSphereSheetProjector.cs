/*
 * Creates native sphere-sheet projectors, with or without a given sphere, and binds the handle to
 * this wrapper. Public constructors pass Explicit up to SbSphereProjector, let CommonConstructor
 * create the native object, and then call InitializeManagedFields. orientToEye is always true
 * here, and no edge tolerance is passed.
 */
using System;

namespace IXLAVIK.Inventor.Projectors
{
    public partial class SbSphereSheetProjector : IXLAVIK.Inventor.Projectors.SbSphereProjector
    {
    public SbSphereSheetProjector(IXLAVIK.Inventor.SbSphere sph) : base(SoNetBase.ConstructorCommand.Explicit)
    {
      CommonConstructor(
      sph, 
      true);
      base.InitializeManagedFields();
    }
    /// <summary>
    /// With no sphere given, the native constructor receives null in its place.
    /// </summary>
    public SbSphereSheetProjector() : base(SoNetBase.ConstructorCommand.Explicit)
    {
      CommonConstructor(
      true);
      base.InitializeManagedFields();
    }
    /// <summary>
    /// Adopts the pointer as it is; c is ignored.
    /// </summary>
    protected internal unsafe SbSphereSheetProjector(System.IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.Explicit)
    {
      global::SbSphereSheetProjector* uObject_ = (global::SbSphereSheetProjector*)obj;
      System.IntPtr returnValue_ = new System.IntPtr(uObject_);
      base.SetUnmanagedHandle(returnValue_);
      base.InitializeManagedFields();
    }

    /// <summary>
    /// Forwards c upward without allocating.
    /// </summary>
    protected internal SbSphereSheetProjector(SoNetBase.ConstructorCommand c)
      : base(c)
    {
    }


      /// <summary>
      /// Makes the native projector; orientToEye orients it to the eye.
      /// </summary>
      private unsafe void CommonConstructor([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool orientToEye)
      {
        SetUnmanagedHandle(new System.IntPtr(global::Module1.SbSphereSheetProjector_new(null, orientToEye ? 1 : 0)));
      }

      /// <summary>
      /// Makes the native projector on the given sphere; orientToEye orients it to the eye.
      /// </summary>
      private unsafe void CommonConstructor(IXLAVIK.Inventor.SbSphere sph, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool orientToEye)
      {
        // Passes the address of the by-value sph, which exists only for this call; true becomes 1.
        SetUnmanagedHandle(new System.IntPtr(global::Module1.SbSphereSheetProjector_new((global::SbSphere*)&sph, orientToEye ? 1 : 0)));
      }
  }
}
