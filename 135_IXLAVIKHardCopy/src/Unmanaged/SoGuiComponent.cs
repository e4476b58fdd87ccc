/*
 * Declares a fieldless 1192-byte layout that matches the native component's size, with no fields
 * to read.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace IXLAVIK.HardCopy.Unmanaged
{
    [StructLayout(LayoutKind.Sequential, Size = 1192)]
    [NativeCppClass, UnsafeValueType]
    internal struct SoGuiComponent
    {
    }
}
