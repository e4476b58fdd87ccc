/*
 * Holds 94 unnamed bytes that close out SoVRSegyFileHeader after its last named field; only a
 * short at offset 0 is declared.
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
    [StructLayout(LayoutKind.Explicit, Size = 94, Pack = 16)]
    [UnsafeValueType]
    public struct ReservedHeaderTailBlock
    {
        [FieldOffset(0)]
        private short FixedElementField;
    }
}
