/*
 * Wraps a native raster image whose pixels come from a managed byte array, a native array or a
 * buffer object. With the NO_COPY policy the native image goes on using the caller's memory, so
 * the wrapper holds a GCHandle on it: a pinned handle on the constructor's array, and a normal
 * handle on the array given to SetBuffer. DisposeInternal frees both handles and then schedules
 * the native image for deletion through DeleteNative. Each SetBuffer call releases the previous
 * handle before it may take a new one. GetBuffer builds a native array view sized from the image
 * size and the component count.
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::System.Diagnostics;
using global::System.Linq;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::System.Text;
using global::System.Xml.Serialization;

namespace IXLAVIK.Inventor.Image
{
	public partial class SbRasterImage : SoNetBase
	{
		/// <summary>
		/// Created once in a static field, so the same delegate instance is passed to every
		/// ScheduleDelete call for this type.
		/// </summary>
		private static SoNetBase.DeleteDelegate deleteDelegate = DeleteNative;

		/// <summary>
		/// Deletes the native object the wrapper owns.
		/// </summary>
		private static unsafe void DeleteNative(System.IntPtr handle)
		{
		    global::Module1.SbRasterImage_delete((global::SbRasterImage*)handle.ToPointer());
		}

		/// <summary>
		/// Normal handle on the array last given to SetBuffer with NO_COPY. It keeps that array
		/// object from being collected while the native image may still read it.
		/// </summary>
		private System.Runtime.InteropServices.GCHandle m_setBuffer_buffer_StrongReference;
		/// <summary>
		/// Pinned handle on the constructor's byte array under NO_COPY. The array can then neither
		/// move nor be collected while the native image points into it.
		/// </summary>
		private System.Runtime.InteropServices.GCHandle m_SbRasterImage_bytes_StrongReference;

		/// <summary>
		/// Frees the SetBuffer handle if it is still allocated. Free clears the field's handle, so
		/// when DisposeInternal has already freed it, the IsAllocated test makes this a no-op.
		/// </summary>
		private void SbRasterImageDispose([MarshalAs(UnmanagedType.U1)] System.Boolean disposingManaged)
		{
			if(m_setBuffer_buffer_StrongReference.IsAllocated)
			{
				m_setBuffer_buffer_StrongReference.Free();
			}
			GC.KeepAlive(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] System.Boolean disposingManaged)
		{
			if (!HasDispose)
			{
				// destroy strongly referenced instances
				if(m_SbRasterImage_bytes_StrongReference.IsAllocated)
				{
					m_SbRasterImage_bytes_StrongReference.Free();
				}
				if(m_setBuffer_buffer_StrongReference.IsAllocated)
				{
					m_setBuffer_buffer_StrongReference.Free();
				}

				// Runs after both handles are freed, so its own IsAllocated check finds nothing
				// left to free.
				SbRasterImageDispose(disposingManaged);
				
				if(DeleteUnmanagedWhenDisposing)
				{
					// A zero handle means the wrapper never got a native image. Trace.Fail reports
					// this, and no delete is scheduled.
					if (UnmanagedHandleNoThrow != IntPtr.Zero)
					{
						IntPtr objectToDelete = UnmanagedHandleNoThrow;
						PanObjectManager.ScheduleDelete(deleteDelegate, objectToDelete, this.GetType(), disposingManaged);
					}
					else
					{
						Trace.Fail(String.Format("Attempt to schedule delete of an uninitialized managed object of type {0}", GetType().FullName));
					}
				}
			}

			base.DisposeInternal(disposingManaged);
		}

		///<summary>Obsolete since Open Inventor 9.4.0.0. Use SbRasterImage constructor with SoBufferObject instead.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[System.Obsolete("Obsolete since Open Inventor 9.4.0.0. Use SbRasterImage constructor with SoBufferObject instead.")]
		public SbRasterImage(SbVec2s size, SbRasterImage.Components components, byte[] bytes) : base(SoNetBase.ConstructorCommand.INTERNAL)
		{
			// The obsolete constructors always pass COPY. No handle is taken, and the caller may
			// reuse or change the array afterwards.
			CommonConstructor(size, components, bytes, CopyPolicies.COPY);
			this.InitializeManagedFields();
		}

		///<summary>Obsolete since Open Inventor 9.4.0.0. Use SbRasterImage constructor with SoBufferObject instead.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[System.Obsolete("Obsolete since Open Inventor 9.4.0.0. Use SbRasterImage constructor with SoBufferObject instead.")]
		public SbRasterImage(SbVec2i32 size, SbRasterImage.Components components, byte[] bytes) : base(SoNetBase.ConstructorCommand.INTERNAL)
		{
			CommonConstructor(size, components, bytes, CopyPolicies.COPY);
			this.InitializeManagedFields();
		}

		/// <summary>
		/// Sets no unmanaged handle here. Native calls on the object depend on one being set later
		/// through SetUnmanagedHandle.
		/// </summary>
		protected internal SbRasterImage(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		/// <summary>
		/// Adopts an existing native image pointer and stores it as the handle before
		/// InitializeManagedFields runs.
		/// </summary>
		protected internal unsafe SbRasterImage(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.INTERNAL)
		{
			global::SbRasterImage* nativePtr = (global::SbRasterImage*)(void*)obj;
			SetUnmanagedHandle(new System.IntPtr(nativePtr));

			this.InitializeManagedFields();
		}

		/// <summary>
		/// GetComponents and SetComponents cast these values straight to and from the native
		/// Components enum, so each value crosses as the number written here. UNKNOWN is -1.
		/// </summary>
		public enum Components
		{
			UNKNOWN				= -1,
			LUMINANCE			= 1,
			LUMINANCE_TRANSPARENCY	= 2,
			RGB				= 3,
			RGB_TRANSPARENCY			= 4,
			RGBE				= 5
		};
		/// <summary>
		/// Cast by number to the native CopyPolicy: COPY is 0 and NO_COPY is 1.
		/// </summary>
		public enum CopyPolicies
		{
			COPY				= 0,
			NO_COPY			= 1
		};

		public unsafe void SetBuffer(IXLAVIK.Inventor.Generic.SbNativeArray<byte> buffer, SbRasterImage.CopyPolicies copyPolicy)
		{
			// An empty buffer is rejected with ArgumentException before any native call.
			if (buffer.Length == 0L)
			{
				throw new System.ArgumentException();
			}
			global::SbRasterImage* __this__ = (global::SbRasterImage*)UnmanagedHandle;
			byte* p0 = (byte*)buffer.DataPointer;
			global::SbRasterImage.CopyPolicy p1 = (global::SbRasterImage.CopyPolicy)copyPolicy;
			global::Module1.ctau(__this__, p0, p1);

			// Releases the handle from an earlier SetBuffer, so at most one SetBuffer array is
			// held at a time.
			if(m_setBuffer_buffer_StrongReference.IsAllocated)
			{
				m_setBuffer_buffer_StrongReference.Free();
			}

			// Only NO_COPY keeps the caller's array referenced. With COPY, any earlier handle has
			// just been freed and no new one is taken.
			if(buffer != null && copyPolicy == CopyPolicies.NO_COPY)
			{
				GCHandle tempGcHandle;
				// A Normal handle keeps the array object alive without pinning it.
				tempGcHandle = System.Runtime.InteropServices.GCHandle.Alloc(buffer, GCHandleType.Normal);
				m_setBuffer_buffer_StrongReference = tempGcHandle;
			}
			
			GC.KeepAlive(this);
		}

		public void SetBuffer(IXLAVIK.Inventor.Generic.SbNativeArray<byte> buffer)
		{
			// Defaults to COPY, so no handle on the buffer is kept.
			SetBuffer(buffer, CopyPolicies.COPY);
		}

		public unsafe void SetBuffer(IXLAVIK.Inventor.Devices.SoBufferObject bufferObject)
		{
			global::SbRasterImage* __this__ = (global::SbRasterImage*)UnmanagedHandle;
			global::SoBufferObject* bufferObject1 = (global::SoBufferObject*)SoNetBase.GetUnmanagedHandle(bufferObject);
			global::Module1.ctau(__this__, bufferObject1);

			// The buffer object's wrapper is kept alive until the native call has taken its
			// pointer.
			GC.KeepAlive(bufferObject);
			GC.KeepAlive(this);
		}

		///<summary>Obsolete since Open Inventor 9.4.0.0. Use SbRasterImage::setBuffer(SoBufferObject* bufferObject) instead.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[System.Obsolete("Obsolete since Open Inventor 9.4.0.0. Use SbRasterImage::setBuffer(SoBufferObject* bufferObject) instead.")]
		public void SetBuffer(byte[] buffer)
		{
			// Sends the array, with COPY, through SetBuffer(byte[], CopyPolicies), which wraps it
			// in an SbNativeArray.
			SetBuffer(buffer, CopyPolicies.COPY);
		}

		public unsafe IXLAVIK.Inventor.Devices.SoBufferObject GetBufferObject()
		{
			global::SbRasterImage* __this__ = (global::SbRasterImage*)UnmanagedHandle;
			global::SoBufferObject* __result0__;
			__result0__ = global::Module1.cuhq(__this__);
			// A null native buffer object yields null rather than a wrapper.
			if (__result0__ == null)
			{
				GC.KeepAlive(this);
				return null;
			}
			// Module1.bomw turns the native pointer into a managed object of type SoBufferObject.
			// The as cast gives null if the object is of another type.
			SoNetBase __result1__ = global::Module1.bomw(__result0__, typeof(IXLAVIK.Inventor.Devices.SoBufferObject));
			GC.KeepAlive(this);
			return (__result1__ as IXLAVIK.Inventor.Devices.SoBufferObject);
		}

		public unsafe CopyPolicies GetCopyPolicy()
		{
			global::SbRasterImage* __this__ = (global::SbRasterImage*)UnmanagedHandle;
			global::SbRasterImage.CopyPolicy __result0__;
			__result0__ = global::Module1.cuhg(__this__);
			GC.KeepAlive(this);
			return (CopyPolicies)__result0__;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe System.Boolean RemoveAlphaChannel()
		{
			global::SbRasterImage* __this__ = (global::SbRasterImage*)UnmanagedHandle;
			int __result0__;
			__result0__ = global::Module1.cuhr(__this__);
			System.Boolean __result1__;
			// The native result is an int. Zero maps to false and any other value to true.
			if(__result0__ == 0)
			{
				__result1__ = false;
			}
			else
			{
				__result1__ = true;
			}
			GC.KeepAlive(this);
			return __result1__;
		}

		public unsafe System.Int32 GetNumMipmaps()
		{
			global::SbRasterImage* __this__ = (global::SbRasterImage*)UnmanagedHandle;
			int __result0__;
			__result0__ = global::Module1.cuhf(__this__);
			GC.KeepAlive(this);
			return __result0__;
		}

		public unsafe System.Int32 GetComponentsSize()
		{
			global::SbRasterImage* __this__ = (global::SbRasterImage*)UnmanagedHandle;
			int __result0__;
			__result0__ = global::Module1.cuho(__this__);
			GC.KeepAlive(this);
			return __result0__;
		}

		public unsafe SbRasterImage.Components GetComponents()
		{
			global::SbRasterImage* __this__ = (global::SbRasterImage*)UnmanagedHandle;
			global::SbRasterImage.Components __result0__;
			__result0__ = global::Module1.cuhn(__this__);
			GC.KeepAlive(this);
			return (SbRasterImage.Components)__result0__;
		}

		public unsafe void SetComponents(SbRasterImage.Components comp)
		{
			global::SbRasterImage* __this__ = (global::SbRasterImage*)UnmanagedHandle;
			global::SbRasterImage.Components p0 = (global::SbRasterImage.Components)comp;
			global::Module1.cuhm(__this__, p0);
			GC.KeepAlive(this);
		}

		///<summary>Obsolete since Open Inventor 9.4.0.0. Use SbRasterImage::getBufferObject() instead.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[System.Obsolete("Obsolete since Open Inventor 9.4.0.0. Use SbRasterImage::getBufferObject() instead.")]
		public unsafe IXLAVIK.Inventor.Generic.SbNativeArray<byte> GetBuffer()
		{
			global::SbRasterImage* __this__ = (global::SbRasterImage*)UnmanagedHandle;
			int buffersize;
			SbVec2i32 size;
			SbVec2i32 size_1;

			byte* p0 = global::Module1.cuhs(__this__);
			size_1 = GetSize_i32();
			size = GetSize_i32();
			// Pixel count is width times height. For example, a 640 by 480 RGB image with 3
			// components gives 640 * 480 * 3 = 921600 bytes in the returned array.
			buffersize = size[0] * size_1[1];
			// The returned array is a view over the native pixel pointer from Module1.cuhs, sized
			// by component count times pixel count.
			IXLAVIK.Inventor.Generic.SbNativeArray<byte> __result0__ = IXLAVIK.Inventor.Generic.SbNativeArrayFactory<byte>.CreateInstance(p0, GetComponentsCount() * buffersize, true);
			GC.KeepAlive(this);
			return __result0__;
		}

		public unsafe System.Int32 GetComponentsCount()
		{
			global::SbRasterImage* __this__ = (global::SbRasterImage*)UnmanagedHandle;
			int __result0__;
			__result0__ = global::Module1.cuhp(__this__);
			GC.KeepAlive(this);
			return __result0__;
		}


		/// <summary>
		/// Makes the native image of the given size and components over the bytes; with NO_COPY the
		/// array is pinned for the life of the image.
		/// </summary>
		private unsafe void CommonConstructor(SbVec2i32 size, SbRasterImage.Components components, byte[] bytes, SbRasterImage.CopyPolicies copyPolicy)
		{
			// fixed pins the array only for the native constructor call. A null or empty array
			// yields a null pointer.
			fixed (byte* data = bytes)
			{
				SetUnmanagedHandle(new IntPtr(global::Module1.SbRasterImage_new((global::SbVec2i32*)&size, (int)components, data, (int)copyPolicy)));
			}
			// Under NO_COPY the array must stay put after fixed ends, so it is pinned again
			// through a GCHandle until the image is disposed.
			if (bytes != null && copyPolicy == CopyPolicies.NO_COPY)
			{
				m_SbRasterImage_bytes_StrongReference = GCHandle.Alloc(bytes, GCHandleType.Pinned);
			}
		}

		private void CommonConstructor(SbVec2s size, SbRasterImage.Components components, byte[] bytes, SbRasterImage.CopyPolicies copyPolicy)
		{
			// Widens the short size to 32 bits. For example, (256, 128) becomes SbVec2i32(256,
			// 128).
			CommonConstructor(new SbVec2i32(size[0], size[1]), components, bytes, copyPolicy);
		}

		/// <summary>
		/// Sets the pixels from a managed array; with NO_COPY the array stays in use by the image.
		/// </summary>
		public void SetBuffer(byte[] buffer, SbRasterImage.CopyPolicies copyPolicy)
		{
			// Wraps the managed array in an SbNativeArray. That wrapper is what SetBuffer checks
			// for length and, under NO_COPY, holds with a GCHandle.
			SetBuffer(new IXLAVIK.Inventor.Generic.SbNativeArray<byte>(buffer), copyPolicy);
		}

		/// <summary>
		/// The size of the image, in pixels.
		/// </summary>
		private unsafe SbVec2i32 GetSize_i32()
		{
			// Marshals 8 bytes, the two Int32 components, from the pointer the native size call
			// returns.
			SbVec2i32 size = SbUtils.Marshall<SbVec2i32>((IntPtr)global::Module1.SbRasterImage_getSize_i32((global::SbRasterImage*)UnmanagedHandle), 8);
			GC.KeepAlive(this);
			return size;
		}
	}

}
