/*
 * Declares an opaque 56-byte value type with one private long field. Managed code cannot reach any
 * of its members.
 */
#pragma warning disable 108, 114, 169, 219, 693, 1591, 1573
[System.Runtime.CompilerServices.NativeCppClassAttribute()]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 56)]
internal struct SoDeviceContext
{
	private long nativeData;
}
