/*
 * Reads properties of a native CPU device through its handle, and finds devices through static
 * native lookups. Static members first force SoNetBase's static constructor to run. Instance
 * members read UnmanagedHandle and then keep the wrapper alive until the native call returns.
 * Native pointers become managed SoCpuDevice objects through Module1.bse, and a null pointer
 * becomes null.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IXLAVIK.Inventor.Devices;

public class SoCpuDevice : SoDevice
{
    /// <summary>
    /// GetArchitecture casts the native integer straight to this enum, so a value outside 0 to 5
    /// arrives as an unnamed member rather than as UNKNOWN.
    /// </summary>
    public enum ProcessorArchitectures
    {
        X86_64 = 0,
        X86_32 = 1,
        IA64 = 2,
        PPC_32 = 3,
        PPC_64 = 4,
        UNKNOWN = 5
    }

    protected internal SoCpuDevice(ConstructorCommand c) : base(c)
    {
    }

    /// <summary>
    /// Wraps an existing native pointer, so the base is asked not to create one; c is ignored.
    /// </summary>
    protected internal unsafe SoCpuDevice(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
    {
        IntPtr intPtr;
        global::SoCpuDevice* ptr = (global::SoCpuDevice*)(void*)obj;
        intPtr = new IntPtr(ptr);
        SetUnmanagedHandle(intPtr);
        InitializeManagedFields();
    }

    /// <summary>
    /// Returns null when the native search yields no pointer.
    /// </summary>
    public static unsafe SoCpuDevice FindFirstAvailableDevice()
    {
        SoCpuDevice soCpuDevice = null;
        // Ensures SoNetBase's static constructor has run before native code is reached; on later
        // calls this does nothing.
        RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        global::SoCpuDevice* obj = Module1.cbt();
        if (obj == null)
        {
            return null;
        }
        soCpuDevice = Module1.bse(obj, typeof(SoCpuDevice));
        return soCpuDevice;
    }

    /// <summary>
    /// These static members hide SoDevice's GetDevice and GetDevicesCount, so the type named at the
    /// call decides which native lookup runs. A null native result becomes null.
    /// </summary>
    public static unsafe SoCpuDevice GetDevice(int index)
    {
        SoCpuDevice soCpuDevice = null;
        RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        global::SoCpuDevice* obj = Module1.cbr(index);
        if (obj == null)
        {
            return null;
        }
        soCpuDevice = Module1.bse(obj, typeof(SoCpuDevice));
        return soCpuDevice;
    }

    /// <summary>
    /// Shorthand for GetDevice(0), the first index.
    /// </summary>
    public static SoCpuDevice GetDevice()
    {
        return GetDevice(0);
    }

    public unsafe SoCpuDevice.ProcessorArchitectures GetArchitecture()
    {
        SoCpuDevice.ProcessorArchitectures result = (SoCpuDevice.ProcessorArchitectures)Module1.cbk((global::SoCpuDevice*)(void*)UnmanagedHandle);
        // Keeps this wrapper reachable until the native call using its handle has returned, so
        // collection of the wrapper cannot happen first.
        GC.KeepAlive(this);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsActive()
    {
        bool result;
        // The branch only copies the native result into result. The MarshalAs U1 attribute makes
        // the return a one-byte boolean when it is marshalled.
        if (Module1.cbl((global::SoCpuDevice*)(void*)UnmanagedHandle))
        {
            result = true;
        }
        else
        {
            result = false;
        }
        GC.KeepAlive(this);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool HasMMX()
    {
        bool result;
        if (Module1.cbo((global::SoCpuDevice*)(void*)UnmanagedHandle))
        {
            result = true;
        }
        else
        {
            result = false;
        }
        GC.KeepAlive(this);
        return result;
    }

    public unsafe uint GetCacheSize(int cacheLevel)
    {
        // cacheLevel is passed on unchanged, and no range is checked here.
        uint result = Module1.cbq((global::SoCpuDevice*)(void*)UnmanagedHandle, cacheLevel);
        GC.KeepAlive(this);
        return result;
    }

    public static uint GetDevicesCount()
    {
        RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        uint result = Module1.cbs();
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool HasSSE()
    {
        bool result;
        if (Module1.cbm((global::SoCpuDevice*)(void*)UnmanagedHandle))
        {
            result = true;
        }
        else
        {
            result = false;
        }
        GC.KeepAlive(this);
        return result;
    }

    public unsafe int GetSSELevel()
    {
        int result = Module1.cbn((global::SoCpuDevice*)(void*)UnmanagedHandle);
        GC.KeepAlive(this);
        return result;
    }

    /// <summary>
    /// The number of logical processing units (cores and hardware threads) of this CPU.
    /// </summary>
    public unsafe uint GetLogicalUnits()
    {
        uint result = global::Module1.SoCpuDevice_getLogicalUnits((global::SoCpuDevice*)(void*)UnmanagedHandle);
        GC.KeepAlive(this);
        return result;
    }
}
