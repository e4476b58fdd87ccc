/*
 * Declares an opaque fixed-size value type whose layout matches a native C++ class for interop.
 */
namespace IXLAVIK.Inventor.ViewerComponents.Nodes
{
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

	[StructLayout( LayoutKind.Sequential, Size = 4024 )]
	[UnsafeValueType]
	[NativeCppClass]
	internal struct CustomSoViewingCube
	{
#pragma warning disable 169
		/// <summary>
		/// The Size attribute, not this field, sets the 4024-byte footprint.
		/// </summary>
		private long m_native;
#pragma warning restore 169
	};

}
