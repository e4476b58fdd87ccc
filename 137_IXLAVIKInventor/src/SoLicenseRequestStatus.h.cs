using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// This is an internal utility structure. Not be used by applications.
[StructLayout(LayoutKind.Sequential, Size = 1712)]
[UnsafeValueType]
[NativeCppClass]
internal struct SoLicenseRequestStatus
{
	/// <summary>
	/// The 1712-byte size holds the native status object. Managed code never reads this field.
	/// </summary>
	private long m_reserved;
}
