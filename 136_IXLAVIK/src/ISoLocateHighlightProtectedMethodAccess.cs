/*
 * Opaque 8-byte native C++ class type that exposes no managed members.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
unsafe struct ISoLocateHighlightProtectedMethodAccess
{
    private long __PlaceHolder;
}
