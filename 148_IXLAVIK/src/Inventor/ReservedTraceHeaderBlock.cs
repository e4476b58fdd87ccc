/*
 * Holds the final 24 unnamed bytes of SoVRSegyTraceIdHeader; only a short at offset 0 is declared,
 * and Size covers the rest.
 */
using IXLAVIK;
using IXLAVIK.Internal;
using IXLAVIK.Util;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#nullable disable

namespace IXLAVIK.Inventor
{
    [StructLayout(LayoutKind.Explicit, Size = 24, Pack = 16)]
    [UnsafeValueType]
    public struct ReservedTraceHeaderBlock
    {
        [FieldOffset(0)]
        private short FixedElementField;
    }
}
