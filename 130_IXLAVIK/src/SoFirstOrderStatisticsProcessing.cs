/*
 * Declares an opaque 464-byte value type. It is distinct from the namespaced managed class of the
 * same name.
 */
#pragma warning disable 108, 114, 169, 219, 693, 1591, 1573
using System.Runtime.ExceptionServices;
[System.Runtime.CompilerServices.NativeCppClassAttribute()]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 464)]
internal struct SoFirstOrderStatisticsProcessing
{
	private long nativeData;
}
