using System;
using System.Runtime.InteropServices;

namespace IXLAVIK.Inventor.Antialiasing
{
    public partial class SoFullSceneAntialiasingParameters : IXLAVIK.Inventor.Antialiasing.SoAntialiasingParameters
    {
    /// <summary>
    /// The filter mask is always passed as 15 here; GetFilterMask reads it back.
    /// </summary>
    public SoFullSceneAntialiasingParameters(int numSamples, [MarshalAs(UnmanagedType.U1)] bool useHQ) : base(SoNetBase.ConstructorCommand.Explicit)
    {
      CommonConstructor(
      numSamples,
      useHQ,
      15);
      base.InitializeManagedFields();
    }
    protected internal SoFullSceneAntialiasingParameters(SoNetBase.ConstructorCommand c)
      : base(c)
    {
    }
    /// <summary>
    /// Wraps an existing native object; c is ignored.
    /// </summary>
    protected internal unsafe SoFullSceneAntialiasingParameters(System.IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.Explicit)
    {
      global::SoFullSceneAntialiasingParameters* uObject_ = (global::SoFullSceneAntialiasingParameters*)obj;
      System.IntPtr returnValue_ = new System.IntPtr(uObject_);
      base.SetUnmanagedHandle(returnValue_);
      base.InitializeManagedFields();
    }

  /// <summary>
  /// Reports the useHQ choice stored on the native object.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool UseHighQualityFilter()
  {
    // Initialize unmanaged return value
    byte returnValue_;
    // assign this pointer parameter
    System.IntPtr uHandle_ = base.UnmanagedHandle;
    // Get return value into unmanaged variable
    returnValue_ = global::Module1.cwzf( (global::SoFullSceneAntialiasingParameters*)uHandle_.ToPointer()  ) ? (byte)1 : (byte)0;

    System.GC.KeepAlive(this);

    return (byte) returnValue_ != 0;
  }

    /// <summary>
    /// After the public constructor this returns the fixed 15 passed there.
    /// </summary>
    public unsafe int GetFilterMask()
    {
      // Initialize unmanaged return value
      int returnValue_;
      // assign this pointer parameter
      System.IntPtr uHandle_ = base.UnmanagedHandle;
      // Get return value into unmanaged variable
      returnValue_ = (int) global::Module1.cwzh( (global::SoFullSceneAntialiasingParameters*)uHandle_.ToPointer()  );

      System.GC.KeepAlive(this);

      return (int) returnValue_;
    }

    /// <summary>
    /// Returns the sample count passed at construction, as stored natively.
    /// </summary>
    public unsafe int GetNumSamples()
    {
      // Initialize unmanaged return value
      int returnValue_;
      // assign this pointer parameter
      System.IntPtr uHandle_ = base.UnmanagedHandle;
      // Get return value into unmanaged variable
      returnValue_ = (int) global::Module1.cwzg( (global::SoFullSceneAntialiasingParameters*)uHandle_.ToPointer()  );

      System.GC.KeepAlive(this);

      return (int) returnValue_;
    }



      /// <summary>
      /// Makes the native parameters: the number of samples, high quality (useHQ) and the filter mask.
      /// </summary>
      private unsafe void CommonConstructor(int numSamples, [MarshalAs(UnmanagedType.U1)] bool useHQ, int filterMask)
      {
        SetUnmanagedHandle(new System.IntPtr(global::Module1.SoFullSceneAntialiasingParameters_new(numSamples, useHQ ? 1 : 0, filterMask)));
      }
  }
}
