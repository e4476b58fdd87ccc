/*
 * Exposes read-only queries on a native antialiasing-parameters object. Each getter takes the
 * handle from the base, passes it to a Module1 entry point as a typed pointer, keeps this wrapper
 * alive across the call and returns the result. Disposal is inherited from
 * SoAntialiasingParameters.
 */
using System;
using System.Runtime.InteropServices;

namespace IXLAVIK.Inventor.Antialiasing
{
    public class SoAccumulationAntialiasingParameters : IXLAVIK.Inventor.Antialiasing.SoAntialiasingParameters
    {
    /// <summary>
    /// Adopts an existing native pointer without allocating anything; c is not used.
    /// </summary>
    protected internal unsafe SoAccumulationAntialiasingParameters(System.IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.Explicit)
    {
      global::SoAccumulationAntialiasingParameters* uObject_ = (global::SoAccumulationAntialiasingParameters*)obj;
      System.IntPtr returnValue_ = new System.IntPtr(uObject_);
      base.SetUnmanagedHandle(returnValue_);
      base.InitializeManagedFields();
    }

    /// <summary>
    /// Forwards c up the chain and sets no handle, which leaves that to a derived class.
    /// </summary>
    protected internal SoAccumulationAntialiasingParameters(SoNetBase.ConstructorCommand c)
      : base(c)
    {
    }
    public unsafe int GetNumPasses()
    {
      // Initialize unmanaged return value
      int returnValue_;
      // assign this pointer parameter
      System.IntPtr uHandle_ = base.UnmanagedHandle;
      // Get return value into unmanaged variable
      returnValue_ = (int) global::Module1.cuju( (global::SoAccumulationAntialiasingParameters*)uHandle_.ToPointer()  );

      // Keeps this wrapper reachable until the native call has returned, so it cannot be collected
      // while only the raw pointer is in use.
      System.GC.KeepAlive(this);

      return (int) returnValue_;
    }

  /// <summary>
  /// The native bool is turned into 1 or 0 and back into a bool; the U1 attribute marshals the
  /// result as a single byte.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool IsSmooth()
  {
    // Initialize unmanaged return value
    byte returnValue_;
    // assign this pointer parameter
    System.IntPtr uHandle_ = base.UnmanagedHandle;
    // Get return value into unmanaged variable
    returnValue_ = global::Module1.cujt( (global::SoAccumulationAntialiasingParameters*)uHandle_.ToPointer()  ) ? (byte)1 : (byte)0;

    System.GC.KeepAlive(this);

    return (byte) returnValue_ != 0;
  }

  }
}
