/*
 * An opaque 16-byte value type whose single long fills only its first eight bytes.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable 1591

[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
unsafe struct timespec
{
    private long dummy;
}
