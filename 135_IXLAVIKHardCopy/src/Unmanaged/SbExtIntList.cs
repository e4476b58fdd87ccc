/*
 * Declares a fieldless 40-byte layout that matches the native list type's size, with no fields to
 * read.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace IXLAVIK.HardCopy.Unmanaged
{
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal struct SbExtIntList
    {
    }
}
