/*
 * Declares opaque nested value types inside the partial struct tagVARIANT, each sized through
 * StructLayout with one private long at its start. Nesting a type declares it without making it a
 * field, so nesting alone adds no bytes to the enclosing struct.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable 1591

internal partial struct tagVARIANT
{
    internal partial struct erg
    {
        internal partial struct erh
        {
            [NativeCppClass]
            [StructLayout(LayoutKind.Explicit, Size = 16)]
            internal unsafe struct eri
            {
                /// <summary>
                /// With explicit layout, the long sits at offset 0, and bytes 8 to 15 of the
                /// 16-byte size stay unnamed.
                /// </summary>
                [FieldOffset(0)]
                private long dummy;

                [NativeCppClass]
                [StructLayout(LayoutKind.Sequential, Size = 16)]
                internal unsafe struct erj
                {
                    private long dummy;
                }
            }
        }
    }

    [NativeCppClass]
    [UnsafeValueType]
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    internal unsafe struct fag
    {
        /// <summary>
        /// The struct reserves 24 bytes, and the long at offset 0 covers only the first 8.
        /// </summary>
        [FieldOffset(0)]
        private long dummy;

        [NativeCppClass]
        [StructLayout(LayoutKind.Sequential, Size = 24)]
        internal unsafe struct fah
        {
            private long dummy;

            [NativeCppClass]
            [StructLayout(LayoutKind.Explicit, Size = 16)]
            internal unsafe struct fai
            {
                [FieldOffset(0)]
                private long dummy;
                [NativeCppClass]
                [StructLayout(LayoutKind.Sequential, Size = 16)]
                internal unsafe struct faj
                {
                    private long dummy;
                }
            }
        }
    }
}
