/*
 * Groups a nested opaque 24-byte StorageInfo type. The outer struct itself has no fields.
 */
#pragma warning disable 108, 114, 169, 219, 693, 1591, 1573
[System.Runtime.CompilerServices.NativeCppClassAttribute()]
internal struct SbThreadLocalStorage
{
	[System.Runtime.CompilerServices.NativeCppClassAttribute()]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
	internal struct StorageInfo
	{
		private long nativeData;
	}
}
