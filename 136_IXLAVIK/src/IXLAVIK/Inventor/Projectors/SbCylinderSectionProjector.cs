/*
 * Creates native cylinder-section projectors and reads or changes their edge tolerance. Public
 * constructors pass Explicit to SbCylinderProjector, which allocates nothing. CommonConstructor
 * then makes the native object and stores its handle before InitializeManagedFields runs. Omitted
 * arguments default to edgeTol 0.9 and orientToEye true, and omitting the cylinder sends a null
 * pointer.
 */
using System;

namespace IXLAVIK.Inventor.Projectors
{
    public partial class SbCylinderSectionProjector : IXLAVIK.Inventor.Projectors.SbCylinderProjector
    {
    /// <summary>
    /// Equivalent to passing edgeTol 0.9 explicitly; all four public constructors here pass
    /// orientToEye true.
    /// </summary>
    public SbCylinderSectionProjector(IXLAVIK.Inventor.SbCylinder cyl) : base(SoNetBase.ConstructorCommand.Explicit)
    {
      CommonConstructor(
      cyl,
      0.9f, 
      true);
      base.InitializeManagedFields();
    }
    public SbCylinderSectionProjector(IXLAVIK.Inventor.SbCylinder cyl, float edgeTol) : base(SoNetBase.ConstructorCommand.Explicit)
    {
      CommonConstructor(
      cyl,
      edgeTol, 
      true);
      base.InitializeManagedFields();
    }
    /// <summary>
    /// Without a cylinder, the native side gets a null pointer in its place.
    /// </summary>
    public SbCylinderSectionProjector(float edgeTol) : base(SoNetBase.ConstructorCommand.Explicit)
    {
      CommonConstructor(
      edgeTol, 
      true);
      base.InitializeManagedFields();
    }
    public SbCylinderSectionProjector() : base(SoNetBase.ConstructorCommand.Explicit)
    {
      CommonConstructor(
      0.9f, 
      true);
      base.InitializeManagedFields();
    }
    /// <summary>
    /// Adopts an existing native pointer; c is not used.
    /// </summary>
    protected internal unsafe SbCylinderSectionProjector(System.IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.Explicit)
    {
      global::SbCylinderSectionProjector* uObject_ = (global::SbCylinderSectionProjector*)obj;
      System.IntPtr returnValue_ = new System.IntPtr(uObject_);
      base.SetUnmanagedHandle(returnValue_);
      base.InitializeManagedFields();
    }

    /// <summary>
    /// SbCylinderPlaneProjector passes Explicit to this constructor, so only its own native object
    /// gets created.
    /// </summary>
    protected internal SbCylinderSectionProjector(SoNetBase.ConstructorCommand c)
      : base(c)
    {
    }
    /// <summary>
    /// edgeTol is sent as given; no range is checked here, so any float, including a negative or
    /// NaN value, reaches the native call.
    /// </summary>
    public unsafe void SetTolerance(float edgeTol)
    {
      // assign this pointer parameter
      System.IntPtr uHandle_ = base.UnmanagedHandle;
      global::Module1.cufd( (global::SbCylinderSectionProjector*)uHandle_.ToPointer() , edgeTol );

      System.GC.KeepAlive(this);
    }

    /// <summary>
    /// Reads the tolerance from the same native object that SetTolerance writes through.
    /// </summary>
    public unsafe float GetTolerance()
    {
      // Initialize unmanaged return value
      float returnValue_;
      // assign this pointer parameter
      System.IntPtr uHandle_ = base.UnmanagedHandle;
      // Get return value into unmanaged variable
      returnValue_ = (float) global::Module1.cufb( (global::SbCylinderSectionProjector*)uHandle_.ToPointer()  );

      System.GC.KeepAlive(this);

      return (float) returnValue_;
    }


      /// <summary>
      /// Makes the native projector with the edge tolerance; orientToEye orients it to the eye.
      /// </summary>
      private unsafe void CommonConstructor(float edgeTol, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool orientToEye)
      {
        // A null first argument stands for "no cylinder"; true is sent as 1.
        SetUnmanagedHandle(new System.IntPtr(global::Module1.SbCylinderSectionProjector_new(null, edgeTol, orientToEye ? 1 : 0)));
      }

      /// <summary>
      /// Makes the native projector on the given cylinder, with the edge tolerance; orientToEye orients it to the eye.
      /// </summary>
      private unsafe void CommonConstructor(IXLAVIK.Inventor.SbCylinder cyl, float edgeTol, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool orientToEye)
      {
        // &cyl is the address of the by-value parameter and is valid only for the duration of this
        // call; orientToEye is passed as 1 or 0.
        SetUnmanagedHandle(new System.IntPtr(global::Module1.SbCylinderSectionProjector_new((global::SbCylinder*)&cyl, edgeTol, orientToEye ? 1 : 0)));
      }
  }
}
