using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Devices;
using IXLAVIK.Inventor.Generic;

namespace IXLAVIK.Inventor.Devices
{
	/// <summary>
	/// Base class for CPU and device mem buffer object.
	/// </summary>
	public abstract partial class SoBufferObject : SoDisposable
	{
		internal bool IsFullyWrittenInDotNet
		{
			get 
			{
				// Disposed wrappers throw instead of answering from the cache.
				if (this.HasDispose) {
					throw new System.ObjectDisposedException("Object already disposed." );
				}
				// The result is computed once and cached, since it cannot change during the
				// wrapper's lifetime.
				if (this.m_isFullyWrittenInDotNet.HasValue) {
					bool returnValue = (bool)(this.m_isFullyWrittenInDotNet);
					System.GC.KeepAlive(this);
					return returnValue;
				}
				this.m_isFullyWrittenInDotNet = (bool)(_get_IsFullyWrittenInDotNet_Impl());
				bool retValueIsFullyWrittenInDotNet = (bool)(this.m_isFullyWrittenInDotNet);
				System.GC.KeepAlive(this);
				return retValueIsFullyWrittenInDotNet;
			}
		}
		private static void NativeDerivedClassInit()
		{
			if (classInitialized == false)
			{
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			// Native per-class setup for buffer objects, run once from the static constructor.
			NativeMethods.SoBufferObject_init();
		}

		protected internal SoBufferObject(ConstructorCommand c)
			: base(c)
		{
			bool okConstructor = false;
			try
			{
				// Guards against construction before the static constructor has set
				// classInitialized.
				if (classInitialized == false)
				{
					throw new System.Exception("Unexpected behavior of static constructors.");
				}
				okConstructor = true;
			}
			finally
			{
				if (!okConstructor)
				{
					base.Dispose(true);
				}
			}
		}
		protected internal unsafe SoBufferObject( IntPtr obj, ConstructorCommand c ) : base( ConstructorCommand.DontCreateInstance )
		{
			bool okConstructor = false;
			try {
				if (!classInitialized) {
					throw new System.Exception("Unexpected behavior of static constructors." );
				}
				// Wraps an existing native buffer; if this fails the finally block disposes the
				// base.
				this.SetUnmanagedHandle( new IntPtr((void*)((global::SoBufferObject*)obj)), true );
				this.InitializeManagedFields();
				okConstructor = true;
			}
			finally
			{
				if (!okConstructor) 
				{
					base.Dispose(true);
				}
			}
		}
		/// <summary>
		/// Map the buffer object to the targetBufferObject using the specified access mode.
		/// </summary>
		/// <param name="targetBufferObject">
		///     The mapped buffer.
		/// </param>
		/// <param name="accessMode">
		///     The access mode. (see AccessModes)
		/// </param>
		public void Map(SoBufferObject targetBufferObject, SoBufferObject.AccessModes accessMode)
		{
			// MAX_SIZE as the size means the mapping extends from the start position to the end of
			// the buffer.
			this.Map(targetBufferObject,accessMode,0,(ulong)NativeMethods.SoBufferObject_MAX_SIZE());
		}
		/// <summary>
		/// Map the buffer object to the targetBufferObject using the specified access mode and position.
		/// </summary>
		/// <param name="targetBufferObject">
		///     The mapped buffer.
		/// </param>
		/// <param name="accessMode">
		///     The access mode. (see AccessModes)
		/// </param>
		/// <param name="startPosition">
		///     The start position in the buffer.
		/// </param>
		public void Map(SoBufferObject targetBufferObject, SoBufferObject.AccessModes accessMode, ulong startPosition)
		{
			// Same as the mapping above but starting at startPosition; the size still runs to the
			// end of the buffer.
			this.Map(targetBufferObject,accessMode,startPosition,(ulong)NativeMethods.SoBufferObject_MAX_SIZE());
		}
		/// <summary>
		/// Map the buffer object memory for internal read or write access based on the given access mode.
		/// </summary>
		/// <param name="accessMode">
		///     The access mode. (see AccessModes)
		/// </param>
		public SbNativeArray<byte> Map(SoBufferObject.AccessModes accessMode)
		{
			// Maps the whole buffer, from offset 0 with size MAX_SIZE.
			var returnValue = this.Map(accessMode,0,(ulong)NativeMethods.SoBufferObject_MAX_SIZE());
			GC.KeepAlive(this);
			return returnValue;
		}

		/// <summary>
		/// Map the buffer object memory for internal read or write access based on the given access mode.
		/// </summary>
		/// <param name="accessMode">
		///     The access mode. (see AccessModes)
		/// </param>
		/// <param name="offset">The offset in bytes to starts accessing rom or to.</param>
		public SbNativeArray<byte> Map(SoBufferObject.AccessModes accessMode, ulong offset)
		{
			// Maps from offset to the end of the buffer.
			var returnValue = this.Map(accessMode,offset,(ulong)NativeMethods.SoBufferObject_MAX_SIZE());
			GC.KeepAlive(this);
			return returnValue;
		}
		static SoBufferObject()
		{
			// Set before the native setup runs, because NativeDerivedClassInit throws if the flag
			// is still false.
			classInitialized = true;
			
			//Init
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			// init native methods.
			NativeDerivedClassInit();
		}
		/// <summary>
		/// Unblock the buffer data stored in CPU memory (USM address) after modification
		/// and restore normal behavior when updating texture content.
		/// </summary>
		public unsafe void UnlockBuffer()
		{
			var unmanagedPtr = this.UnmanagedHandle;
			// Must follow LockBuffer once modifications are done, so that texture updates go back
			// to normal.
			NativeMethods.SoBufferObject_unlockBuffer( (global::SoBufferObject *)unmanagedPtr.ToPointer() );
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Block the memory used by the buffer so that modifications can be safely
		/// made.
		/// </summary>
		public unsafe void LockBuffer()
		{
			var unmanagedPtr = this.UnmanagedHandle;
			// Pair each lock with an UnlockBuffer call.
			NativeMethods.SoBufferObject_lockBuffer( (global::SoBufferObject *)unmanagedPtr.ToPointer() );
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Fill the buffer from start with the given value.
		/// </summary>
		/// <param name="value">
		///    The value t fill the buffer with.
		/// </param>
		/// <param name="valueSize">
		///    The size in bytes of the value.
		/// </param>
		public void Memset(IntPtr value, ulong valueSize)
		{
			// Fills the whole buffer with repeated copies of the valueSize-byte value.
			this.Memset(value,valueSize,0,(ulong)NativeMethods.SoBufferObject_MAX_SIZE());
		}
		/// <summary>
		/// Fill the buffer memory at the given offset with the given value.
		/// </summary>
		/// <param name="value">
		///    The value t fill the buffer with.
		/// </param>
		/// <param name="valueSize">
		///    The size in bytes of the value.
		/// </param>
		/// <param name="offset">
		///    The offset from which to fill.
		/// </param>
		public void Memset(IntPtr value, ulong valueSize, ulong offset)
		{
			this.Memset(value,valueSize,offset,(ulong)NativeMethods.SoBufferObject_MAX_SIZE());
		}
		/// <summary>
		/// Fill the buffer memory from index 0 with the given one-byte value.
		/// </summary>
		/// <param name="value">
		///    The value t fill the buffer with.
		/// </param>
		public void Memset(IntPtr value)
		{
			// The value is one byte wide, so every byte from 0 to the end receives it.
			this.Memset(value,(ulong)1,0,(ulong)NativeMethods.SoBufferObject_MAX_SIZE());
		}
		/// <summary>
		/// Copy the source buffer into the buffer. The source buffer is *not*
		/// changed. All data is copied.
		/// </summary>
		/// <param name="sourceBufferObject">
		///    The source buffer.
		/// </param>
		public void Memcpy( SoBufferObject sourceBufferObject)
		{
			// Copies the whole source into this buffer, starting at 0 on both sides.
			this.Memcpy(sourceBufferObject,0,0,(ulong)NativeMethods.SoBufferObject_MAX_SIZE());
		}
		/// <summary>
		/// Copy the source buffer into the buffer at the given offset. The source
		/// buffer is *not* changed. All data is copied.
		/// </summary>
		/// <param name="sourceBufferObject">
		///    The source buffer.
		/// </param>
		/// <param name="destOffset">
		///    The offset at which data are copied into this buffer.
		/// </param>
		public void Memcpy(SoBufferObject sourceBufferObject, ulong destOffset)
		{
			this.Memcpy(sourceBufferObject,destOffset,0,(ulong)NativeMethods.SoBufferObject_MAX_SIZE());
		}
		/// <summary>
		/// Copy the source buffer into the buffer at the given offset. The source
		/// buffer is *not* changed. Data is copied starting at the source offset.
		/// </summary>
		/// <param name="sourceBufferObject">
		///    The source buffer.
		/// </param>
		/// <param name="destOffset">
		///    The offset at which data are copied into this buffer.
		/// </param>
		/// <param name="sourceOffset">
		///    The offset at which data are copied from source buffer.
		/// </param>
		public void Memcpy( SoBufferObject sourceBufferObject, ulong destOffset, ulong sourceOffset)
		{
			// MAX_SIZE as the size means everything from sourceOffset to the end of the source is
			// copied.
			this.Memcpy(sourceBufferObject,destOffset,sourceOffset,(ulong)NativeMethods.SoBufferObject_MAX_SIZE());
		}
		/// <summary>
		/// This provides a way to determine the type of access we have on the mapped buffer object.
		/// </summary>
		/// <returns>
		/// Returns the mapped buffer's access mode (see AccessModes).
		/// </returns>
		public unsafe SoBufferObject.AccessModes GetMappedBufferObjectAccessMode()
		{
			SoBufferObject.AccessModes retVal;
			SoBufferObject.AccessModes returnValue;
			var unmanagedPtr = this.UnmanagedHandle;
			// The native value is cast straight to AccessModes, so both enums must keep the same
			// numbering.
			returnValue = (SoBufferObject.AccessModes)NativeMethods.SoBufferObject_getMappedBufferObjectAccessMode( (global::SoBufferObject *)unmanagedPtr.ToPointer() );
			GC.KeepAlive(this);
			retVal = (SoBufferObject.AccessModes)returnValue;
			return retVal;
		}

		/// <summary>
		/// Returns the start position of the mapped buffer object.
		/// </summary>
		/// <returns>
		/// Position of the mapped buffer.
		/// </returns>
		public unsafe ulong GetMappedBufferObjectPosition()
		{
			ulong retVal;
			ulong returnValue;
			var unmanagedPtr = this.UnmanagedHandle;
			returnValue = (ulong)NativeMethods.SoBufferObject_getMappedBufferObjectPosition( (global::SoBufferObject *)unmanagedPtr.ToPointer() );
			GC.KeepAlive(this);
			retVal = (ulong)returnValue;
			return retVal;
		}
		/// <summary>
		/// Returns 'this' buffer context
		/// </summary>
		/// <returns>
		/// Returns the buffer's context.
		/// </returns>
		public unsafe SoDeviceContext GetContext()
		{
			SoDeviceContext retVal;
			SoDeviceContext returnValue = null;
			var unmanagedPtr = this.UnmanagedHandle;
			var nativeReturnValue = NativeMethods.SoBufferObject_getContext( (global::SoBufferObject *)unmanagedPtr.ToPointer() );
			// A buffer without a context yields null.
			if (nativeReturnValue == null) {
				GC.KeepAlive(this);
				return null;
			}
			returnValue = (SoDeviceContext)SoNetBase.GetManagedObject( nativeReturnValue, typeof(SoDeviceContext) );
			GC.KeepAlive(this);
			retVal = (SoDeviceContext)returnValue;
			return retVal;
		}

		/// <summary>
		/// This provides a way to get Id of the mapped buffer object.
		/// </summary>
		/// <returns>
		/// Pointer to a SoBufferObject instance.
		/// </returns>
		public unsafe SoBufferObject GetMappedBufferObject()
		{
			SoBufferObject retVal;
			SoBufferObject returnValue = null;
			var unmanagedPtr = this.UnmanagedHandle;
			// Null when nothing is mapped.
			var nativeReturnValue = NativeMethods.SoBufferObject_getMappedBufferObject( (global::SoBufferObject *)unmanagedPtr.ToPointer() );
			if (nativeReturnValue == null) {
				GC.KeepAlive(this);
				return null;
			}
			returnValue = (SoBufferObject)SoNetBase.GetManagedObject( nativeReturnValue, typeof(SoBufferObject) );
			GC.KeepAlive(this);
			retVal = (SoBufferObject)returnValue;
			return retVal;
		}

		/// <summary>
		/// get the size of the mapped buffer
		/// </summary>
		/// <returns>
		/// Size of mapped buffer
		/// </returns>
		public unsafe ulong GetMappedBufferObjectSize()
		{
			ulong retVal;
			ulong returnValue;
			var unmanagedPtr = this.UnmanagedHandle;
			returnValue = (ulong)NativeMethods.SoBufferObject_getMappedBufferObjectSize( (global::SoBufferObject *)unmanagedPtr.ToPointer() );
			GC.KeepAlive(this);
			retVal = (ulong)returnValue;
			return retVal;
		}
	}
}
