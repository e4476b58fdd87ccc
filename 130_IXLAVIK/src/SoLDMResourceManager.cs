/*
 * Declares an opaque 440-byte value type. It is partial, so other declarations may add members.
 */
#pragma warning disable 108, 114, 169, 219, 693, 1591, 1573
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute()]
[System.Runtime.CompilerServices.NativeCppClassAttribute()]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 440)]
internal partial struct SoLDMResourceManager
{
	private long nativeData;
}
