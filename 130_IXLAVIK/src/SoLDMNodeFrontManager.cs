/*
 * Declares an opaque 184-byte value type with one private long field.
 */
#pragma warning disable 108, 114, 169, 219, 693, 1591, 1573
[System.Runtime.CompilerServices.NativeCppClassAttribute()]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 184)]
internal struct SoLDMNodeFrontManager
{
	private long nativeData;
}
