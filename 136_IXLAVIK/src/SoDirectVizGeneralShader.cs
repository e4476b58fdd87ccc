/*
 * Opaque 712-byte native C++ class type, marked as an unsafe value type.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 712)]
unsafe struct SoDirectVizGeneralShader
{
    private long __PlaceHolder;
}
