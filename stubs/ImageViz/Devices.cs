// Stand-in for the devices' native side (IXLAVIK.Inventor.Devices): the CPU the stand-in runs on, and CPU memory
// buffers. A buffer sized by SetSize owns that many zeroed bytes, kept with it, and Map gives their address.
// (These replace the generated bodies of Module1.cbt, externals.SoBufferObject_setSize and SoBufferObject_map,
// which gave no device and no memory.)
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    static global::SoCpuDevice* cpuDevice;

    /// <summary>SoCpuDevice::findFirstAvailableDevice: the one CPU device, made on first use.</summary>
    internal static global::SoCpuDevice* cbt()
    {
        lock (NativeStandIn.Gate)
        {
            if (cpuDevice == null) cpuDevice = (global::SoCpuDevice*)NativeStandIn.New("SoCpuDevice");
            return cpuDevice;
        }
    }

    /// <summary>SoCpuDevice::getLogicalUnits: the logical processors of this machine.</summary>
    internal static uint SoCpuDevice_getLogicalUnits(global::SoCpuDevice* device)
    {
        return (uint)Environment.ProcessorCount;
    }
}

internal unsafe partial class externals
{
    /// <summary>SoBufferObject::setSize: size zeroed bytes, the former content kept up to the smaller size.</summary>
    internal static int SoBufferObject_setSize(global::SoBufferObject* buffer, ulong size)
    {
        lock (NativeStandIn.Gate)
        {
            var sizeSlot = (ulong*)NativeStandIn.Slot(buffer, "Size");
            var dataSlot = (IntPtr*)NativeStandIn.Slot(buffer, "Data");
            var data = Marshal.AllocHGlobal((IntPtr)(long)Math.Max(size, 1UL));
            var bytes = (byte*)data;
            for (ulong i = 0; i < size; i++) bytes[i] = i < *sizeSlot && *dataSlot != IntPtr.Zero ? ((byte*)*dataSlot)[i] : (byte)0;
            if (*dataSlot != IntPtr.Zero) Marshal.FreeHGlobal(*dataSlot);
            *dataSlot = data;
            *sizeSlot = size;
            return 1;
        }
    }

    /// <summary>SoBufferObject::map: the address of the buffer's bytes from offset on.</summary>
    internal static void* SoBufferObject_map(global::SoBufferObject* buffer, int accessMode, ulong offset, ulong count)
    {
        var data = *(IntPtr*)NativeStandIn.Slot(buffer, "Data");
        return data == IntPtr.Zero ? null : (byte*)data + offset;
    }
}
