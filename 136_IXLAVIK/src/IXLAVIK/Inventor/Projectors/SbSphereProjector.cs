/*
 * Reads and writes the front flag, the orient-to-eye flag and the sphere of a native sphere
 * projector through Module1 calls on the handle. Bools go to the native side as ints of 1 or 0 and
 * come back as true for any non-zero value. GC.KeepAlive follows every native call so the wrapper
 * is not collected mid-call. With no public constructor, instances come from subclasses or adopted
 * pointers.
 */
using System;
using System.Runtime.InteropServices;

namespace IXLAVIK.Inventor.Projectors
{
    public class SbSphereProjector : IXLAVIK.Inventor.Projectors.SbProjector
    {
    /// <summary>
    /// Forwards c to SbProjector without creating a native object.
    /// </summary>
    protected internal SbSphereProjector(SoNetBase.ConstructorCommand c)
      : base(c)
    {
    }
    /// <summary>
    /// Adopts the pointer as it is; c is not used.
    /// </summary>
    protected internal unsafe SbSphereProjector(System.IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.Explicit)
    {
      global::SbSphereProjector* uObject_ = (global::SbSphereProjector*)obj;
      System.IntPtr returnValue_ = new System.IntPtr(uObject_);
      base.SetUnmanagedHandle(returnValue_);
      base.InitializeManagedFields();
    }

    /// <summary>
    /// Only a native zero reads as false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool IsFront()
  {
    // Initialize unmanaged return value
    byte returnValue_;
    // assign this pointer parameter
    System.IntPtr uHandle_ = base.UnmanagedHandle;
    // Get return value into unmanaged variable
    returnValue_ = global::Module1.cuhw( (global::SbSphereProjector*)uHandle_.ToPointer()  ) != 0 ? (byte)1 : (byte)0;

    System.GC.KeepAlive(this);

    return (byte) returnValue_ != 0;
  }

    public unsafe void SetOrientToEye([MarshalAs(UnmanagedType.U1)] bool orientToEye)
    {
      // The native setter takes an int, so true is passed as 1 and false as 0.
      int uOrientToEye_ = orientToEye ? (int)1 : (int)0;
      // assign this pointer parameter
      System.IntPtr uHandle_ = base.UnmanagedHandle;
        global::Module1.cuhz( (global::SbSphereProjector*)uHandle_.ToPointer() , uOrientToEye_);

      System.GC.KeepAlive(this);
    }

    public unsafe SbSphere GetSphere()
    {
      // assign this pointer parameter
      System.IntPtr uHandle_ = base.UnmanagedHandle;
      // SbUtils.Marshall turns the native getter's pointer into a managed SbSphere.
      SbSphere returnValue_ = (IXLAVIK.Inventor.SbSphere) IXLAVIK.Inventor.SbUtils.Marshall< IXLAVIK.Inventor.SbSphere >( (System.IntPtr) global::Module1.cuhu( (global::SbSphereProjector*)uHandle_.ToPointer() ) , 16 );

      System.GC.KeepAlive(this);

      return returnValue_;
    }

    public unsafe void SetFront([MarshalAs(UnmanagedType.U1)] bool inFront)
    {
      // inFront is passed to the native setter as 1 or 0.
      int uInFront_ = inFront ? (int)1 : (int)0;
      // assign this pointer parameter
      System.IntPtr uHandle_ = base.UnmanagedHandle;
        global::Module1.cuia( (global::SbSphereProjector*)uHandle_.ToPointer() , uInFront_);

      System.GC.KeepAlive(this);
    }

  /// <summary>
  /// Any non-zero native result reads as true.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool IsOrientToEye()
  {
    // Initialize unmanaged return value
    byte returnValue_;
    // assign this pointer parameter
    System.IntPtr uHandle_ = base.UnmanagedHandle;
    // Get return value into unmanaged variable
    returnValue_ = global::Module1.cuhv( (global::SbSphereProjector*)uHandle_.ToPointer()  ) != 0 ? (byte)1 : (byte)0;

    System.GC.KeepAlive(this);

    return (byte) returnValue_ != 0;
  }

  }
}
