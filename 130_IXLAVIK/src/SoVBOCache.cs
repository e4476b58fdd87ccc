/*
 * Declares an opaque 56-byte value type with a nested 32-byte stateModeCaches struct.
 */
#pragma warning disable 108, 114, 169, 219, 693, 1591, 1573
using System.Runtime.ExceptionServices;
[System.Runtime.CompilerServices.NativeCppClassAttribute()]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 56)]
internal struct SoVBOCache
{
	private long nativeData;
	/// <summary>
	/// A separate nested type, so its 32 bytes do not count toward the outer struct's 56.
	/// </summary>
	[System.Runtime.CompilerServices.NativeCppClassAttribute()]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 32)]
	internal struct stateModeCaches
	{
		private long nativeData;
	}
}
