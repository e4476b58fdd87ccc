/*
 * Native C++ class type with no fields or Size attribute, which nests an opaque 24-byte
 * StorageInfo type.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[NativeCppClass]
unsafe struct SbThreadLocalStorage
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal unsafe struct StorageInfo
    {
        private long __PlaceHolder;
    }
}
