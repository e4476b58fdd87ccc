/*
 * Opaque 4-byte native type with a single private int field.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
unsafe struct HGLRC__
{
    private int __PlaceHolder;
}
