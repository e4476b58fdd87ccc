/*
 * Opaque 32-byte native C++ class type, declared partial, with no managed members.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 32)]
unsafe partial struct SoBaseContextObject
{
    private long __PlaceHolder;
}
