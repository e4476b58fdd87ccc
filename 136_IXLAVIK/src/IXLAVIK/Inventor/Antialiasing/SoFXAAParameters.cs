using System;
using System.Runtime.InteropServices;

namespace IXLAVIK.Inventor.Antialiasing
{
    /// <summary>
    /// Equality compares native parameter values, not wrapper references.
    /// </summary>
    public class SoFXAAParameters : IXLAVIK.Inventor.Antialiasing.SoAntialiasingParameters
    {
    protected internal unsafe SoFXAAParameters(System.IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.Explicit)
    {
      global::SoFXAAParameters* uObject_ = (global::SoFXAAParameters*)obj;
      System.IntPtr returnValue_ = new System.IntPtr(uObject_);
      base.SetUnmanagedHandle(returnValue_);
      base.InitializeManagedFields();
    }

    protected internal SoFXAAParameters(SoNetBase.ConstructorCommand c)
      : base(c)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
  public static bool operator !=(IXLAVIK.Inventor.Antialiasing . SoFXAAParameters o1, IXLAVIK.Inventor.Antialiasing . SoFXAAParameters o2)
  {
    // Forces SoNetBase's static setup to run before any comparison touches native code.
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( SoNetBase ) .TypeHandle );
    // Defined as the exact negation of ==, so the two can never disagree.
    return (o1 == o2 ? (byte)0 : (byte)1) != 0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  public static bool operator ==(IXLAVIK.Inventor.Antialiasing . SoFXAAParameters o1, IXLAVIK.Inventor.Antialiasing . SoFXAAParameters o2)
  {
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( SoNetBase ) .TypeHandle );
    // Two nulls are equal; a null and a non-null are not, and Equals is never called on null.
    if (object.ReferenceEquals(o1, null))
      return object.ReferenceEquals(o2, null);
    return o1.Equals( o2 );
  }

    [return: MarshalAs(UnmanagedType.U1)]
  public override unsafe bool Equals(object obj)
  {
    // Only objects of exactly the same runtime type are compared natively; a derived or base type
    // returns false.
    if (obj != null && obj.GetType().Equals(base.GetType()))
    {
      // Initialize unmanaged return value
      byte returnValue_;
      // Get 'obj' param
      System.IntPtr thisUnmanaged_ = ( (IXLAVIK.Inventor.SoNetBase) obj ).UnmanagedHandle;
      // assign this pointer parameter
      System.IntPtr uHandle_ = base.UnmanagedHandle;
      // Get return value into unmanaged variable
      returnValue_ = global::Module1.cwqs( (global::SoFXAAParameters*)uHandle_.ToPointer() , (global::SoFXAAParameters*) thisUnmanaged_.ToPointer()  ) ? (byte)1 : (byte)0;

    // Keeps both wrappers alive until the native comparison has read their handles.
    System.GC.KeepAlive(this);

      return (byte) returnValue_ != 0;
    }
    // Also reached for null or mismatched types, where no native call is made.
    System.GC.KeepAlive(this);
    return false;
  }

    public unsafe float GetEdgeThresholdMin()
    {
      // Initialize unmanaged return value
      float returnValue_;
      // assign this pointer parameter
      System.IntPtr uHandle_ = base.UnmanagedHandle;
      // Get return value into unmanaged variable
      returnValue_ = (float) global::Module1.cwqx( (global::SoFXAAParameters*)uHandle_.ToPointer()  );

      System.GC.KeepAlive(this);

      return (float) returnValue_;
    }

    /// <summary>
    /// Returns the native preset value unchanged as an int.
    /// </summary>
    public unsafe int GetQualityPreset()
    {
      // Initialize unmanaged return value
      int returnValue_;
      // assign this pointer parameter
      System.IntPtr uHandle_ = base.UnmanagedHandle;
      // Get return value into unmanaged variable
      returnValue_ = (int) global::Module1.cwqu( (global::SoFXAAParameters*)uHandle_.ToPointer()  );

      System.GC.KeepAlive(this);

      return (int) returnValue_;
    }

    public unsafe float GetEdgeThresholdQuality()
    {
      // Initialize unmanaged return value
      float returnValue_;
      // assign this pointer parameter
      System.IntPtr uHandle_ = base.UnmanagedHandle;
      // Get return value into unmanaged variable
      returnValue_ = (float) global::Module1.cwqw( (global::SoFXAAParameters*)uHandle_.ToPointer()  );

      System.GC.KeepAlive(this);

      return (float) returnValue_;
    }

    public unsafe float GetSubPixQuality()
    {
      // Initialize unmanaged return value
      float returnValue_;
      // assign this pointer parameter
      System.IntPtr uHandle_ = base.UnmanagedHandle;
      // Get return value into unmanaged variable
      returnValue_ = (float) global::Module1.cwqv( (global::SoFXAAParameters*)uHandle_.ToPointer()  );

      System.GC.KeepAlive(this);

      return (float) returnValue_;
    }
  }
}
