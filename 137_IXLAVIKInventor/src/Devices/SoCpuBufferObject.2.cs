using System;
using System.Security;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using IXLAVIK.Runtime.Support;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Devices;
using IXLAVIK.Inventor.Generic;

namespace IXLAVIK.Inventor.Devices
{
	/// <summary>
	/// CPU SoBufferObject instance implementation.
	/// </summary>
	public partial class SoCpuBufferObject : SoBufferObject
	{
		private static void NativeDerivedClassInit()
		{
			if (classInitialized == false)
			{
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			// Native per-class setup for CPU buffers, run once from the static constructor.
			NativeMethods.SoCpuBufferObject_init();
		}

		private void SoCpuBufferObjectDispose([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
		{
			// Frees the pinned or strong buffer handle so the managed array or native array can be
			// collected.
			this.OnClearInstance();
		}

		/// <summary>
		/// Dispose object.
		/// </summary>
		/// <param name="disposingManaged"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
		{
			// Explicit disposal is refused while native code still holds a reference; finalization
			// skips this check.
			if (disposingManaged && !this.IsDisposable)
			{
				throw new IllegalObjectStateException("Object still referenced.");
			}
			// The buffer handle is released only once, even when disposal is repeated.
			if (!this.HasDispose)
			{
				SoCpuBufferObjectDispose( disposingManaged);
			}

			base.DisposeInternal(disposingManaged);
		}


		protected internal SoCpuBufferObject(ConstructorCommand c)
			: base(c)
		{
			bool okConstructor = false;
			try
			{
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
		protected internal unsafe SoCpuBufferObject( IntPtr obj, ConstructorCommand c ) : base( ConstructorCommand.DontCreateInstance )
		{
			bool okConstructor = false;
			try {
				if (!classInitialized) {
					throw new System.Exception("Unexpected behavior of static constructors." );
				}
				this.SetUnmanagedHandle( new IntPtr((void*)((global::SoCpuBufferObject*)obj)), true );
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
		static SoCpuBufferObject() 
		{
			classInitialized = true;
			
			//Init
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			// init native methods.
			NativeDerivedClassInit();
		}
		/// <summary>
		/// Buffer Object class constructor.
		/// </summary>
		[SecurityCritical]
		public static unsafe SoCpuBufferObject CreateInstance<T>(T[] buffer, int offsetIndex) where T:struct
		{

			SoCpuBufferObject ret = null;
			// An empty array would give no element to take the address of.
			if (null == buffer || 0 == buffer.Length)
			{
				throw new System.ArgumentException("null or empty buffer","buffer");
			}
			// The offset must index an existing element; for example offset 3 of a 10-element
			// array leaves 7 elements.
			if (offsetIndex < 0 || buffer.Length <= offsetIndex)
			{
				throw new System.ArgumentException("incorrect offset index","offsetIndex");
			}
			//grab memory of array (to avoid memory unpinning)
			GCHandle bufferHandle = GCHandle.Alloc(buffer, GCHandleType.Pinned);

			T dummy = new T();
			// Byte size of the tail from offsetIndex on; for example 10 floats at offset 3 give 4
			// * 7 = 28 bytes.
			int bufferSize = System.Runtime.InteropServices.Marshal.SizeOf<T>(dummy) * (buffer.Length - offsetIndex);

			ret = new SoCpuBufferObject(System.Runtime.InteropServices.Marshal.UnsafeAddrOfPinnedArrayElement<T>(buffer, offsetIndex), bufferSize);

			// The wrapper owns the pin from now on; OnClearInstance or a new Buffer value frees
			// it.
			ret.m_SoCpuBufferObject_buffer_property_StrongReference = bufferHandle;

			//to keep the c# object alive if C++ hold a reference on it.
			ret.CandidateForStrongReference = true;

			return ret;
		}

		/// <summary>
		/// Buffer Object class constructor.
		/// </summary>
		[SecurityCritical]
		public static unsafe SoCpuBufferObject CreateInstance<T>(T[] buffer) where T:struct
		{
			return CreateInstance(buffer, 0);
		}

		/// <summary>
		/// Buffer Object class constructor.
		/// </summary>
		public static SoCpuBufferObject CreateInstance<T>(SbNativeArray<T> buffer) where T:struct
		{
			SoCpuBufferObject ret = null;

			if (null == buffer)
			{
				throw new ArgumentNullException("buffer");
			}
			// ByteSize must fit in an int; Convert.ToInt32 throws OverflowException if it does
			// not.
			ret = new SoCpuBufferObject(buffer.DataPointer, System.Convert.ToInt32(buffer.ByteSize));

			if (null != buffer)
			{
				// Only arrays that own their memory or wrap a managed buffer need to be kept
				// alive; a plain native pointer is left to its owner.
				if (buffer.IsDataOwner || buffer.HasManagedBuffer)
				{
				//to keep the c# object alive
					GCHandle gcHandle = GCHandle.Alloc(buffer);
					ret.m_SoCpuBufferObject_buffer_property_StrongReference = gcHandle;

					//to keep the c# object alive if C++ hold a reference on it.
					ret.CandidateForStrongReference = true;

				}
			}
			return ret;
		}
		public unsafe SbNativeArray<byte> Buffer
		{
			set 
			{
				// The previous buffer's handle and candidacy are released first, so the candidacy
				// counter stays balanced at most one per buffer.
				if (m_SoCpuBufferObject_buffer_property_StrongReference.IsAllocated)
				{
					m_SoCpuBufferObject_buffer_property_StrongReference.Free();
					//to do native free if C++ hold a reference on it.
					CandidateForStrongReference = false;
				}

				void * valuePtr;
				 if (value != null)
				{
					IntPtr valueIntPtr = value.DataPointer; 
					valuePtr = valueIntPtr.ToPointer();
				}
				else
				{
					valuePtr = IntPtr.Zero.ToPointer();
				}

				long valueSize;
				if (value != null)
				{
					// Length is passed as the size, not ByteSize; the two agree only for byte
					// arrays.
					valueSize = value.Length;
				}
				else
				{
					valueSize = 0;
				}

				var unmanagedPtr = this.UnmanagedHandle;
				// A null value passes a null pointer and size 0 to the native createBuffer.
				NativeMethods.SoCpuBufferObject_createBuffer((global::SoCpuBufferObject*)unmanagedPtr.ToPointer(), valuePtr,(ulong)(valueSize));

				// The new value is pinned only after the native call, and only when its memory
				// would otherwise be collectable.
				if (value != null && (value.IsDataOwner || value.HasManagedBuffer))
				{
					//to keep the c# object alive
					//a GCHandle is a structure that points to a managed object.
					GCHandle gcHandle = GCHandle.Alloc(value);
					this.m_SoCpuBufferObject_buffer_property_StrongReference = gcHandle;
					//to keep the c# object alive if C++ hold a reference on it.
					CandidateForStrongReference = true;
				}
			}
		}


		internal void OnClearInstance()
		{
			if (m_SoCpuBufferObject_buffer_property_StrongReference.IsAllocated)
			{
				// Candidacy is left unchanged here; only the handle is freed.
				m_SoCpuBufferObject_buffer_property_StrongReference.Free();
			}
			GC.KeepAlive(this);
		}
	}
}
