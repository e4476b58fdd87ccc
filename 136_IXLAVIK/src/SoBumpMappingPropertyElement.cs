/*
 * Opaque 80-byte native C++ class type with no managed members.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 80)]
unsafe struct SoBumpMappingPropertyElement
{
    private long __PlaceHolder;
}
