/*
 * Gives the native HPGL print monitor a fieldless 952-byte layout, which the managed wrapper uses
 * as its pointer target.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace IXLAVIK.HardCopy.Unmanaged
{
    [StructLayout(LayoutKind.Sequential, Size = 952)]
    [NativeCppClass, UnsafeValueType]
    internal struct PoPrintHPGLMonitor
    {
    }
}
