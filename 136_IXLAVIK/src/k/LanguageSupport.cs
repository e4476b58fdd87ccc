/*
 * An opaque eight-byte value type whose single private long fills its whole declared size.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace k
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    unsafe struct LanguageSupport
    {
        private long dummy;
    }
}
