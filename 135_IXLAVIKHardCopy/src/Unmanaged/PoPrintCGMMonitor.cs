/*
 * Gives the native CGM print monitor a fieldless 968-byte layout, which the managed wrapper uses
 * as its pointer target.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace IXLAVIK.HardCopy.Unmanaged
{
    [StructLayout(LayoutKind.Sequential, Size = 968)]
    [NativeCppClass, UnsafeValueType]
    internal struct PoPrintCGMMonitor
    {
    }
}
