/*
 * Declares an opaque 880-byte value type with a nested 88-byte RegistrationEvent. Both are
 * distinct from the namespaced engine class and that class's own RegistrationEvent struct, which
 * have the same names.
 */
#pragma warning disable 108, 114, 169, 219, 693, 1591, 1573
using System;
using System.Runtime.ExceptionServices;
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute()]
[System.Runtime.CompilerServices.NativeCppClassAttribute()]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 880)]
internal struct SoImageRegistrationTransform3d
{
	private long nativeData;
	[CLSCompliant(false)]
	[System.Runtime.CompilerServices.UnsafeValueTypeAttribute()]
	[System.Runtime.CompilerServices.NativeCppClassAttribute()]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 88)]
	public struct RegistrationEvent
	{
		private long nativeData;
	}
}
