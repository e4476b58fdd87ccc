/*
 * Declares a 1984-byte opaque value type for a native C++ class, plus four nested opaque types.
 * None of them exposes managed members; each has only a fixed size.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1984)]
[UnsafeValueType]
unsafe struct CLicensesTools
{
    /// <summary>
    /// This 8-byte field only anchors the layout, and the Size attribute pads the struct out to
    /// 1984 bytes.
    /// </summary>
    private long __PlaceHolder;

    /// <summary>
    /// This nested opaque type is 584 bytes, though its only field is a 4-byte int.
    /// </summary>
    [NativeCppClass]
    [UnsafeValueType]
    [StructLayout(LayoutKind.Sequential, Size = 584)]
    internal unsafe struct ByteSet_t
    {
        private int __PlaceHolder;
    }

    /// <summary>
    /// The only public nested type is 12 bytes and is marked as not CLS-compliant.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    [UnsafeValueType]
    [CLSCompliant(false)]
    public struct SbLicenseDate
    {
        private int __PlaceHolder;
    }

    [NativeCppClass]
    [UnsafeValueType]
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal unsafe struct pkc_hostid_t
    {
        private int __PlaceHolder;
    }

    [NativeCppClass]
    [UnsafeValueType]
    [StructLayout(LayoutKind.Sequential, Size = 1368)]
    internal unsafe struct pkc_name_entry_t
    {
        private long __PlaceHolder;
    }
}
