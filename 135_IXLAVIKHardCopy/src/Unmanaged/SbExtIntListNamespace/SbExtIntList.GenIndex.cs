/*
 * Declares a fieldless 8-byte layout for the native list's nested index type, with no fields to
 * read.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace IXLAVIK.HardCopy.Unmanaged.SbExtIntListNamespace
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct GenIndex
    {
    }
}
