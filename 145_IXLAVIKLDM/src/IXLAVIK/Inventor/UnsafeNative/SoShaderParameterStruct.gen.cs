/*
 * Declares an opaque value type sized at 904 bytes for the native SoShaderParameterStruct object,
 * with no accessible members.
 */
using System;
using System.Runtime.InteropServices;

namespace IXLAVIK.Inventor.UnsafeNative
{
    /// <summary>
    /// Native structure representation.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 904)]
    [System.Runtime.CompilerServices.NativeCppClass]
    [System.Runtime.CompilerServices.UnsafeValueType]
    internal struct SoShaderParameterStruct
    {
        #pragma warning disable 0169
        /// <summary>
        /// Sole 8-byte field; the StructLayout Size pads the struct to 904 bytes.
        /// </summary>
        System.Int64 __PlaceHolder;
        #pragma warning restore 0169
    }

}
