/*
 * Opaque 496-byte native C++ class type, marked as an unsafe value type.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 496)]
unsafe struct PoView
{
    private long __PlaceHolder;
}
