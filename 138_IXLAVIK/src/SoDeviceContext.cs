/*
 * Opaque 64-byte native-layout value type whose size is fixed by StructLayout.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size=64), NativeCppClassAttribute]
internal struct SoDeviceContext
{
        private long data;
}
