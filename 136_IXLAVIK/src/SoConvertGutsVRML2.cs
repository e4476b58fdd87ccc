/*
 * Opaque 648-byte native C++ class type, marked as an unsafe value type.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 648)]
unsafe struct SoConvertGutsVRML2
{
    private long __PlaceHolder;
}
