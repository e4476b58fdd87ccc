/*
 * Builds a native sphere-plane projector and binds its handle to this wrapper. Each public
 * constructor passes Explicit up the chain, where none of the shown constructors allocate.
 * CommonConstructor then makes the single native object, and InitializeManagedFields runs last.
 * Omitted arguments default to edgeTol 0.9 and orientToEye true, and an omitted sphere is sent as
 * null. Disposal comes from SbProjector.
 */
using System;

namespace IXLAVIK.Inventor.Projectors
{
    public partial class SbSpherePlaneProjector : IXLAVIK.Inventor.Projectors.SbSphereSectionProjector
    {
    /// <summary>
    /// Equivalent to edgeTol 0.9; all public constructors here pass orientToEye true.
    /// </summary>
    public SbSpherePlaneProjector(IXLAVIK.Inventor.SbSphere sph) : base(SoNetBase.ConstructorCommand.Explicit)
    {
      CommonConstructor(
      sph,
      0.9f, 
      true);
      base.InitializeManagedFields();
    }
    public SbSpherePlaneProjector(IXLAVIK.Inventor.SbSphere sph, float edgeTol) : base(SoNetBase.ConstructorCommand.Explicit)
    {
      CommonConstructor(
      sph,
      edgeTol, 
      true);
      base.InitializeManagedFields();
    }
    /// <summary>
    /// With no sphere given, the native constructor receives null for it.
    /// </summary>
    public SbSpherePlaneProjector(float edgeTol) : base(SoNetBase.ConstructorCommand.Explicit)
    {
      CommonConstructor(
      edgeTol, 
      true);
      base.InitializeManagedFields();
    }
    public SbSpherePlaneProjector() : base(SoNetBase.ConstructorCommand.Explicit)
    {
      CommonConstructor(
      0.9f, 
      true);
      base.InitializeManagedFields();
    }
    protected internal SbSpherePlaneProjector(SoNetBase.ConstructorCommand c)
      : base(c)
    {
    }
    /// <summary>
    /// Adopts an existing native pointer; c is ignored.
    /// </summary>
    protected internal unsafe SbSpherePlaneProjector(System.IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.Explicit)
    {
      global::SbSpherePlaneProjector* uObject_ = (global::SbSpherePlaneProjector*)obj;
      System.IntPtr returnValue_ = new System.IntPtr(uObject_);
      base.SetUnmanagedHandle(returnValue_);
      base.InitializeManagedFields();
    }



      /// <summary>
      /// Makes the native projector with the edge tolerance; orientToEye orients it to the eye.
      /// </summary>
      private unsafe void CommonConstructor(float edgeTol, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool orientToEye)
      {
        SetUnmanagedHandle(new System.IntPtr(global::Module1.SbSpherePlaneProjector_new(null, edgeTol, orientToEye ? 1 : 0)));
      }

      /// <summary>
      /// Makes the native projector on the given sphere, with the edge tolerance; orientToEye orients it to the eye.
      /// </summary>
      private unsafe void CommonConstructor(IXLAVIK.Inventor.SbSphere sph, float edgeTol, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool orientToEye)
      {
        // &sph points at this call's by-value copy and is valid only until the call returns;
        // orientToEye becomes 1 or 0.
        SetUnmanagedHandle(new System.IntPtr(global::Module1.SbSpherePlaneProjector_new((global::SbSphere*)&sph, edgeTol, orientToEye ? 1 : 0)));
      }
  }
}
