/*
 * Declares a fieldless 16-byte layout that matches the native type's size, with no fields to read.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace IXLAVIK.HardCopy.Unmanaged
{
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass, UnsafeValueType]
    internal struct SbColorRGBA
    {
    }
}
