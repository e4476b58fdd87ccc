/*
 * Mirrors a 16-byte native exception pointer and forwards copying and destruction to native
 * helpers; the long field, padded by Size=16, only shapes the layout.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using IXLAVIK.ScaleViz.PInvoke;

namespace std
{
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=16)]
	internal unsafe struct exception_ptr
	{
		long _unused;

		[SpecialName]
		public static unsafe void Copy(exception_ptr *thiz, exception_ptr *other)
		{
			IVScaleVizPINVOKE.__ExceptionPtrCopy(thiz, other);
		}

		[SpecialName]
		public static unsafe void Destroy(exception_ptr *thiz)
		{
			IVScaleVizPINVOKE.__ExceptionPtrDestroy(thiz);
		}
	}
}
