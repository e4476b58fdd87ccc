namespace IXLAVIK.Inventor.Devices
{
	public  partial class SoGpuBufferObject : IXLAVIK.Inventor.Devices.SoBufferObject
	{
		private static bool classInitialized;
		private static void NativeDerivedClassInit()
		{
			if (!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.");
			global::Module1.aoa();
		}

		/// <summary>
		/// Forwards the constructor command to the base type and only checks that the static
		/// constructor has run. If the check fails, the finally block disposes the partly built
		/// object before the exception leaves.
		/// </summary>
		protected internal SoGpuBufferObject(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
			: base(c)
		{
			// Stays false unless construction completes, so any exception thrown inside the try
			// ends with Dispose(true) in the finally block.
			bool flag = false;
			try
			{
				if (classInitialized)
				{
					flag = true;
					return;
				}
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			finally
			{
				if (!flag)
				{
					Dispose(true);
				}
			}
		}
		/// <summary>
		/// Wraps an existing native object. The base is built with Deferred, and the handle is
		/// attached afterwards through SetUnmanagedHandle; the c argument is not used.
		/// </summary>
		protected internal unsafe SoGpuBufferObject(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
			:
			base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Deferred)
		{
			bool flag = false;
			try
			{
				if (!classInitialized)
				{
					throw new System.Exception("Unexpected behavior of static constructors.");
				}
				System.IntPtr ptr;
				
				global::SoGpuBufferObject* pSoGpuBufferObject = (global::SoGpuBufferObject*) ((obj).ToPointer());
				ptr = new System.IntPtr(pSoGpuBufferObject);
				
				// The handle must be set before InitializeManagedFields, which runs against this
				// object once the native pointer is in place.
				SetUnmanagedHandle(ptr, true);
				InitializeManagedFields();
				// Set as the last step, so a failure in SetUnmanagedHandle or
				// InitializeManagedFields still leads to disposal.
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Dispose(true);
				}
			}
		}

		
		/// <summary>
		///  Maps the GPU memory of this buffer object with \p targetBufferObject as specified by \p accessMode, starting at \p startPosition.
		///  
		///  @param targetBufferObject	The CPU buffer object to map GPU memory with.@n param accessMode		A SoBufferObject::AccessModes directive.@n param startPosition	A global index offset inside the buffer object boundaries.
		/// </summary>
		public void Map(IXLAVIK.Inventor.Devices.SoCpuBufferObject targetBufferObject, IXLAVIK.Inventor.Devices.SoBufferObject.AccessModes accessMode, ulong startPosition)
		{
			// When no size is given, the mapping size comes from Module1.alk, converted to ulong;
			// every Map and Memcpy overload without a size argument uses this value.
			Map(targetBufferObject, accessMode, startPosition, System.Convert.ToUInt64(global::Module1.alk()));
		}

		
		/// <summary>
		///  Same as above but begins at 0 index for the specified buffer objects
		///  
		///  @param targetBufferObject	The CPU buffer object to map GPU memory with. @n param accessMode		A SoBufferObject::AccessModes directive.
		/// </summary>
		public void Map(IXLAVIK.Inventor.Devices.SoCpuBufferObject targetBufferObject, IXLAVIK.Inventor.Devices.SoBufferObject.AccessModes accessMode)
		{
			// Same as the overload above with startPosition 0.
			Map(targetBufferObject, accessMode, 0u, System.Convert.ToUInt64(global::Module1.alk()));
		}

		
		/// <summary>
		///  Same as above but GPU version. See CpuBufferObject version for more informations.
		///  
		///  @param targetBufferObject	The GPU buffer object to map GPU memory with. @n param accessMode		A SoBufferObject::AccessModes directive.@n param startPosition	A global index offset inside the buffer object boundaries.
		/// </summary>
		public void Map(IXLAVIK.Inventor.Devices.SoBufferObject targetBufferObject, IXLAVIK.Inventor.Devices.SoBufferObject.AccessModes accessMode, ulong startPosition)
		{
			Map(targetBufferObject, accessMode, startPosition, System.Convert.ToUInt64(global::Module1.alk()));
		}

		
		/// <summary>
		///  Same as the one above but begins at 0 index for the specified GPU buffer objects.
		///  
		///  @param targetBufferObject	The GPU buffer object to map GPU memory with. @n param accessMode		A SoBufferObject::AccessModes directive.
		/// </summary>
		public void Map(IXLAVIK.Inventor.Devices.SoBufferObject targetBufferObject, IXLAVIK.Inventor.Devices.SoBufferObject.AccessModes accessMode)
		{
			Map(targetBufferObject, accessMode, 0u, System.Convert.ToUInt64(global::Module1.alk()));
		}

		
		/// <summary>
		///  Copies \p copySize bytes from \p sourceBufferObject at \p sourceOffset into this buffer object at \p destOffset.
		///  \param sourceBufferObject	The CPU buffer object which is the source of the copy. @n param destOffset			A global index for copy buffer start. @n param sourceOffset			A global index offset of the source data. @n param copySize			A byte size for the memory copy chunk.
		/// </summary>
		public  unsafe void Memcpy(IXLAVIK.Inventor.Devices.SoCpuBufferObject sourceBufferObject, ulong destOffset, ulong sourceOffset, ulong copySize)
		{
			ulong ulongtmp, ulongtmp1, ulongtmp2;
			System.IntPtr p;
			// Takes the native handle of the source. The source must stay reachable until the
			// native call returns, which is why GC.KeepAlive follows it.
			System.IntPtr tmp_sourceBufferObject = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(sourceBufferObject);
			
			ulongtmp = destOffset; ulongtmp1=sourceOffset; ulongtmp2 = copySize;
			
			p = UnmanagedHandle;
			global::Module1.avv(((global::SoGpuBufferObject*)(p.ToPointer())), ((global::SoCpuBufferObject*)(tmp_sourceBufferObject.ToPointer())), ulongtmp, ulongtmp1, ulongtmp2);
			// Without this, the source wrapper could be collected (and its native object released)
			// while avuv is still using its pointer, because nothing reads sourceBufferObject
			// after its handle is taken.
			System.GC.KeepAlive(sourceBufferObject);
		}

		/// <summary>
		/// Copies from sourceOffset 0 into destOffset; the byte count comes from Module1.alk, the
		/// same value every overload uses when no size is given.
		/// </summary>
		public void Memcpy(IXLAVIK.Inventor.Devices.SoCpuBufferObject sourceBufferObject, ulong destOffset)
		{
			Memcpy(sourceBufferObject, destOffset, 0, System.Convert.ToUInt64(global::Module1.alk()));
		}

		
		/// <summary>
		///  Same as above but takes a GPU buffer object instead of a CPU buffer object as the source.
		///  
		///  @param sourceBufferObject	The GPU buffer object which is the source of the copy. @n param destOffset			A global index for copy buffer start. @n param sourceOffset			A global index offset of the source data.
		/// </summary>
		public void Memcpy(IXLAVIK.Inventor.Devices.SoBufferObject sourceBufferObject, ulong destOffset, ulong sourceOffset)
		{
			Memcpy(sourceBufferObject, destOffset, sourceOffset, System.Convert.ToUInt64(global::Module1.alk()));
		}

		
		/// <summary>
		///  Same as above but copy the entire CPU buffer object from the start (0 index for destOffset and sourceOffset).
		///  
		///  @param sourceBufferObject	The CPU buffer object which is the source of the copy.
		/// </summary>
		public void Memcpy(IXLAVIK.Inventor.Devices.SoCpuBufferObject sourceBufferObject)
		{
			Memcpy(sourceBufferObject, 0, 0, System.Convert.ToUInt64(global::Module1.alk()));
		}

		
		/// <summary>
		///  Same as above but takes a GPU buffer object as the source, starting at 0 index of the source.
		///  
		///  @param sourceBufferObject	The GPU buffer object which is the source of the copy. @n param destOffset			A global index for copy buffer start.
		/// </summary>
		public void Memcpy(IXLAVIK.Inventor.Devices.SoBufferObject sourceBufferObject, ulong destOffset)
		{
			Memcpy(sourceBufferObject, destOffset, 0, System.Convert.ToUInt64(global::Module1.alk()));
		}

		
		/// <summary>
		///  Same as Memcpy but starting at \p sourceOffset of the CPU source buffer object.
		///  \param sourceBufferObject	The CPU buffer object which is the source of the copy. @n param destOffset			A global index for copy buffer start. @n param sourceOffset			A global index offset of the source data.
		/// </summary>
		public void Memcpy(IXLAVIK.Inventor.Devices.SoCpuBufferObject sourceBufferObject, ulong destOffset, ulong sourceOffset)
		{
			Memcpy(sourceBufferObject, destOffset, sourceOffset, System.Convert.ToUInt64(global::Module1.alk()));
		}

		/// <summary>
		/// Copies with destOffset and sourceOffset both 0, for a source passed as the general
		/// SoBufferObject type.
		/// </summary>
		public void Memcpy(IXLAVIK.Inventor.Devices.SoBufferObject sourceBufferObject)
		{
			Memcpy(sourceBufferObject, 0, 0, System.Convert.ToUInt64(global::Module1.alk()));
		}

		
		/// <summary>
		///  Memset byte value from 'value' to the GPU buffer and expand 'valueSize' to whole buffer if the buffer is bigger that the chunk specified.
		///  
		///  @param value	The byte value to copy (of dimension valueSize). @n param valueSize	The byte size count for the value array.
		/// </summary>
		public void Memset(System.IntPtr value, ulong valueSize)
		{
			// value must point to at least valueSize readable bytes; the fill starts at offset 0
			// and its length comes from Module1.alk.
			Memset(value, valueSize, 0, System.Convert.ToUInt64(global::Module1.alk()));
		}

		
		/// <summary>
		///  Same as above but allows the use of a 'offset' start for the destination GPU buffer object.
		///  
		///  @param value		The byte value to copy (of dimension valueSize). @n param valueSize		The byte size count for the value array. @n param offset			A global index offset inside the destination GPU buffer object.
		/// </summary>
		public void Memset(System.IntPtr value, ulong valueSize, ulong offset)
		{
			Memset(value, valueSize, offset, System.Convert.ToUInt64(global::Module1.alk()));
		}

		
		/// <summary>
		///  Same as above but assumes we want to fill the destination GPU buffer object with 'value' of 1-byte size.
		///  
		///  @param value		The byte value to copy (of 1 byte size).
		/// </summary>
		public void Memset(System.IntPtr value)
		{
			// Passes valueSize 1, so the single byte at value is repeated from offset 0; value
			// must point to at least one readable byte.
			Memset(value, System.Convert.ToUInt64(1), 0, System.Convert.ToUInt64(global::Module1.alk()));
		}

		/// <summary>
		/// The static constructor sets classInitialized before anything else, so the instance
		/// constructors and NativeDerivedClassInit can tell a normal type initialization from one
		/// that was bypassed or reentered; moving the assignment after the other calls would make
		/// them throw.
		/// </summary>
		static SoGpuBufferObject()
		{
			classInitialized = true;
			// Forces the SoNetBase static constructor to run first, so the base type is
			// initialized before the native class setup below runs.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
	}
}

[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 96)]
internal struct SoCpuBufferObject
{
	private long data;
}

[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 112)]
internal struct SoGpuBufferObject
{
	private long data;
}

namespace IXLAVIK.Inventor.Devices
{
	[System.Runtime.CompilerServices.NativeCppClass]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 136)]
	internal struct CustomSoGpuBufferObject
	{
		private long data;
	}
}
