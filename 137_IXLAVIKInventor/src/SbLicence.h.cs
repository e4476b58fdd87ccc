using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// Set of functions that are optional. Part of this functions are available as OpenInventor utilities (Open_Inventor/utils.h).
/// Provided to existing client code to provide backward compatible behaviors.
[StructLayout(LayoutKind.Sequential, Size = 2016)]
[NativeCppClass]
[UnsafeValueType]
internal struct CLicensesTools
{
  /// <summary>
  /// Only a placeholder; the fixed Size attribute gives the real 2016-byte footprint.
  /// </summary>
  private long m_reserved;

  /// <summary>
  /// Nested native layouts whose byte sizes must match the native definitions. The fields inside
  /// are padding only.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 1408)]
  [UnsafeValueType]
  [NativeCppClass]
  internal struct pkc_name_entry_t
  {
	private long m_reserved;
  }

  [StructLayout(LayoutKind.Sequential, Size = 584)]
  [UnsafeValueType]
  [NativeCppClass]
  internal struct ByteSet_t
  {
	private int m_reserved;
  }

  [StructLayout(LayoutKind.Sequential, Size = 32)]
  [UnsafeValueType]
  [NativeCppClass]
  internal struct pkc_hostid_t
  {
	private int m_reserved;
  }

  /// <summary>
  /// Public but not CLS-compliant because it only mirrors a native value type.
  /// </summary>
  [CLSCompliant(false)]
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  [UnsafeValueType]
  [NativeCppClass]
  public struct SbLicenseDate
  {
	private int m_reserved;
  }
}
