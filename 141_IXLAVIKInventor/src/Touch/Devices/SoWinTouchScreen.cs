//  Module Name:  SoWinTouchScreen.cs
//  Description:  Windows touch input device that can be used to operate Touch-Enabled applications.
namespace IXLAVIK.Inventor.Touch.Devices
{
  using System;
  using System.CodeDom.Compiler;
  using System.Diagnostics.CodeAnalysis;
  using System.ComponentModel;
  using System.Security.Permissions;
  using IXLAVIK;
  using IXLAVIK.Util;

  /// <summary>
  /// Represents an SoWinTouchScreen device.
  /// </summary>
  public class SoWinTouchScreen : Win.Devices.SoWinDevice
  {

    /// <summary>
    /// Constructor for internal use.
    /// </summary>
    protected internal SoWinTouchScreen(SoNetBase.ConstructorCommand c) : base(c) { }

    /// <summary>
    /// Constructor for internal use.
    /// </summary>
    /// <param name="obj">Handle to a native object.</param>
    /// <param name="c">Specifies how to construct the managed object.</param>
    protected internal unsafe SoWinTouchScreen(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DONT_CONSTRUCT) {
      // Only wraps an existing native touch device; as in the other device wrappers, there is no
      // guard against failure.
      IntPtr unmanagedHandle = (IntPtr)(global::SoWinTouchScreen*)obj.ToPointer();
      SetUnmanagedHandle(unmanagedHandle);
      InitializeManagedFields();
    }

    /// <summary>
    /// Returns a pointer to the SoTouchManager associated with the device
    /// </summary>
    public unsafe SoTouchManager GetTouchManager()
    {
      global::SoTouchManager* _tempNativeNodePtr;
      SoTouchManager _objVal = null, retVal;
      IntPtr h = base.UnmanagedHandle;
      _tempNativeNodePtr = global::NativeMethods.SoWinTouchScreen_GetTouchManager((global::SoWinTouchScreen*)h.ToPointer());
      // A null native manager is returned as null without creating a wrapper. KeepAlive is called
      // in both branches so this object stays alive until the native call is finished.
      if (_tempNativeNodePtr == null)
      {
        GC.KeepAlive(this);
        retVal = null;
      }
      else
      {
        // A wrapper is created only for a non-null pointer; it is made with CreateManagedObject,
        // not CreateManagedNode.
        _objVal = (SoTouchManager)global::NativeMethods.CreateManagedObject(_tempNativeNodePtr, typeof(SoTouchManager));
        GC.KeepAlive(this);
        retVal = (SoTouchManager)_objVal;
      }
      return retVal;
    }
  }
}
