/*
 * Opaque 136-byte native C++ class type, declared partial, with no managed members.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 136)]
unsafe partial struct SoDeviceContextSharedGroup
{
    private long __PlaceHolder;
}
