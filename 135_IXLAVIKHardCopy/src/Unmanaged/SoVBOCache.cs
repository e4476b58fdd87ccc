/*
 * Declares a fieldless 56-byte layout that matches the native type's size, with no fields to read.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace IXLAVIK.HardCopy.Unmanaged
{
    [StructLayout(LayoutKind.Sequential, Size = 56)]
    [NativeCppClass]
    internal struct SoVBOCache
    {
        /// <summary>
        /// The nested type is likewise fieldless, and its 32-byte size must match the native type.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 32)]
        [NativeCppClass]
        internal struct stateModeCaches
        {
        }

    }
}
