/*
 * Declares an opaque value type sized at 632 bytes for the native SoCustomVolumeReader object,
 * with no accessible members.
 */
using System;
using System.Runtime.InteropServices;

namespace IXLAVIK.LDM.Readers.UnsafeNative
{
    /// <summary>
    /// Native structure representation.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 632)]
    [System.Runtime.CompilerServices.NativeCppClass]
    [System.Runtime.CompilerServices.UnsafeValueType]
    internal struct SoCustomVolumeReader
    {
        #pragma warning disable 0169
        /// <summary>
        /// Sole 8-byte field; the StructLayout Size pads the struct to 632 bytes.
        /// </summary>
        System.Int64 __PlaceHolder;
        #pragma warning restore 0169
    }

}
