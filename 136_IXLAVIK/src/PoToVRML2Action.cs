/*
 * Opaque 480-byte native C++ class type, marked as an unsafe value type.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 480)]
unsafe struct PoToVRML2Action
{
    private long __PlaceHolder;
}
