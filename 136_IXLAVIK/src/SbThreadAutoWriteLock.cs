/*
 * Opaque 16-byte native C++ class type with no managed members.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
unsafe struct SbThreadAutoWriteLock
{
    private long __PlaceHolder;
}
