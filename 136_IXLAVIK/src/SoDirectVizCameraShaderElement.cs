/*
 * Opaque 64-byte native C++ class type with no managed members.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 64)]
unsafe struct SoDirectVizCameraShaderElement
{
    private long __PlaceHolder;
}
