/*
 * Declares value types that managed code can hold but not read. Each has a fixed byte size set by
 * StructLayout and one private field.
 */
#pragma warning disable 108, 114, 169, 219, 693, 1591, 1573
using System;
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute()]
[System.Runtime.CompilerServices.NativeCppClassAttribute()]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1984)]
internal struct CLicensesTools
{
	/// <summary>
	/// The struct is 1984 bytes. The Size argument reserves the bytes beyond this single field. The
	/// nested types below are separate types, so they add nothing to that size.
	/// </summary>
	private long nativeData;
	[System.Runtime.CompilerServices.UnsafeValueTypeAttribute()]
	[System.Runtime.CompilerServices.NativeCppClassAttribute()]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 584)]
	internal struct ByteSet_t
	{
		private int nativeData;
	}
	/// <summary>
	/// This struct is public, unlike its siblings, and is marked CLSCompliant(false). It is 12
	/// bytes.
	/// </summary>
	[CLSCompliant(false)]
	[System.Runtime.CompilerServices.UnsafeValueTypeAttribute()]
	[System.Runtime.CompilerServices.NativeCppClassAttribute()]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 12)]
	public struct SbLicenseDate
	{
		private int nativeData;
	}
	[System.Runtime.CompilerServices.NativeCppClassAttribute()]
	[System.Runtime.CompilerServices.UnsafeValueTypeAttribute()]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 32)]
	internal struct pkc_hostid_t
	{
		private int nativeData;
	}
	[System.Runtime.CompilerServices.NativeCppClassAttribute()]
	[System.Runtime.CompilerServices.UnsafeValueTypeAttribute()]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1368)]
	internal struct pkc_name_entry_t
	{
		private long nativeData;
	}
}
