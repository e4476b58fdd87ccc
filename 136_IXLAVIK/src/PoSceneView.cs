/*
 * Opaque 952-byte native C++ class type, marked as an unsafe value type.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 952)]
unsafe struct PoSceneView
{
    private long __PlaceHolder;
}
