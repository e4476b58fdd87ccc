/*
 * Declares opaque native-layout value types whose size comes from StructLayout rather than from
 * their single private field.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size=40), NativeCppClassAttribute]
internal struct SbExtIntList
{
        private long data;
}

namespace SbExtIntListNamespace
{
        [StructLayout(LayoutKind.Sequential, Size=8), NativeCppClassAttribute]
        internal struct GenIndex
        {
            private int value;
        }
}
