/*
 * Opaque 464-byte native C++ class type, marked as an unsafe value type.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 464)]
unsafe struct SoConsole
{
    private long __PlaceHolder;
}
