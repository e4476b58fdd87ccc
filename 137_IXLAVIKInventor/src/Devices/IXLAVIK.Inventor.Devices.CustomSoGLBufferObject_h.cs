/*
 * Declares an opaque, sequentially laid-out 160-byte struct marked as a native C++ class.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IXLAVIK.Inventor.Devices
{
    [StructLayout(LayoutKind.Sequential, Size = 160)]
    [NativeCppClass]
    internal struct CustomSoGLBufferObject
    {
	    /// <summary>
	    /// The only field; the Size setting, not this field, gives the struct its 160 bytes.
	    /// </summary>
	    private long m_reserved;
    }
}
