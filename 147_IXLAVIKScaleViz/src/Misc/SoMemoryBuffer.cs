/*
 * Wraps a native memory buffer: the public constructors create it natively and take ownership,
 * while the IntPtr constructor adopts an existing native pointer. Getters and setters forward to
 * native calls through UnmanagedHandle, and disposal hands the handle to PanObjectManager together
 * with deleteDelegate. The static constructor binds deleteDelegate, so it is in place before any
 * instance can be disposed.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor;
using IXLAVIK.ScaleViz.PInvoke;
namespace IXLAVIK.ScaleViz.Misc
{
	/// <summary>
	/// Provide an aligned buffer without memory copy.
	/// </summary>
	public partial class SoMemoryBuffer : SoNetBase
	{
	
		/// <summary>
		/// Bound once in the static constructor to delete_SoMemoryBuffer and used for every
		/// scheduled delete.
		/// </summary>
		private static DeleteDelegate deleteDelegate;
	
		static bool classInitialized = false;
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void DisposeInternal(
		[MarshalAs(UnmanagedType.U1)] bool disposingManaged)
		{
		// Skips scheduling if already disposed or if this wrapper is not set to delete its native
		// object; base.DisposeInternal still runs either way.
		if (!HasDispose && DeleteUnmanagedWhenDisposing)
		{
			if (UnmanagedHandleNoThrow != IntPtr.Zero)
			{
				IntPtr handle = UnmanagedHandleNoThrow;
				PanObjectManager.ScheduleDelete(deleteDelegate, handle, GetType(), disposingManaged);
			}
			else
			{
				// A zero handle means no native buffer was attached, so nothing is scheduled and a
				// trace failure is raised instead.
				Trace.Fail(String.Format("Attempt to schedule delete of an uninitialized managed object of type {0}",
						GetType().FullName));
			}
		}
		base.DisposeInternal(disposingManaged);
		}
		
		public SoMemoryBuffer(string data, 
			ulong size, 
			ulong nbElement) : base(SoNetBase.ConstructorCommand.NO_CONSTRUCTOR)
		{
			if (!classInitialized)
				throw new Exception("Unexpected behavior of static constructors.");
			CommonConstructor(data, size, nbElement, null);
			
			InitializeManagedFields();
		}

		public SoMemoryBuffer(string data, 
			ulong size) : base(SoNetBase.ConstructorCommand.NO_CONSTRUCTOR)
		{
			if (!classInitialized)
				throw new Exception("Unexpected behavior of static constructors.");
			// Same as the three-argument constructor with nbElement fixed at 1; for example (data,
			// 64) creates the native buffer with (data, 64, 1).
			CommonConstructor(data, size, 1, null);
			
			InitializeManagedFields();
		}
		
		/// <summary>
		/// Adopts an existing native buffer; unlike CommonConstructor, it calls SetUnmanagedHandle
		/// without the true flag.
		/// </summary>
		protected internal SoMemoryBuffer(IntPtr obj, ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NO_CONSTRUCTOR)
		{
			if (!classInitialized)
				throw new Exception("Unexpected behavior of static constructors.");
			unsafe
			{
				global::SoMemoryBuffer* self = (global::SoMemoryBuffer*) obj.ToPointer();
				IntPtr swigOwnObj = new IntPtr(self);
				SetUnmanagedHandle(swigOwnObj);
				InitializeManagedFields();
			}
		}

		protected internal SoMemoryBuffer(ConstructorCommand c) : base(c)
		{
			if (!classInitialized)
				throw new Exception("Unexpected behavior of static constructors.");
		}

		/// <summary>
		/// Makes the native buffer over data and owns it; the last argument is null from every
		/// constructor.
		/// </summary>
		private void CommonConstructor(string data, ulong size, ulong nbElement, object reserved)
		{
			IntPtr cPtr = IVScaleVizPINVOKE.new_SoMemoryBuffer(data, size, nbElement);
			// The handle is set here, before the calling constructor runs InitializeManagedFields.
			SetUnmanagedHandle(cPtr, true);
		}

		static SoMemoryBuffer()
		{
			classInitialized = true;
			// Must be assigned before any DisposeInternal call, which passes this delegate to
			// ScheduleDelete.
			deleteDelegate = new DeleteDelegate(IVScaleVizPINVOKE.delete_SoMemoryBuffer);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
		}

		/// <summary>
		/// Set the buffer size.
		/// </summary>
		public void SetSize(ulong size, ulong nbElement)
		{
			IntPtr cPtr = UnmanagedHandle;
			IVScaleVizPINVOKE.SoMemoryBuffer_SetSize(cPtr, size, nbElement);
		}

		public void SetSize(ulong size)
		{
			// The element count defaults to 1, so SetSize(128) is the same as SetSize(128, 1).
			SetSize(size, 1);
		}

		/// <summary>
		/// Get the aligned buffer pointer.
		/// </summary>
		/// <returns>The buffer pointer. </returns>
		public string GetPointer()
		{
			string rh;

			IntPtr cPtr = UnmanagedHandle;
			rh = IVScaleVizPINVOKE.SoMemoryBuffer_GetPointer(cPtr);
			return rh;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Use GetNbElement() instead.")] 
		public ulong GetLongNbElement()
		{
			ulong rh;

			IntPtr cPtr = UnmanagedHandle;
			// Same native call as GetNbElement.
			rh = IVScaleVizPINVOKE.SoMemoryBuffer_GetNbElement(cPtr);
			return rh;
		}

		[Obsolete("Use GetSize() instead.")] 
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ulong GetLongSize()
		{
			ulong rh;

			IntPtr cPtr = UnmanagedHandle;
			// Same native call as GetSize.
			rh = IVScaleVizPINVOKE.SoMemoryBuffer_GetSize(cPtr);
			return rh;
		}

		/// <summary>
		/// Use to get the pointer given to the constructor or to \b SetSize.
		/// </summary>
		public string GetExternalPointer()
		{
			string rh;

			IntPtr cPtr = UnmanagedHandle;
			rh = IVScaleVizPINVOKE.SoMemoryBuffer_GetExternalPointer(cPtr);
			return rh;
		}

		/// <summary>
		/// Get the buffer size.
		/// </summary>
		/// <returns>The buffer size. </returns>
		public ulong GetSize()
		{
			ulong rh;

			IntPtr cPtr = UnmanagedHandle;
			rh = IVScaleVizPINVOKE.SoMemoryBuffer_GetSize(cPtr);
			return rh;
		}

		/// <summary>
		/// The number of element in the buffer.
		/// </summary>
		public ulong GetNbElement()
		{
			ulong rh;

			IntPtr cPtr = UnmanagedHandle;
			rh = IVScaleVizPINVOKE.SoMemoryBuffer_GetNbElement(cPtr);
			return rh;
		}
	}
} // END NAMESPACE IXLAVIK.ScaleViz.Misc
