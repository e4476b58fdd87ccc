/*
 * Declares fieldless layouts with fixed byte sizes for a native licensing class and its nested
 * types, so managed code can point at them without reading any field.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace IXLAVIK.HardCopy.Unmanaged
{

    [StructLayout(LayoutKind.Sequential, Size = 2016)]
    [NativeCppClass, UnsafeValueType]
    internal struct CLicensesTools
    {
        /// <summary>
        /// Only the Size value carries meaning here, and it must match the size of the native type.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 584)]
        [NativeCppClass, UnsafeValueType]
        internal struct ByteSet_t
        {
        }

        [StructLayout(LayoutKind.Sequential, Size = 12)]
        [NativeCppClass, UnsafeValueType, CLSCompliant(false)]
        public struct SbLicenseDate
        {
        }

        [StructLayout(LayoutKind.Sequential, Size = 32)]
        [NativeCppClass, UnsafeValueType]
        internal struct pkc_hostid_t
        {
        }

        [StructLayout(LayoutKind.Sequential, Size = 1408)]
        [NativeCppClass, UnsafeValueType]
        internal struct pkc_name_entry_t
        {
        }
    }
 
}
