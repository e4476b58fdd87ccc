using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// Abstract class that derives ISoGLBufferObject and defines
/// protected methods used by SoBufferObject and any other
/// protected ISoGLBufferObject interface which also implements ISoGLBufferObjectProtectedMethodAccess interface.
/// Note: Not to be exposed in C# or published
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ISoGLBufferObjectProtectedMethodAccess
{
	/// <summary>
	/// Eight bytes, pointer-sized, matching a native class with only a vtable pointer.
	/// </summary>
	private long m_reserved;
}
