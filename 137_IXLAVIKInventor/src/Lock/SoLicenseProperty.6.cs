/*
 * Exposes read-only queries on a native license record as a disposable managed object. Each method
 * reads UnmanagedHandle, casts it to the native pointer and calls one NativeMethods function. No
 * method here caches a result, so every call reaches native code again. Text values come back as
 * native strings, are converted to UTF-16 with SbString_ToUtf16 and are copied into new managed
 * strings.
 */
using System;
using IXLAVIK.Inventor.Foundation;

namespace IXLAVIK.Inventor.Lock;

public partial class SoLicenseProperty : SoDisposable
{
  #region Constructors and Destructors

  protected internal SoLicenseProperty(ConstructorCommand c) : base(c)
  {
  }

  /// <summary>
  ///   This constructor is needed for constructing derived instances which allow to store
  ///   arbitrary managed data inside the instance.
  /// </summary>
  protected internal unsafe SoLicenseProperty(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
  {
    // If adopting the handle throws, ok remains false and the finally block disposes the instance,
    // so a failed construction is released at once.
    var ok = false;
    try
    {
      // The caller's pointer becomes this wrapper's handle; the base was told not to create its
      // own native instance.
      var ptr = (global::SoLicenseProperty*)obj.ToPointer();
      SetUnmanagedHandle(new IntPtr(ptr), true, false);
      ok = true;
    }
    finally
    {
      if (!ok)
        base.Dispose(true);
    }
  }

  #endregion

  #region Methods

  public SoLicenseProperty.SbLicenseTypes GetLicenseType()
  {
    unsafe
    {
      var pointer0 = UnmanagedHandle;
      var result = NativeMethods.SoLicenseProperty_GetLicenseType((global::SoLicenseProperty*)pointer0.ToPointer());
      // The native integer is cast to SbLicenseTypes without a range check, so a value with no
      // named member still comes back as that raw enum value.
      return (SoLicenseProperty.SbLicenseTypes)result;
    }
  }

  public string GetHostID()
  {
    unsafe
    {
      var pointer0 = UnmanagedHandle;
      // new string(char*) copies characters up to the first null terminator, so the returned
      // string no longer refers to the native buffer.
      return new string(NativeMethods.SbString_ToUtf16(NativeMethods.SoLicenseProperty_GetHostID((global::SoLicenseProperty*)pointer0.ToPointer())));
    }
  }

  public string GetInfo()
  {
    unsafe
    {
      var pointer0 = UnmanagedHandle;
      return new string(NativeMethods.SbString_ToUtf16(NativeMethods.SoLicenseProperty_GetInfo((global::SoLicenseProperty*)pointer0.ToPointer())));
    }
  }

  public bool IsMasterPassword()
  {
    unsafe
    {
      var pointer0 = UnmanagedHandle;
      return NativeMethods.SoLicenseProperty_IsMasterPassword((global::SoLicenseProperty*)pointer0.ToPointer());
    }
  }

  public int GetDaysToExpire()
  {
    unsafe
    {
      var pointer0 = UnmanagedHandle;
      return NativeMethods.SoLicenseProperty_GetDaysToExpire((global::SoLicenseProperty*)pointer0.ToPointer());
    }
  }

  public bool IsExpired()
  {
    unsafe
    {
      var pointer0 = UnmanagedHandle;
      // Expiry is a separate native query and is not derived here from GetDaysToExpire.
      return NativeMethods.SoLicenseProperty_IsExpired((global::SoLicenseProperty*)pointer0.ToPointer());
    }
  }

  public string GetCheckSum()
  {
    unsafe
    {
      var pointer0 = UnmanagedHandle;
      return new string(NativeMethods.SbString_ToUtf16(NativeMethods.SoLicenseProperty_GetCheckSum((global::SoLicenseProperty*)pointer0.ToPointer())));
    }
  }

  public string GetProductName()
  {
    unsafe
    {
      var pointer0 = UnmanagedHandle;
      return new string(NativeMethods.SbString_ToUtf16(NativeMethods.SoLicenseProperty_GetProductName((global::SoLicenseProperty*)pointer0.ToPointer())));
    }
  }

  public string GetNumUsers()
  {
    unsafe
    {
      var pointer0 = UnmanagedHandle;
      // The user count arrives as text, because the native function yields a string, and it is not
      // parsed into a number.
      return new string(NativeMethods.SbString_ToUtf16(NativeMethods.SoLicenseProperty_GetNumUsers((global::SoLicenseProperty*)pointer0.ToPointer())));
    }
  }

  public string GetExpirationDate()
  {
    unsafe
    {
      var pointer0 = UnmanagedHandle;
      // The expiration date is also returned as text, with no conversion to DateTime here.
      return new string(NativeMethods.SbString_ToUtf16(NativeMethods.SoLicenseProperty_GetExpirationDate((global::SoLicenseProperty*)pointer0.ToPointer())));
    }
  }

  public string GetProductVersion()
  {
    unsafe
    {
      var pointer0 = UnmanagedHandle;
      return new string(NativeMethods.SbString_ToUtf16(NativeMethods.SoLicenseProperty_GetProductVersion((global::SoLicenseProperty*)pointer0.ToPointer())));
    }
  }

  #endregion
}
