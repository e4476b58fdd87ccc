/*
 * An opaque 36-byte value type whose single int fills only its first four bytes.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable 1591

[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 36)]
unsafe struct tm
{
    private int dummy;
}
