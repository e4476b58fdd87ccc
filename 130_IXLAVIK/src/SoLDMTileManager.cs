/*
 * Declares an opaque 24-byte value type with a nested public LDMSliceAccessor.
 */
#pragma warning disable 108, 114, 169, 219, 693, 1591, 1573
using System;
using System.Runtime.ExceptionServices;
[System.Runtime.CompilerServices.NativeCppClassAttribute()]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
internal struct SoLDMTileManager
{
	private long nativeData;
	/// <summary>
	/// At 8 bytes, the size exactly matches the single long field, so no extra bytes are reserved.
	/// </summary>
	[CLSCompliant(false)]
	[System.Runtime.CompilerServices.NativeCppClassAttribute()]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
	public struct LDMSliceAccessor
	{
		private long nativeData;
	}
}
