/*
 * Opaque 528-byte native C++ class type, marked as an unsafe value type.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 528)]
unsafe struct SoDirectVizDirectionalLight
{
    private long __PlaceHolder;
}
