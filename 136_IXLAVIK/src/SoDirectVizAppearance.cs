/*
 * Opaque 568-byte native C++ class type with no managed members.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 568)]
unsafe struct SoDirectVizAppearance
{
    private long __PlaceHolder;
}
