/*
 * Builds a native cylinder-plane projector and binds its handle to this wrapper. Each public
 * constructor passes Explicit up the chain, where none of the shown constructors allocate.
 * CommonConstructor then creates the one native object, and InitializeManagedFields runs last.
 * Omitted arguments default to an edge tolerance of 0.9 with orientToEye true, and an omitted
 * cylinder is sent as null. Disposal comes from SbProjector.
 */
using System;

namespace IXLAVIK.Inventor.Projectors
{
    public partial class SbCylinderPlaneProjector : IXLAVIK.Inventor.Projectors.SbCylinderSectionProjector
    {
    /// <summary>
    /// Same as the two-argument constructor called with edgeTol 0.9.
    /// </summary>
    public SbCylinderPlaneProjector(IXLAVIK.Inventor.SbCylinder cyl) : base(SoNetBase.ConstructorCommand.Explicit)
    {
      CommonConstructor(
      cyl,
      0.9f, 
      true);
      base.InitializeManagedFields();
    }
    public SbCylinderPlaneProjector(IXLAVIK.Inventor.SbCylinder cyl, float edgeTol) : base(SoNetBase.ConstructorCommand.Explicit)
    {
      CommonConstructor(
      cyl,
      edgeTol, 
      true);
      base.InitializeManagedFields();
    }
    /// <summary>
    /// With no cylinder given, the native constructor receives a null cylinder pointer.
    /// </summary>
    public SbCylinderPlaneProjector(float edgeTol) : base(SoNetBase.ConstructorCommand.Explicit)
    {
      CommonConstructor(
      edgeTol, 
      true);
      base.InitializeManagedFields();
    }
    public SbCylinderPlaneProjector() : base(SoNetBase.ConstructorCommand.Explicit)
    {
      CommonConstructor(
      0.9f, 
      true);
      base.InitializeManagedFields();
    }
    /// <summary>
    /// Forwards c upward without creating a native object.
    /// </summary>
    protected internal SbCylinderPlaneProjector(SoNetBase.ConstructorCommand c)
      : base(c)
    {
    }
    /// <summary>
    /// Adopts an existing native pointer; c is ignored.
    /// </summary>
    protected internal unsafe SbCylinderPlaneProjector(System.IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.Explicit)
    {
      global::SbCylinderPlaneProjector* uObject_ = (global::SbCylinderPlaneProjector*)obj;
      System.IntPtr returnValue_ = new System.IntPtr(uObject_);
      base.SetUnmanagedHandle(returnValue_);
      base.InitializeManagedFields();
    }



      /// <summary>
      /// Makes the native projector with the edge tolerance; orientToEye orients it to the eye.
      /// </summary>
      private unsafe void CommonConstructor(float edgeTol, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool orientToEye)
      {
        SetUnmanagedHandle(new System.IntPtr(global::Module1.SbCylinderPlaneProjector_new(null, edgeTol, orientToEye ? 1 : 0)));
      }

      /// <summary>
      /// Makes the native projector on the given cylinder, with the edge tolerance; orientToEye orients it to the eye.
      /// </summary>
      private unsafe void CommonConstructor(IXLAVIK.Inventor.SbCylinder cyl, float edgeTol, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool orientToEye)
      {
        // cyl is a by-value parameter, so &cyl points at this call's own copy and is valid only
        // until the call returns; orientToEye is passed as 1 or 0.
        SetUnmanagedHandle(new System.IntPtr(global::Module1.SbCylinderPlaneProjector_new((global::SbCylinder*)&cyl, edgeTol, orientToEye ? 1 : 0)));
      }
  }
}
