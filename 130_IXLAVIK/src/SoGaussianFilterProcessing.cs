/*
 * Declares an opaque 624-byte value type. It is a separate type from the namespaced
 * SoGaussianFilterProcessing engine class.
 */
#pragma warning disable 108, 114, 169, 219, 693, 1591, 1573
using System.Runtime.ExceptionServices;
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute()]
[System.Runtime.CompilerServices.NativeCppClassAttribute()]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 624)]
internal struct SoGaussianFilterProcessing
{
	private long nativeData;
}
