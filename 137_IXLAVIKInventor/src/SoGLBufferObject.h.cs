using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// A graphics-side (GPU) holder of a chunk of data used in rendering,
/// such as vertex attributes, index data, texture data, transformation
/// matrices, etc. The data may have a footprint in general purpose CPU
/// memory, such as a System Memory.
[StructLayout(LayoutKind.Sequential, Size = 128)]
[NativeCppClass]
internal struct SoGLBufferObject
{
	/// <summary>
	/// The size must track the native class size. Managed code never reads this field.
	/// </summary>
	private long m_reserved;

	/// <summary>
	/// Native target of the buffer; SoGLBufferObject.BufferObjectTargets casts to it value for value.
	/// </summary>
	internal enum BufferObjectTarget
	{
	}
}
