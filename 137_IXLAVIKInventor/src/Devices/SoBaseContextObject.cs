/*
 * Managed wrapper over a native object pointer. Its one query returns that object's shared group
 * as a managed SoDeviceContextSharedGroup, or null when the native call yields none.
 */
using System;

namespace IXLAVIK.Inventor.Devices;

public class SoBaseContextObject : SoNetBase
{
    /// <summary>
    /// Adopts an existing native pointer, so the base is told not to create an instance and the
    /// command c is not used.
    /// </summary>
    protected internal unsafe SoBaseContextObject(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
    {
        IntPtr intPtr;
        global::SoBaseContextObject* ptr = (global::SoBaseContextObject*)(void*)obj;
        intPtr = new IntPtr(ptr);
        SetUnmanagedHandle(intPtr);
        InitializeManagedFields();
    }

    protected internal SoBaseContextObject(ConstructorCommand c) : base(c)
    {
    }

    public unsafe SoDeviceContextSharedGroup GetContextSharedGroup()
    {
        SoDeviceContextSharedGroup soDeviceContextSharedGroup = null;
        global::SoDeviceContextSharedGroup* obj = Module1.cag((global::SoBaseContextObject*)(void*)UnmanagedHandle);
        if (obj == null)
        {
            GC.KeepAlive(this);
            return null;
        }
        soDeviceContextSharedGroup = Module1.bpx(obj, typeof(SoDeviceContextSharedGroup));
        GC.KeepAlive(this);
        return soDeviceContextSharedGroup;
    }
}
