/*
 * Opaque 232-byte native C++ class type, marked as an unsafe value type.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 232)]
unsafe struct SoConvertGuts
{
    private long __PlaceHolder;
}
