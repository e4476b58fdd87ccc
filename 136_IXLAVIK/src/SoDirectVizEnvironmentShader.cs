/*
 * Opaque 824-byte native C++ class type, marked as an unsafe value type.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 824)]
unsafe struct SoDirectVizEnvironmentShader
{
    private long __PlaceHolder;
}
