using System;
using System.Runtime.InteropServices;

namespace IXLAVIK.Inventor.Devices;

/// <summary>
/// Managed wrapper over a native shared group. The instance owns no state beyond the native handle
/// it holds.
/// </summary>
public class SoDeviceContextSharedGroup : SoDisposable
{
    protected internal SoDeviceContextSharedGroup(ConstructorCommand c) : base(c)
    {
    }

    /// <summary>
    /// Wraps an existing native object instead of creating one. The obj pointer is adopted as the
    /// handle, and c is not used.
    /// </summary>
    protected internal unsafe SoDeviceContextSharedGroup(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
    {
        // This flag becomes true only once the handle has been set. If SetUnmanagedHandle throws,
        // the finally block disposes the partly built wrapper so it does not outlive a failed
        // construction.
        var __lockAlreadyTaken = false;
        try
        {
            var ptr = obj.ToPointer();
            SetUnmanagedHandle(new IntPtr(ptr), true, false);
            __lockAlreadyTaken = true;
        }
        finally
        {
            if (!__lockAlreadyTaken)
            {
                Dispose(true);
            }
        }
    }


    /// <summary>
    /// Add a context to a shared group <br />
    /// </summary>
    public unsafe void Add(IXLAVIK.Inventor.Devices.SoDeviceContext ctx)
    {
        var __ctx = SoNetBase.GetUnmanagedHandle(ctx);
        var __sharedGroup = UnmanagedHandle;
        NativeMethods.SoDeviceContextSharedGroup_Add(__sharedGroup.ToPointer(), __ctx.ToPointer());
        // Keeps both wrappers reachable until the native call has returned. Without this, a
        // finalizer could release a handle while native code is still using it.
        System.GC.KeepAlive(ctx);
        System.GC.KeepAlive(this);
    }


    /// <summary>
    /// Removes a context from the shared group<br />
    /// </summary>
    public unsafe void Remove(IXLAVIK.Inventor.Devices.SoDeviceContext ctx)
    {
        var __ctx = SoNetBase.GetUnmanagedHandle(ctx);
        // The handle is read after the argument handle, but both stay valid only while their
        // wrappers are alive, which the KeepAlive calls below ensure.
        var __sharedGroup = UnmanagedHandle;
        NativeMethods.SoDeviceContextSharedGroup_Remove(__sharedGroup.ToPointer(), __ctx.ToPointer());
        System.GC.KeepAlive(ctx);
        System.GC.KeepAlive(this);
    }


    /// <summary>
    /// Set the id that the shared group uses for os resource such as a context<br />
    /// </summary>
    public unsafe void SetId(System.Int32 id)
    {
        var __sharedGroup = UnmanagedHandle;
        // The id is passed through unchanged with no range check, so any Int32 value, including
        // zero or negative values, reaches native code.
        NativeMethods.SoDeviceContextSharedGroup_SetId(__sharedGroup.ToPointer(), id);
        System.GC.KeepAlive(this);
    }


    /// <summary>
    /// queries if an object is part of the shared group<br />
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe System.Boolean Contains(IXLAVIK.Inventor.Caches.SoBaseContextCache @object)
    {
        var __obje = SoNetBase.GetUnmanagedHandle(@object);
        var __sharedGroup = UnmanagedHandle;
        // Both Contains overloads call the same native entry point. Only the static type of the
        // argument differs.
        var __ret = NativeMethods.SoDeviceContextSharedGroup_Contains(__sharedGroup.ToPointer(), __obje.ToPointer());
        System.GC.KeepAlive(@object);
        System.GC.KeepAlive(this);
        return __ret;
    }


    /// <summary>
    /// queries if an object is part of the shared group<br />
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe System.Boolean Contains(IXLAVIK.Inventor.Devices.SoDeviceContext ctx)
    {
        var __ctx = SoNetBase.GetUnmanagedHandle(ctx);
        var __sharedGroup = UnmanagedHandle;
        var __ret = NativeMethods.SoDeviceContextSharedGroup_Contains(__sharedGroup.ToPointer(), __ctx.ToPointer());
        System.GC.KeepAlive(ctx);
        System.GC.KeepAlive(this);
        return __ret;
    }


    /// <summary>
    /// Get the id that the shared group uses for os resource such as a context<br />
    /// </summary>
    public unsafe System.Int32 GetId()
    {
        var __sharedGroup = UnmanagedHandle;
        var __ret = NativeMethods.SoDeviceContextSharedGroup_GetId(__sharedGroup.ToPointer());
        System.GC.KeepAlive(this);
        return __ret;
    }


    /// <summary>
    /// Gets the primary context of the shared group<br />
    /// </summary>
    public unsafe IXLAVIK.Inventor.Devices.SoDeviceContext GetPrimaryContext()
    {
        var __sharedGroup = UnmanagedHandle;
        var __ret = NativeMethods.SoDeviceContextSharedGroup_GetPrimaryContext(__sharedGroup.ToPointer());
        // A null native pointer means the group has no primary context, so null is returned
        // instead of a proxy.
        if (__ret == null)
        {
            System.GC.KeepAlive(this);
            return null;
        }
        // The proxy is cast with "as", so a proxy of an unexpected type also comes back as null
        // rather than throwing.
        var __result_ret = NativeMethods.CreateProxy(__ret, typeof(IXLAVIK.Inventor.Devices.SoDeviceContext)) as IXLAVIK.Inventor.Devices.SoDeviceContext;
        System.GC.KeepAlive(this);
        return __result_ret;
    }
}
