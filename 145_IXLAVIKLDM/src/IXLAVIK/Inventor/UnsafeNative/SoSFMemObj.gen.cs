/*
 * Declares an opaque value type sized at 112 bytes for the native SoSFMemObj object, with no
 * accessible members.
 */
using System;
using System.Runtime.InteropServices;

namespace IXLAVIK.Inventor.UnsafeNative
{
    /// <summary>
    /// Native structure representation.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 112)]
    [System.Runtime.CompilerServices.NativeCppClass]
    [System.Runtime.CompilerServices.UnsafeValueType]
    internal struct SoSFMemObj
    {
        #pragma warning disable 0169
        /// <summary>
        /// Sole 8-byte field; the StructLayout Size pads the struct to 112 bytes.
        /// </summary>
        System.Int64 __PlaceHolder;
        #pragma warning restore 0169
    }

}
