/*
 * Reads and writes the front flag, the orient-to-eye flag and the cylinder of a native cylinder
 * projector, each through a Module1 call on the handle. Setters turn the bool into an int of 1 or
 * 0, and getters treat any non-zero int as true. Every call is followed by GC.KeepAlive so the
 * wrapper outlives the native access. With no public constructor, instances come from derived
 * classes or adopted pointers.
 */
using System;
using System.Runtime.InteropServices;

namespace IXLAVIK.Inventor.Projectors
{
    public class SbCylinderProjector : IXLAVIK.Inventor.Projectors.SbProjector
    {
    /// <summary>
    /// Forwards c up to SbProjector without creating a native object; derived classes set the
    /// handle themselves.
    /// </summary>
    protected internal SbCylinderProjector(SoNetBase.ConstructorCommand c)
      : base(c)
    {
    }
    /// <summary>
    /// Adopts the given pointer as the handle; c is ignored.
    /// </summary>
    protected internal unsafe SbCylinderProjector(System.IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.Explicit)
    {
      global::SbCylinderProjector* uObject_ = (global::SbCylinderProjector*)obj;
      System.IntPtr returnValue_ = new System.IntPtr(uObject_);
      base.SetUnmanagedHandle(returnValue_);
      base.InitializeManagedFields();
    }

    /// <summary>
    /// A native value such as 2 or -1 also yields true, since only zero counts as false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool IsFront()
  {
    // Initialize unmanaged return value
    byte returnValue_;
    // assign this pointer parameter
    System.IntPtr uHandle_ = base.UnmanagedHandle;
    // Get return value into unmanaged variable
    returnValue_ = global::Module1.cuev( (global::SbCylinderProjector*)uHandle_.ToPointer()  ) != 0 ? (byte)1 : (byte)0;

    System.GC.KeepAlive(this);

    return (byte) returnValue_ != 0;
  }

    /// <summary>
    /// The native setter takes an int, so true is passed as 1 and false as 0.
    /// </summary>
    public unsafe void SetFront([MarshalAs(UnmanagedType.U1)] bool isFront)
    {
      int uIsFront_ = isFront ? (int)1 : (int)0;
      // assign this pointer parameter
      System.IntPtr uHandle_ = base.UnmanagedHandle;
        global::Module1.cuez( (global::SbCylinderProjector*)uHandle_.ToPointer() , uIsFront_);

      System.GC.KeepAlive(this);
    }

    public unsafe SbCylinder GetCylinder()
    {
      // assign this pointer parameter
      System.IntPtr uHandle_ = base.UnmanagedHandle;
      // SbUtils.Marshall turns the pointer returned by the native getter into a managed
      // SbCylinder; the KeepAlive after it keeps the wrapper alive until that is done.
      SbCylinder returnValue_ = (IXLAVIK.Inventor.SbCylinder) IXLAVIK.Inventor.SbUtils.Marshall< IXLAVIK.Inventor.SbCylinder >( (System.IntPtr) global::Module1.cuet( (global::SbCylinderProjector*)uHandle_.ToPointer() ) , 28 );

      System.GC.KeepAlive(this);

      return returnValue_;
    }

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool IsOrientToEye()
  {
    // Initialize unmanaged return value
    byte returnValue_;
    // assign this pointer parameter
    System.IntPtr uHandle_ = base.UnmanagedHandle;
    // Get return value into unmanaged variable
    returnValue_ = global::Module1.cueu( (global::SbCylinderProjector*)uHandle_.ToPointer()  ) != 0 ? (byte)1 : (byte)0;

    System.GC.KeepAlive(this);

    return (byte) returnValue_ != 0;
  }

    /// <summary>
    /// Works like SetFront: the flag is passed as an int of 1 or 0.
    /// </summary>
    public unsafe void SetOrientToEye([MarshalAs(UnmanagedType.U1)] bool orientToEye)
    {
      int uOrientToEye_ = orientToEye ? (int)1 : (int)0;
      // assign this pointer parameter
      System.IntPtr uHandle_ = base.UnmanagedHandle;
        global::Module1.cuey( (global::SbCylinderProjector*)uHandle_.ToPointer() , uOrientToEye_);

      System.GC.KeepAlive(this);
    }
  }
}
