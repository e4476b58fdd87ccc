/*
 * Opaque 24-byte native C++ class type with no managed members.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 24)]
unsafe struct CustomOffscreenTileObserver
{
    private long __PlaceHolder;
}
