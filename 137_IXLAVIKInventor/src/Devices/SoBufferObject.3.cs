using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Devices;
using IXLAVIK.Inventor.Caches;



namespace IXLAVIK.Inventor.Devices
{
	/// <B>Abstract class.</B>
	public abstract partial class SoBufferObject : SoDisposable
	{
		/// <summary>
		/// The result is computed once and then cached, so later changes in the type hierarchy are
		/// not seen again.
		/// </summary>
		internal bool IsFullyWrittenInDotNet
		{
			get
			{
				// The disposed check comes first, so a disposed object throws even if the value
				// was already cached.
				if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
				if (m_isFullyWrittenInDotNet == null)
					m_isFullyWrittenInDotNet = _get_IsFullyWrittenInDotNet_Impl();
				return (bool)m_isFullyWrittenInDotNet;
			}
		}

		/// <summary>
		/// Registers the native class type; it may only run after the static constructor has set
		/// classInitialized.
		/// </summary>
		private static void NativeDerivedClassInit()
		{
			if (!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.");
			Module1.SoBufferObjectInitClass();
		}

		/// <summary>
		/// <B>Constructor.</B>
		/// </summary>
		/// <param name="c">constructor command.</param>
		protected internal SoBufferObject(ConstructorCommand c)
			: base(c)
		{
			// If the check throws, the finally block disposes the partly built base object so its
			// handle is not left behind.
			bool constructing = false;
			try
			{
				if (!classInitialized)
					throw new System.Exception("Unexpected behavior of static constructors.");
				constructing = true;
			}
			finally
			{ if (!constructing) base.Dispose(true); }
		}

		/// <summary>
		/// <B>Constructor expects an IntPtr that represents the unmanaged C++ object that this object derives.</B>
		/// </summary>
		/// <param name="obj"><B>IntPtr</B>:  pointer of the Unmanaged C++ object that this object derives.</param>
		/// <param name="c">constructor command.</param>
		protected internal unsafe SoBufferObject(System.IntPtr obj, ConstructorCommand c)
			: base(ConstructorCommand.DontCreateInstance)
		{
			bool constructing = false;
			try
			{
				if (!classInitialized)
					throw new System.Exception("Unexpected behavior of static constructors.");
				System.IntPtr unmanagedObject;
				{
					global::SoBufferObject* objCasted = (global::SoBufferObject*)obj.ToPointer();
					unmanagedObject = new IntPtr(objCasted);
				}
				// The second argument differs from the license wrappers' call.
				SetUnmanagedHandle(unmanagedObject, true);
				InitializeManagedFields();
				// The flag is set last, so any failure before it (including
				// InitializeManagedFields) triggers disposal.
				constructing = true;
			}
			finally
			{ if (!constructing) base.Dispose(true); }
		}
		
		/// <summary>
		/// <B>Map.</B>
		/// Initiates mapping of a buffer object onto another one,
		/// usually to read data from the CPU side (CPU to GPU data transfer).
		/// </summary>
		/// <param name="targetBufferObject"><B>SoBufferObject</B>:  The destination buffer object.</param>
		/// <param name="accessMode"><B>SoBufferObject.AccessModes</B>:  The way the buffer is accessed.</param>
		/// <param name="startPosition"><B>ulong</B>:  Specifies where in the target buffer the map operation starts.</param>
		public void Map(SoBufferObject targetBufferObject, IXLAVIK.Inventor.Devices.SoBufferObject.AccessModes accessMode, ulong startPosition)
		{
			// The "entire buffer" value from the native side is passed as the size, so the mapping
			// runs from startPosition to the end.
			this.Map(targetBufferObject, accessMode, startPosition, Convert.ToUInt64(Module1.SoBufferObjectGetEntireBuffer()));
		}
		/// <summary>
		/// <B>Map.</B>
		/// Enables the mapping of a <see cref="IXLAVIK.Inventor.Devices.SoBufferObject">SoBufferObject</see> onto an host (CPU-side) buffer, meaning the mapped buffer memory belongs to the general-purpose memory where the application lives. <B>See also <see cref="IXLAVIK.Inventor.Devices.SoCpuBufferObject">SoCpuBufferObject</see></B>.
		/// This functionality is particularly useful when an application constructs data on the CPU to be then used as vertex attributes, index data, textures, etc., by the graphics system.
		/// </summary>
		/// <param name="targetBufferObject"><B>SoCpuBufferObject</B>: An host buffer object, which essentially works as a proxy for a CPU memory transfer.</param>
		/// <param name="accessMode"><B>SoBufferObject.AccessModes</B>: The way the buffer is accessed. It's recommended to only use <see cref="IXLAVIK.Inventor.Devices.SoBufferObject.AccessModes.WRITE_ONLY">WRITE_ONLY</see> and <see cref="IXLAVIK.Inventor.Devices.SoBufferObject.AccessModes.READ_ONLY">READ_ONLY</see> since these are most commanly used and will yield the most optimized code.</param>
		public void Map(SoCpuBufferObject targetBufferObject, IXLAVIK.Inventor.Devices.SoBufferObject.AccessModes accessMode)
		{
			// Maps the whole buffer, starting at offset 0.
			this.Map(targetBufferObject, accessMode, 0, Convert.ToUInt64(Module1.SoBufferObjectGetEntireBuffer()));
		}
		/// <summary>
		/// <B>Map.</B>
		/// Enables the mapping of a <see cref="IXLAVIK.Inventor.Devices.SoBufferObject">SoBufferObject</see> onto an host (CPU-side) buffer, meaning the mapped buffer memory belongs to the general-purpose memory where the application lives. <B>See also <see cref="IXLAVIK.Inventor.Devices.SoCpuBufferObject">SoCpuBufferObject</see></B>.
		/// This functionality is particularly useful when an application constructs data on the CPU to be then used as vertex attributes, index data, textures, etc., by the graphics system.
		/// </summary>
		/// <param name="targetBufferObject"><B>SoCpuBufferObject</B>: An host buffer object, which essentially works as a proxy for a CPU memory transfer.</param>
		/// <param name="accessMode"><B>SoBufferObject.AccessModes</B>: The way the buffer is accessed. It's recommended to only use <see cref="IXLAVIK.Inventor.Devices.SoBufferObject.AccessModes.WRITE_ONLY">WRITE_ONLY</see> and <see cref="IXLAVIK.Inventor.Devices.SoBufferObject.AccessModes.READ_ONLY">READ_ONLY</see> since these are most commanly used and will yield the most optimized code.</param>
		/// <param name="startPosition"><B>ulong</B>: Specifies where in the target buffer the map operation starts.</param>
		public void Map(SoCpuBufferObject targetBufferObject, IXLAVIK.Inventor.Devices.SoBufferObject.AccessModes accessMode, ulong startPosition)
		{
			this.Map(targetBufferObject, accessMode, startPosition, Convert.ToUInt64(Module1.SoBufferObjectGetEntireBuffer()));
		}
		/// <summary>
		/// <B>Map.</B>
		/// Same as <see cref="Map(SoCpuBufferObject,IXLAVIK.Inventor.Devices.SoBufferObject.AccessModes)">Map()</see> but with a target generic buffer.
		/// </summary>
		/// <param name="targetBufferObject"></param>
		/// <param name="accessMode"></param>
		public void Map(SoBufferObject targetBufferObject, IXLAVIK.Inventor.Devices.SoBufferObject.AccessModes accessMode)
		{
			this.Map(targetBufferObject, accessMode, 0, Convert.ToUInt64(Module1.SoBufferObjectGetEntireBuffer()));
		}
		/// <summary>
		/// <B>Unlock.</B>
		/// Client code notifies the end of its modifications so that the library knows it has to store it.
		/// Thus, enabling the use in the graphics framework.
		/// </summary>
		public unsafe void UnlockBuffer()
		{
			// The handle is read before the native call. UnmanagedHandle is expected to throw or
			// fail for a disposed object rather than pass zero.
			System.IntPtr __unmanagedThis = UnmanagedHandle;
			// Should be paired with LockBuffer; the native side tracks whether the buffer is
			// locked.
			Module1.SoBufferObjectUnlockBuffer((global::SoBufferObject*)__unmanagedThis.ToPointer());
		}
		/// <summary>
		/// <B>Lock.</B>
		/// When client code modifies a given IXLAVIK buffer (using map, memset, or memcopy...), the buffer is locked so that the library wants have to fetch any captured modification to store it.
		/// It's helpful when it comes to caching data in local memory if/when available.
		/// </summary>
		public unsafe void LockBuffer()
		{
			System.IntPtr __unmanagedThis = UnmanagedHandle;
			Module1.SoBufferObjectLockBuffer((global::SoBufferObject*)__unmanagedThis.ToPointer());
		}
		static bool classInitialized;

		/// Class initialization
		static SoBufferObject()
		{
			// The flag is raised first, because NativeDerivedClassInit below checks it and throws
			// if it is not yet set.
			classInitialized = true;
			unsafe
			{
				// The base static setup must finish before native class registration.
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			}
			NativeDerivedClassInit();
		}

		/// <summary>
		/// <B>Memset.</B>
		/// <p> Initializes the buffer using the input value, possibly pattern-wise arranged by setting the value size. 
		/// <p>
		/// A typical way of clearing the buffer is
		///  <blockquote>
		///		<pre>
		/// -memset(value);
		/// 		</pre>
		/// </blockquote>
		///
		/// Where the value, here, is typically a raw pointer to a structured data.
		/// When setting is performed on a "mapped buffer", then the value size is considered to be 1 byte.
		/// For typed constructs slighly more complex approach is involved:
		///  <blockquote>
		///		<pre>
		/// -Memset(pointerToUint32Value, sizeof(UInt32))
		/// 		 </pre>
		/// </blockquote>
		///	In this case you have filled the buffer of UInt32 with a specific value
		/// if the type of the buffer is for UInt32 elements or you have interlace
		/// the  native IXLAVIK buffer with the specified value according to given the value
		/// size.
		///  <blockquote>
		///		<pre>
		/// -Memset(pointerToUint32Value, sizeof(UInt32), iByteOffset)
		/// 		 </pre>
		/// </blockquote>
		///	 Alternate way of accessing buffer memory can be obtained using  <see cref="Map(ulong, ulong)">Map()</see> 
		/// followed by write operations.
		/// </summary>
		/// <param name="value">initial value</param>
		public void Memset(nint value)
		{
			// Defaults to a value size of 1 byte, offset 0, and the entire buffer as the count.
			this.Memset(value, Convert.ToUInt64(1), System.Convert.ToUInt64(0), Convert.ToUInt64(Module1.SoBufferObjectGetEntireBuffer()));
		}

		/// <summary>
		/// <B>Memset method</B>: Initializes the buffer using the input value, possibly pattern-wise arranged by setting the value size.
		/// A typical way of clearing the buffer is
		///  <blockquote>
		///	<pre>
		/// -u.memset(value);
		/// 	</pre>
		/// </blockquote>
		///
		/// Where the value, here, is typically a raw pointer to a structured data.
		/// When setting is performed on a "mapped buffer", then the value size is considered to be 1 byte.
		/// For typed constructs slighly more complex approach is involved:
		///  <blockquote>
		///	<pre>
		/// -u.memset(pointerToUint32Value, sizeof(UInt32))
		/// 	 </pre>
		/// </blockquote>
		///	In this case you have filled the buffer of UInt32 with a specific value
		/// if the type of the buffer is for UInt32 elements or you have interlace
		/// the  native IXLAVIK buffer with the specified value according to given the value
		/// size.
		///  <blockquote>
		///	<pre>
		/// -u.memset(pointerToUint32Value, sizeof(UInt32), iByteOffset)
		/// 	 </pre>
		/// </blockquote>
		///	 Alternate way of accessing buffer memory can be obtained using <see cref="Map(ulong, ulong)">Map()</see>
		/// followed by write operations.
		/// </summary>
		/// <param name="value">intial value</param>
		/// <param name="valueSize"><B>ulong</B>: interpretation value size.</param>
		public void Memset(nint value, ulong valueSize)
		{
			// Offset 0 and the entire buffer. A valueSize of 4, for example, repeats a 4-byte
			// pattern across the buffer.
			this.Memset(value, valueSize, System.Convert.ToUInt64(0), Convert.ToUInt64(Module1.SoBufferObjectGetEntireBuffer()));
		}

		/// <summary>
		/// <B>Memset.</B>
		/// <p> Initializes the buffer using the input value, possibly pattern-wise arranged by setting the value size. 
		/// <p>
		/// A typical way of clearing the buffer is
		///  <blockquote>
		///	<pre>
		/// -memset(value, valueSize, iOffset);
		/// 	</pre>
		/// </blockquote>
		///
		/// Where the value, here, is typically a raw pointer to a structured data.
		/// When setting is performed on a "mapped buffer", then the value size is considered to be 1 byte.
		/// For typed constructs slighly more complex approach is involved:
		///  <blockquote>
		///		<pre>
		/// -Memset(pointerToUint32Value, sizeof(UInt32))
		/// 		 </pre>
		/// </blockquote>
		///	In this case you have filled the buffer of UInt32 with a specific value
		/// if the type of the buffer is for UInt32 elements or you have interlace
		/// the  native IXLAVIK buffer with the specified value according to given the value
		/// size.
		///  <blockquote>
		///		<pre>
		/// -Memset(pointerToUint32Value, sizeof(UInt32), iByteOffset)
		/// 		 </pre>
		/// </blockquote>
		///	 Alternate way of accessing buffer memory can be obtained using <see cref="Map(ulong, ulong)">Map()</see> 
		/// followed by write operations.
		/// </summary>
		/// <param name="value">initial value</param>
		/// <param name="valueSize">value size</param>
		/// <param name="offset">offset</param>
		public void Memset( nint value, ulong valueSize, ulong offset)
		{
			// The offset is in bytes, and filling runs to the end of the buffer.
			this.Memset(value, valueSize, offset, Convert.ToUInt64(Module1.SoBufferObjectGetEntireBuffer()));
		}

		/// <summary>
		/// <B>GetLongMappingSize method</B>: Obtain a portion of the buffer mapping.
		/// </summary>
		/// <returns>
		/// its size in bytes.
		/// </returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Use GetMappingSize() instead.")]
		public unsafe ulong GetLongMappingSize()
		{
			System.IntPtr __unmanagedThis = UnmanagedHandle;
			// Same native call as GetMappingSize; only kept for older callers.
			return Module1.SoBufferObjectGetMappingSize((global::SoBufferObject*)__unmanagedThis.ToPointer());
		}

		/// <summary>
		/// <B>GetLongMappingStartPosition method</B>: Obtain a portion of the buffer mapping.
		/// </summary>
		/// <returns>
		/// its start position in bytes from the origin of the buffer.
		/// </returns>
		[Obsolete("Use GetMappingStartPosition() instead.")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe ulong GetLongMappingStartPosition()
		{
			System.IntPtr __unmanagedThis = UnmanagedHandle;
			return Module1.SoBufferObjectGetMappingStartPosition((global::SoBufferObject*)__unmanagedThis.ToPointer());
		}

		/// <summary>
		/// <B>Memcpy</B>. Copies a given buffer object locally. This is how a type of data is converted into a type that is more
		/// appropriate for rendering.
		/// </summary>
		/// <param name="sourceBufferObject"><B>SoCpuBufferObject</B>: The buffer object to be copied.</param>
		public void Memcpy(SoCpuBufferObject sourceBufferObject)
		{
			// Copies the whole source into the destination at offset 0.
			this.Memcpy(sourceBufferObject, System.Convert.ToUInt64(0), System.Convert.ToUInt64(0), Convert.ToUInt64(Module1.SoBufferObjectGetEntireBuffer()));
		}
		/// <summary>
		/// <B>Memcpy</B>. Same as <see cref="Memcpy(SoCpuBufferObject)">Memcpy()</see> but here a buffer object destination offset can be specified.
		/// </summary>
		/// <param name="sourceBufferObject"><B>SoCpuBufferObject</B>: The buffer object to be copied.</param>
		/// <param name="destOffset"><B>ulong</B>: The destination buffer object offset.</param>
		public void Memcpy(SoCpuBufferObject sourceBufferObject, ulong destOffset)
		{
			// Argument order is destOffset, then sourceOffset, which is the reverse of the
			// parameter names some callers expect.
			this.Memcpy(sourceBufferObject, destOffset, System.Convert.ToUInt64(0), Convert.ToUInt64(Module1.SoBufferObjectGetEntireBuffer()));
		}
		/// <summary>
		/// <B>Memcpy</B>. Same as <see cref="Memcpy(SoCpuBufferObject,ulong)">Memcpy()</see> but here a source buffer offset can also be specified.
		/// </summary>
		/// <param name="sourceBufferObject"><B>SoCpuBufferObject</B>: The buffer object to be copied.</param>
		/// <param name="sourceOffset"><B>ulong</B>: The source buffer offset.</param>
		/// <param name="destOffset"><B>ulong</B>: The destination buffer object offset.</param>
		public void Memcpy(SoCpuBufferObject sourceBufferObject, ulong destOffset, ulong sourceOffset)
		{
			// Note the order: the destination offset comes before the source offset.
			this.Memcpy(sourceBufferObject, destOffset, sourceOffset, Convert.ToUInt64(Module1.SoBufferObjectGetEntireBuffer()));
		}
		/// <summary>
		/// <B>Memcpy</B>. Copies a given buffer object locally. This is how a type of data is converted into a type that is more
		/// appropriate for rendering.
		/// </summary>
		/// <param name="sourceBufferObject"><B>SoBufferObject</B>: The buffer object to be copied.</param>
		public void Memcpy(SoBufferObject sourceBufferObject)
		{
			this.Memcpy(sourceBufferObject, System.Convert.ToUInt64(0), System.Convert.ToUInt64(0), Convert.ToUInt64(Module1.SoBufferObjectGetEntireBuffer()));
		}
		/// <summary>
		/// <B>Memcpy</B>. Same as <see cref="Memcpy(SoBufferObject)">Memcpy()</see> but here a buffer object destination offset can be specified.
		/// </summary>
		/// <param name="sourceBufferObject"><B>SoBufferObject</B>: The buffer object to be copied.</param>
		/// <param name="destOffset"><B>ulong</B>: The destination buffer object offset.</param>
		public void Memcpy(SoBufferObject sourceBufferObject, ulong destOffset)
		{
			this.Memcpy(sourceBufferObject, destOffset, System.Convert.ToUInt64(0), Convert.ToUInt64(Module1.SoBufferObjectGetEntireBuffer()));
		}
		/// <summary>
		/// <B>Memcpy</B>. Copies a given buffer object locally. This is how a type of data is converted into a type that is more
		/// appropriate for rendering.
		/// </summary>
		/// <param name="sourceBufferObject"><B>SoBufferObject</B>: The buffer object to be copied.</param>
		/// <param name="destOffset"><B>ulong</B>:  The destination buffer object offset.</param>
		/// <param name="sourceOffset"><B>ulong</B>: The source buffer offset.</param>
		public void Memcpy(SoBufferObject sourceBufferObject, ulong destOffset, ulong sourceOffset)
		{
			// Overload resolution picks the SoCpuBufferObject variants when the static type is
			// SoCpuBufferObject.
			this.Memcpy(sourceBufferObject, destOffset, sourceOffset, Convert.ToUInt64(Module1.SoBufferObjectGetEntireBuffer()));
		}
		/// <summary>
		/// <B>GetMappingStartPosition method</B>: Obtain a portion of the buffer mapping.
		/// </summary>
		/// <returns><B>ulong</B>: its start position in bytes from the origin of the buffer.</returns>
		public unsafe ulong GetMappingStartPosition()
		{
			System.IntPtr __unmanagedThis = UnmanagedHandle;
			return Module1.SoBufferObjectGetMappingStartPosition((global::SoBufferObject*)__unmanagedThis.ToPointer());
		}
		/// <summary>
		/// <B>Initialize map.</B>
		/// </summary>
		/// <param name="startPosition"></param>
		/// <param name="size"></param>
		public unsafe void SetMappingZoneInformation(ulong startPosition, ulong size)
		{
			// Values are copied into locals before the native call, with no range check on them.
			ulong __in_startPosition = startPosition;
			ulong __in_size = size;
			System.IntPtr __unmanagedThis = UnmanagedHandle;
			Module1.SoBufferObjectSetMappingZoneInformation((global::SoBufferObject*)__unmanagedThis.ToPointer(), __in_startPosition, __in_size);
		}
		/// <summary>
		/// <B>GetMappingSize method</B>: Obtain a portion of the buffer mapping.
		/// </summary>
		/// <returns><B>ulong</B>: its size in bytes.</returns>
		public unsafe ulong GetMappingSize()
		{
			System.IntPtr __unmanagedThis = UnmanagedHandle;
			return Module1.SoBufferObjectGetMappingSize((global::SoBufferObject*)__unmanagedThis.ToPointer());
		}

		/// <summary>
		/// <B>Access mode query function, for buffer mapping</B>
		/// </summary>
		/// <returns>
		/// the buffer's access mode.
		/// </returns>
		public unsafe IXLAVIK.Inventor.Devices.SoBufferObject.AccessModes GetMappingAccessMode()
		{
			IXLAVIK.Inventor.Devices.SoBufferObject.AccessModes __result0;
			System.IntPtr __unmanagedThis = UnmanagedHandle;
			// Cast directly, so the managed AccessModes values must match the native numbering.
			__result0 = (IXLAVIK.Inventor.Devices.SoBufferObject.AccessModes) Module1.SoBufferObjectGetMappingAccessMode((global::SoBufferObject*)__unmanagedThis.ToPointer());
			return __result0;
		}

		/// <summary>
		/// <B>GetContext method:</B> Every buffer is bound to a device context. If the buffer is a mapped buffer then the context from the mapped buffer
		/// is returned.
		/// </summary>
		/// <returns>
		/// a device context.
		/// </returns>
		public unsafe SoDeviceContext GetContext()
		{
			global::SoDeviceContext* __result0;
			SoDeviceContext __mcppresult0 = null;
			SoDeviceContext __ret = null;
			System.IntPtr __unmanagedThis = UnmanagedHandle;
			__result0 = Module1.SoBufferObjectGetContext((global::SoBufferObject*)__unmanagedThis.ToPointer());
			// A null native context returns null instead of an empty wrapper.
			if (__result0 == null)
			{
				return null;
			}
			else
			{
				{
					// Each call builds a wrapper through the native factory, so two calls may give
					// different managed objects for one context.
					__mcppresult0 = Module1.ConstructSoDeviceContext(__result0, typeof(SoDeviceContext));
				}
				__ret = __mcppresult0;
				return __ret;
			}
		}

		/// <summary>
		/// <B>GetMappedBufferObject method:</B> For a mapped buffer the method returns the bounded buffer object, Null is returned if the buffer is not a mapped
		/// one.
		/// </summary>
		/// <returns>
		/// the bounded buffer object.
		/// </returns>
		public unsafe SoBufferObject GetMappedBufferObject()
		{
			global::SoBufferObject* __result0;
			SoBufferObject __mcppresult0 = null;
			SoBufferObject __ret = null;
			System.IntPtr __unmanagedThis = UnmanagedHandle;
			__result0 = Module1.SoBufferObjectGetMappedBufferObject((global::SoBufferObject*)__unmanagedThis.ToPointer());
			// Null here means this buffer is not mapped.
			if (__result0 == null)
			{
				return null;
			}
			else
			{
				{
					// A new wrapper is built for the native pointer, typed as the base class.
					__mcppresult0 = Module1.ConstructSoBufferObject(__result0, typeof(SoBufferObject));
				}
				__ret = __mcppresult0;
				return __ret;
			}
		}
		
		/// <summary>
		/// <B>Set buffer mapping access mode for read and write access.</B>
		/// </summary>
		/// <param name="accessMode"><B>AccessModes</B>: Accessing mode for buffer mapping.</param>
		public unsafe void SetMappingAccessMode(IXLAVIK.Inventor.Devices.SoBufferObject.AccessModes accessMode)
		{
			System.IntPtr __unmanagedThis = UnmanagedHandle;
			// The cast relies on the managed and native enums sharing the same numbering.
			Module1.SoBufferObjectSetMappingAccessMode((global::SoBufferObject*)__unmanagedThis.ToPointer(), (global::SoBufferObject.AccessMode) accessMode);
		}
		/// <summary>
		/// <p><B>SetMappedBufferObject.</B></p>
		/// <p>Setting a buffer object vicariously to another one</p>
		/// </summary>
		/// <param name="bufferObject"><B>SoBufferObject</B>: The buffer object to bind with.</param>
		public unsafe void SetMappedBufferObject(SoBufferObject bufferObject)
		{
			System.IntPtr __in_bufferObject;
			{
				// GetUnmanagedHandle is static here, so it is given the argument object rather
				// than this one.
				System.IntPtr tmp_bufferObject = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(bufferObject);
				__in_bufferObject = new IntPtr(tmp_bufferObject.ToPointer());
			}
			System.IntPtr __unmanagedThis = UnmanagedHandle;
			Module1.SoBufferObjectSetMappedBufferObject((global::SoBufferObject*)__unmanagedThis.ToPointer(), (global::SoBufferObject*)__in_bufferObject.ToPointer());
			// Keeps the argument alive until the native call has returned, so the GC cannot
			// finalize it and free the native object mid-call.
			GC.KeepAlive(bufferObject);
		}

		/// <summary>
		/// <B>GetBufferObjectCache method.</B>
		/// </summary>
		/// <returns><see cref="IXLAVIK.Inventor.Caches.SoCpuBufferObjectCache">SoCpuBufferObjectCache</see>: A pointer to the cache instance.</returns>
		public unsafe static IXLAVIK.Inventor.Caches.SoCpuBufferObjectCache GetBufferObjectCache()
		{
			// This static method can be reached without an instance, so it checks the static setup
			// itself.
			if (!classInitialized)
			throw new System.Exception("Unexpected behavior of static constructors.");
			global::SoCpuBufferObjectCache* __result0;
			SoCpuBufferObjectCache __mcppresult0 = null;
			SoCpuBufferObjectCache __ret = null;
			__result0 = Module1.SoBufferObjectGetBufferObjectCache();
			// The cache may be absent, in which case null is returned.
			if (__result0 == null)
			{
				return null;
			}
			else
			{
				{
					__mcppresult0 = Module1.ConstructSoCpuBufferObjectCache(__result0, typeof(IXLAVIK.Inventor.Caches.SoCpuBufferObjectCache));
				}
				__ret = __mcppresult0;
				return __ret;
			}
		}
	}
}
