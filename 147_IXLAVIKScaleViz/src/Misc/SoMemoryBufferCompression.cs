using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

using IXLAVIK.Inventor;
using IXLAVIK.ScaleViz.PInvoke;
namespace IXLAVIK.ScaleViz.Misc
{
	/// <summary>
	/// Provides classical buffer compression.
	/// </summary>
	public partial class SoMemoryBufferCompression : SoNetBase
	{
		static bool classInitialized = false;
	
		private static DeleteDelegate deleteDelegate;
	
		/// <summary>
		/// Handle holding a strong reference to the source buffer.
		/// </summary>
		private GCHandle m_setSource_src_StrongReference;
	
		/// <summary>
		/// Handle holding a strong reference to the destination buffer.
		/// </summary>
		private GCHandle m_setDestination_dst_StrongReference;
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void DisposeInternal(
		[MarshalAs(UnmanagedType.U1)] bool disposingManaged)
		{
		// The GC handles are freed only when the wrapper has not already been disposed, so a
		// second dispose never frees them twice.
		if (!HasDispose)
		{
			if (m_setSource_src_StrongReference.IsAllocated)
			{
				m_setSource_src_StrongReference.Free();
			}
			if (m_setDestination_dst_StrongReference.IsAllocated)
			{
				m_setDestination_dst_StrongReference.Free();
			}
			// Native deletion is queued only for a wrapper that owns its native object.
			if (DeleteUnmanagedWhenDisposing)
			{
				if (UnmanagedHandleNoThrow != IntPtr.Zero)
				{
					IntPtr handle = UnmanagedHandleNoThrow;
					PanObjectManager.ScheduleDelete(deleteDelegate, handle, GetType(), disposingManaged);
				}
				else
				{
					Trace.Fail(String.Format("Attempt to schedule delete of an uninitialized managed object of type {0}",
							GetType().FullName));
				}
			}
		}
		base.DisposeInternal(disposingManaged);
		}
		
		/// <summary>
		/// The compression mode used to compress or uncompress the buffer.
		/// </summary>
		public enum CompressionModes
		{
			NONE = 0, 
			ZLIB = 1, 
			BZIP2 = 2, 
			PBZIP2 = 3
		}

		protected internal SoMemoryBufferCompression(IntPtr obj, ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NO_CONSTRUCTOR)
		{
			if (!classInitialized)
				throw new Exception("Unexpected behavior of static constructors.");
			unsafe
			{
				global::SoMemoryBufferCompression* self = (global::SoMemoryBufferCompression*) obj.ToPointer();
				IntPtr swigOwnObj = new IntPtr(self);
				SetUnmanagedHandle(swigOwnObj);
				InitializeManagedFields();
			}
		}

		protected internal SoMemoryBufferCompression(ConstructorCommand c) : base(c)
		{
			if (!classInitialized)
				throw new Exception("Unexpected behavior of static constructors.");
		}

		static SoMemoryBufferCompression()
		{
			classInitialized = true;
			deleteDelegate = new DeleteDelegate(IVScaleVizPINVOKE.delete_SoMemoryBufferCompression);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
		}

		public void SetSource(SoMemoryBuffer src, uint offset)
		{
			// A source given only an offset gets 0 for the third argument.
			SetSource(src, offset, 0);
		}

		public void SetSource(SoMemoryBuffer src)
		{
			// The offset and the third argument both default to 0.
			SetSource(src, 0, 0);
		}

		public void SetDestination(SoMemoryBuffer dst)
		{
			SetDestination(dst, 0);
		}

		/// <summary>
		/// Set the source buffer: size bytes read from offset (0 for the whole buffer). The buffer
		/// is kept alive while it is the source.
		/// </summary>
		public void SetSource(SoMemoryBuffer src, uint offset, ulong size)
		{
			if (m_setSource_src_StrongReference.IsAllocated)
			{
				m_setSource_src_StrongReference.Free();
			}
			if ((object)src != null)
			{
				m_setSource_src_StrongReference = GCHandle.Alloc(src, GCHandleType.Normal);
			}
			IntPtr cPtr = UnmanagedHandle;
			IVScaleVizPINVOKE.SoMemoryBufferCompression_SetSource(cPtr, SoNetBase.GetUnmanagedHandle(src), offset, size);
		}

		/// <summary>
		/// Set the destination buffer, written from offset. The buffer is kept alive while it is
		/// the destination.
		/// </summary>
		public void SetDestination(SoMemoryBuffer dst, uint offset)
		{
			if (m_setDestination_dst_StrongReference.IsAllocated)
			{
				m_setDestination_dst_StrongReference.Free();
			}
			if ((object)dst != null)
			{
				m_setDestination_dst_StrongReference = GCHandle.Alloc(dst, GCHandleType.Normal);
			}
			IntPtr cPtr = UnmanagedHandle;
			IVScaleVizPINVOKE.SoMemoryBufferCompression_SetDestination(cPtr, SoNetBase.GetUnmanagedHandle(dst), offset);
		}

		/// <summary>
		/// Uncompress the source to a destination buffer.
		/// </summary>
		public int Uncompress(CompressionModes mode)
		{
			int rh;

			IntPtr cPtr = UnmanagedHandle;
			// The mode is passed as its integer value, for example ZLIB as 1. The native result is
			// returned unchanged.
			rh = IVScaleVizPINVOKE.SoMemoryBufferCompression_Uncompress(cPtr, (int)mode);
			return rh;
		}

		/// <summary>
		/// Compress the source to a destination buffer.
		/// </summary>
		public int Compress(CompressionModes mode)
		{
			int rh;

			IntPtr cPtr = UnmanagedHandle;
			rh = IVScaleVizPINVOKE.SoMemoryBufferCompression_Compress(cPtr, (int)mode);
			return rh;
		}
	}
} // END NAMESPACE IXLAVIK.ScaleViz.Misc
