/*
 * Creates native plane projectors and reads their plane and orient-to-eye flag. Unlike the
 * cylinder and sphere projectors, both public constructors here pass orientToEye false to the
 * native constructor. Constructors pass Explicit to SbProjector, create the native object in
 * CommonConstructor, and then run InitializeManagedFields. Every accessor calls Module1 on the
 * handle and then calls GC.KeepAlive.
 */
using System;
using System.Runtime.InteropServices;

namespace IXLAVIK.Inventor.Projectors
{
    public partial class SbPlaneProjector : IXLAVIK.Inventor.Projectors.SbProjector
    {
    /// <summary>
    /// With no plane given, the native constructor gets a null plane pointer.
    /// </summary>
    public SbPlaneProjector() : base(SoNetBase.ConstructorCommand.Explicit)
    {
      CommonConstructor(
      false);
      base.InitializeManagedFields();
    }
    public SbPlaneProjector(IXLAVIK.Inventor.SbPlane plane) : base(SoNetBase.ConstructorCommand.Explicit)
    {
      CommonConstructor(
      plane, 
      false);
      base.InitializeManagedFields();
    }
    /// <summary>
    /// Lets subclasses forward c upward without a native object being created here.
    /// </summary>
    protected internal SbPlaneProjector(SoNetBase.ConstructorCommand c)
      : base(c)
    {
    }
    /// <summary>
    /// Adopts an existing native pointer; c is not used.
    /// </summary>
    protected internal unsafe SbPlaneProjector(System.IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.Explicit)
    {
      global::SbPlaneProjector* uObject_ = (global::SbPlaneProjector*)obj;
      System.IntPtr returnValue_ = new System.IntPtr(uObject_);
      base.SetUnmanagedHandle(returnValue_);
      base.InitializeManagedFields();
    }

    public unsafe SbPlane GetPlane()
    {
      // assign this pointer parameter
      System.IntPtr uHandle_ = base.UnmanagedHandle;
      // SbUtils.Marshall turns the pointer from the native getter into a managed SbPlane.
      SbPlane returnValue_ = (IXLAVIK.Inventor.SbPlane) IXLAVIK.Inventor.SbUtils.Marshall< IXLAVIK.Inventor.SbPlane >( (System.IntPtr) global::Module1.cufm( (global::SbPlaneProjector*)uHandle_.ToPointer() ) , 16 );

      System.GC.KeepAlive(this);

      return returnValue_;
    }

    public unsafe void SetOrientToEye([MarshalAs(UnmanagedType.U1)] bool orientToEye)
    {
      // The native setter takes an int, so true is passed as 1 and false as 0.
      int uOrientToEye_ = orientToEye ? (int)1 : (int)0;
      // assign this pointer parameter
      System.IntPtr uHandle_ = base.UnmanagedHandle;
        global::Module1.cufr( (global::SbPlaneProjector*)uHandle_.ToPointer() , uOrientToEye_);

      System.GC.KeepAlive(this);
    }

  /// <summary>
  /// Any non-zero native value reads as true.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool IsOrientToEye()
  {
    // Initialize unmanaged return value
    byte returnValue_;
    // assign this pointer parameter
    System.IntPtr uHandle_ = base.UnmanagedHandle;
    // Get return value into unmanaged variable
    returnValue_ = global::Module1.cufn( (global::SbPlaneProjector*)uHandle_.ToPointer()  ) != 0 ? (byte)1 : (byte)0;

    System.GC.KeepAlive(this);

    return (byte) returnValue_ != 0;
  }



      /// <summary>
      /// Makes the native projector; orientToEye orients it to the eye.
      /// </summary>
      private unsafe void CommonConstructor([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool orientToEye)
      {
        SetUnmanagedHandle(new System.IntPtr(global::Module1.SbPlaneProjector_new(null, orientToEye ? 1 : 0)));
      }

      /// <summary>
      /// Makes the native projector on the given plane; orientToEye orients it to the eye.
      /// </summary>
      private unsafe void CommonConstructor(IXLAVIK.Inventor.SbPlane plane, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool orientToEye)
      {
        // &plane addresses the by-value parameter, which lives only until this call returns.
        SetUnmanagedHandle(new System.IntPtr(global::Module1.SbPlaneProjector_new((global::SbPlane*)&plane, orientToEye ? 1 : 0)));
      }
  }
}
