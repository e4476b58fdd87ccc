/*
 * Opaque 64-byte native C++ class type, declared partial, with no managed members.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 64)]
unsafe partial struct SoBaseContextCache
{
    private long __PlaceHolder;
}
