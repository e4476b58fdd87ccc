/*
 * Exposes the Windows kernel32 RtlMoveMemory routine for copying raw bytes between unmanaged
 * pointers.
 */
using System;
using System.Runtime.InteropServices;
namespace IXLAVIK.Inventor
{
    class MemoryUtils
    {
        [DllImport("kernel32.dll", EntryPoint = "RtlMoveMemory", ExactSpelling = true, SetLastError = false)]
        internal static extern void CopyMemory(IntPtr dest, IntPtr src, UInt32 length);
    }
}
