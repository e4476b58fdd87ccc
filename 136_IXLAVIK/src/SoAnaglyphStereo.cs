/*
 * Opaque 40-byte native C++ class type with no managed members.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 40)]
unsafe struct SoAnaglyphStereo
{
    private long __PlaceHolder;
}
