/*
 * Opaque native class type whose Size attribute reserves 43872 bytes.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 43872)]
unsafe struct GLEWContextStruct
{
    private long __PlaceHolder;
}
