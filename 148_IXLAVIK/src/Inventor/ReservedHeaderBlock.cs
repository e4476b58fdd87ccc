/*
 * Holds 240 unnamed bytes that fill the unassigned gap in SoVRSegyFileHeader; only a short at
 * offset 0 is declared.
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
    [StructLayout(LayoutKind.Explicit, Size = 240, Pack = 16)]
    [UnsafeValueType]
    public struct ReservedHeaderBlock
    {
        [FieldOffset(0)]
        private short FixedElementField;
    }
}
