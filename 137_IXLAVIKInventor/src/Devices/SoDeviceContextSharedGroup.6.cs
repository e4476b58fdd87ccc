/*
 * Wraps a native group of device contexts that share resources as a disposable managed object.
 * Each method reads UnmanagedHandle, casts it to the native group pointer and forwards the call to
 * a matching NativeMethods function. Calls that take another wrapper fetch its native pointer with
 * GetUnmanagedHandle and keep that wrapper reachable until the native call returns.
 */
using System;
using IXLAVIK.Inventor.Foundation;

namespace IXLAVIK.Inventor.Devices;

public class SoDeviceContextSharedGroup : SoDisposable
{
  #region Constructors and Destructors

  protected internal SoDeviceContextSharedGroup(ConstructorCommand c) : base(c)
  {
  }

  /// <summary>
  ///   This constructor is needed for constructing derived instances which allow to store
  ///   arbitrary managed data inside the instance.
  /// </summary>
  protected internal unsafe SoDeviceContextSharedGroup(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
  {
    // ok stays false if SetUnmanagedHandle throws, so the finally block disposes the partly built
    // instance instead of leaving it half set up.
    var ok = false;
    try
    {
      // The incoming IntPtr is adopted as the native handle rather than creating a new native
      // object, which is why the base constructor is told not to create an instance.
      var ptr = (global::SoDeviceContextSharedGroup*)obj.ToPointer();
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

  public void Add(SoDeviceContext ctx)
  {
    unsafe
    {
      var ptr0 = GetUnmanagedHandle(ctx);
      var pointer0 = UnmanagedHandle;
      NativeMethods.SoDeviceContextSharedGroup_Add((global::SoDeviceContextSharedGroup*)pointer0.ToPointer(), (global::SoDeviceContext*)ptr0.ToPointer());
      // GC.KeepAlive stops the collector from finalizing ctx, and with it its native object, while
      // the native call still uses the raw pointer taken from it.
      GC.KeepAlive(ctx);
    }
  }

  public void Remove(SoDeviceContext ctx)
  {
    unsafe
    {
      var ptr0 = GetUnmanagedHandle(ctx);
      var pointer0 = UnmanagedHandle;
      NativeMethods.SoDeviceContextSharedGroup_Remove((global::SoDeviceContextSharedGroup*)pointer0.ToPointer(), (global::SoDeviceContext*)ptr0.ToPointer());
      // Removal needs the same lifetime guard on ctx as Add.
      GC.KeepAlive(ctx);
    }
  }

  public void SetId(int id)
  {
    unsafe
    {
      var pointer0 = UnmanagedHandle;
      NativeMethods.SoDeviceContextSharedGroup_SetId((global::SoDeviceContextSharedGroup*)pointer0.ToPointer(), id);
    }
  }

  /// <summary>
  /// Both Contains overloads call NativeMethods functions of the same name, and the compiler picks
  /// between them by pointer type: a cache pointer here, a context pointer in the overload below.
  /// </summary>
  public bool Contains(Caches.SoBaseContextCache @object)
  {
    unsafe
    {
      var ptr0 = GetUnmanagedHandle(@object);
      var pointer0 = UnmanagedHandle;
      var result = NativeMethods.SoDeviceContextSharedGroup_Contains((global::SoDeviceContextSharedGroup*)pointer0.ToPointer(), (global::SoBaseContextCache*)ptr0.ToPointer());
      GC.KeepAlive(@object);
      return result;
    }
  }

  public bool Contains(SoDeviceContext ctx)
  {
    unsafe
    {
      var ptr0 = GetUnmanagedHandle(ctx);
      var pointer0 = UnmanagedHandle;
      var result = NativeMethods.SoDeviceContextSharedGroup_Contains((global::SoDeviceContextSharedGroup*)pointer0.ToPointer(), (global::SoDeviceContext*)ptr0.ToPointer());
      GC.KeepAlive(ctx);
      return result;
    }
  }

  public int GetId()
  {
    unsafe
    {
      var pointer0 = UnmanagedHandle;
      return NativeMethods.SoDeviceContextSharedGroup_GetId((global::SoDeviceContextSharedGroup*)pointer0.ToPointer());
    }
  }

  public SoDeviceContext GetPrimaryContext()
  {
    unsafe
    {
      var ptr0 = UnmanagedHandle;
      var ptr1 = NativeMethods.SoDeviceContextSharedGroup_GetPrimaryContext((global::SoDeviceContextSharedGroup*)ptr0.ToPointer());
      // A null native pointer means the group has no primary context and yields null. Otherwise
      // GetTypedObject supplies a managed object, which is cast to SoDeviceContext.
      return ptr1 == null
        ? null
        : (SoDeviceContext)NativeMethods.GetTypedObject(ptr1, typeof(SoDeviceContext));
    }
  }

  #endregion
}
