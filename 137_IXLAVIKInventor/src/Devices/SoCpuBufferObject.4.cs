/*
 * Wraps a native CPU buffer object and keeps the managed memory behind it alive. The static
 * constructor sets the class flag, forces SoNetBase's static constructor, then runs native class
 * setup, and every constructor checks the same flag. The CreateInstance factories and the Buffer
 * setter keep a GCHandle to the managed source in one field, and OnMap keeps another for a mapped
 * array. DisposeInternal frees these handles before handing off to the base class. The Memcpy,
 * Memset and Map overloads only fill in defaults: offsets of 0, a value size of 1 and a size taken
 * from DefaultBufferSize().
 */
#pragma warning disable 1591

using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Security;
using IXLAVIK;
using IXLAVIK.Util;
using IXLAVIK.Inventor.Base;
using IXLAVIK.Inventor.Generic;
using IXLAVIK.Inventor.SbLinear;
using System;

namespace IXLAVIK.Inventor.Devices
{
    public unsafe partial  class SoCpuBufferObject : SoBufferObject
    {
        /// <summary>
        /// Hides the base method of the same name. It throws unless the static constructor has
        /// already set the flag, which is why that constructor sets the flag before calling here.
        /// </summary>
        static new void NativeDerivedClassInit()
        {

            if ( !classInitialized ) throw new Exception("Unexpected behavior of static constructors.");

            CvtConvertDevicesNative.SoCpuBufferObject_NativeDerivedClassInit();
        }

        /// <summary>
        /// Frees the handle held for the Buffer property or the array factories, then calls OnUnmap
        /// to free the handle held for the last mapped array.
        /// </summary>
        void SoCpuBufferObjectDispose( [MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            if ( m_SoCpuBufferObject_buffer_property_StrongReference.IsAllocated )
            {
                m_SoCpuBufferObject_buffer_property_StrongReference.Free();
            }

            OnUnmap();
        }

		/// <summary>
		/// Override.
		/// </summary>
		/// <param name="disposingManaged"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
		{
			// Disposing from managed code while IsDisposable is false raises
			// IllegalObjectStateException before any handle is released.
			if (disposingManaged && !this.IsDisposable)
			{
				throw new IllegalObjectStateException("Object still referenced.");
			}

			// Handles are freed only when HasDispose is false, and always before
			// base.DisposeInternal runs.
			if ( !this.HasDispose )
			{
				if ( m_SoCpuBufferObject_buffer_StrongReference.IsAllocated )
				{
					m_SoCpuBufferObject_buffer_StrongReference.Free();
				}

                SoCpuBufferObjectDispose(disposingManaged);
			}

			base.DisposeInternal(disposingManaged);
		}

        /// <summary>
        /// Lets the base act on the given command. The only work here is the static-initialization
        /// check, and a failure disposes the base before the exception leaves.
        /// </summary>
        protected internal SoCpuBufferObject(SoNetBase.ConstructorCommand c)
            : base(c)
        {
            var success = false;
            try
            {
                if ( !classInitialized ) throw new Exception("Unexpected behavior of static constructors.");

                success = true;
            }
            finally
            {
                if ( !success ) base.Dispose( true);
            }
        }

        /// <summary>
        /// Adopts an existing native pointer: the base gets DontCreateInstance, the pointer becomes
        /// the unmanaged handle and managed fields are set up. Any throw in between disposes the
        /// wrapper in the finally block.
        /// </summary>
        protected internal SoCpuBufferObject( IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool success=false;
            try
            {
                if ( !classInitialized ) throw new Exception("Unexpected behavior of static constructors.");

                var p = (_SoCpuBufferObject*)(obj.ToPointer());
                this.SetUnmanagedHandle(new IntPtr(p), true);
                this.InitializeManagedFields();

                success=true;
            }
            finally
            {
                if ( !success ) base.Dispose( true);
            }
        }

        public void Memcpy( SoCpuBufferObject sourceBufferObject, UInt64 destOffset)
		{
			// Missing arguments become a source offset of 0 and a copy size of DefaultBufferSize()
			// converted to UInt64; the other Memcpy overloads below follow the same scheme.
			this.Memcpy( sourceBufferObject, destOffset, 0, Convert.ToUInt64(CvtConvertDevicesNative.DefaultBufferSize()) );
		}


        public void Memcpy( SoCpuBufferObject sourceBufferObject, UInt64 destOffset, UInt64 sourceOffset)
		{
			this.Memcpy( sourceBufferObject, destOffset, sourceOffset, Convert.ToUInt64(CvtConvertDevicesNative.DefaultBufferSize()) );
		}


        public void Memcpy( SoCpuBufferObject sourceBufferObject)
		{
			this.Memcpy( sourceBufferObject, 0, 0, Convert.ToUInt64(CvtConvertDevicesNative.DefaultBufferSize()) );
		}


        public void Memcpy( SoGLBufferObject sourceBufferObject)
		{
			this.Memcpy( sourceBufferObject, 0, 0, Convert.ToUInt64(CvtConvertDevicesNative.DefaultBufferSize()) );
		}


        public void Memcpy( SoGLBufferObject sourceBufferObject, UInt64 destOffset)
		{
			this.Memcpy( sourceBufferObject, destOffset, 0, Convert.ToUInt64(CvtConvertDevicesNative.DefaultBufferSize()) );
		}


        public void Memcpy( SoGLBufferObject sourceBufferObject, UInt64 destOffset, UInt64 sourceOffset)
		{
			this.Memcpy( sourceBufferObject, destOffset, sourceOffset, Convert.ToUInt64(CvtConvertDevicesNative.DefaultBufferSize()) );
		}


        public void Memcpy( SoBufferObject sourceBufferObject)
		{
			this.Memcpy( sourceBufferObject, 0, 0, Convert.ToUInt64(CvtConvertDevicesNative.DefaultBufferSize()) );
		}


        public void Memcpy( SoBufferObject sourceBufferObject, UInt64 destOffset)
		{
			this.Memcpy( sourceBufferObject, destOffset, 0, Convert.ToUInt64(CvtConvertDevicesNative.DefaultBufferSize()) );
		}


        public void Memcpy( SoBufferObject sourceBufferObject, UInt64 destOffset, UInt64 sourceOffset)
		{
			this.Memcpy( sourceBufferObject, destOffset, sourceOffset, Convert.ToUInt64(CvtConvertDevicesNative.DefaultBufferSize()) );
		}


        public void Memset( IntPtr value, UInt64 valueSize)
		{
			this.Memset( value, valueSize, 0, Convert.ToUInt64(CvtConvertDevicesNative.DefaultBufferSize()) );
		}


        public void Memset( IntPtr value, UInt64 valueSize, UInt64 offset)
		{
			this.Memset( value, valueSize, offset, Convert.ToUInt64(CvtConvertDevicesNative.DefaultBufferSize()) );
		}


        public void Memset( IntPtr value)
		{
			// With only a value pointer given, valueSize is 1, the offset is 0 and the size is
			// DefaultBufferSize().
			this.Memset( value, (UInt64)(1), 0, Convert.ToUInt64(CvtConvertDevicesNative.DefaultBufferSize()) );
		}

		/// <summary>
		/// Order matters: the flag must be true before NativeDerivedClassInit runs, and
		/// RunClassConstructor makes sure SoNetBase's static setup has finished before native class
		/// setup.
		/// </summary>
		static SoCpuBufferObject()
        {
            classInitialized = true;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        public void Map( SoCpuBufferObject targetBufferObject, SoBufferObject.AccessModes accessMode)
		{
			// Like Memcpy, these Map overloads default startPosition to 0 and the size to
			// DefaultBufferSize().
			this.Map( targetBufferObject, accessMode, 0, Convert.ToUInt64(CvtConvertDevicesNative.DefaultBufferSize()) );
		}


        public void Map( SoCpuBufferObject targetBufferObject, SoBufferObject.AccessModes accessMode, UInt64 startPosition)
		{
			this.Map( targetBufferObject, accessMode, startPosition, Convert.ToUInt64(CvtConvertDevicesNative.DefaultBufferSize()) );
		}


        public void Map( SoGLBufferObject targetBufferObject, SoBufferObject.AccessModes accessMode, UInt64 startPosition)
		{
			this.Map( targetBufferObject, accessMode, startPosition, Convert.ToUInt64(CvtConvertDevicesNative.DefaultBufferSize()) );
		}


        public void Map( SoGLBufferObject targetBufferObject, SoBufferObject.AccessModes accessMode)
		{
			this.Map( targetBufferObject, accessMode, 0, Convert.ToUInt64(CvtConvertDevicesNative.DefaultBufferSize()) );
		}


        public void Map( SoBufferObject targetBufferObject, SoBufferObject.AccessModes accessMode, UInt64 startPosition)
		{
			this.Map( targetBufferObject, accessMode, startPosition, Convert.ToUInt64(CvtConvertDevicesNative.DefaultBufferSize()) );
		}


        public void Map( SoBufferObject targetBufferObject, SoBufferObject.AccessModes accessMode)
		{
			this.Map( targetBufferObject, accessMode, 0, Convert.ToUInt64(CvtConvertDevicesNative.DefaultBufferSize()) );
		}

        [SecurityCritical]
        public static SoCpuBufferObject CreateInstance<T>(T[] buffer, int offsetIndex) where T : struct
        {
            SoCpuBufferObject obj = null;
            // A null or empty array, or an offsetIndex outside 0 to Length-1, throws
            // ArgumentException before anything is pinned.
            if ( null == buffer || 0 == buffer.Length)
                throw new ArgumentException("null or empty buffer", "buffer");
            if ( offsetIndex < 0 || buffer.Length <= offsetIndex)
                throw new ArgumentException("incorrect offset index", "offsetIndex");

            // The array is pinned so its address stays fixed while native code uses it. The handle
            // is stored in the object and freed on dispose or when Buffer is replaced.
            var pinnedBuffer = GCHandle.Alloc( buffer, GCHandleType.Pinned);
            var bufferStructSize = Marshal.SizeOf( default(T));
            // The byte size is the count of elements from offsetIndex to the end times the
            // marshaled element size; for an int[10] with offsetIndex 2 that is 4 * 8 = 32 bytes.
            var size = bufferStructSize * (buffer.Length-offsetIndex);

            obj = new SoCpuBufferObject(Marshal.UnsafeAddrOfPinnedArrayElement(buffer, offsetIndex),
                                        size);
            obj.m_SoCpuBufferObject_buffer_property_StrongReference = pinnedBuffer;

            return obj;
        }

        [SecurityCritical]
        public static SoCpuBufferObject CreateInstance<T>(T[] buffer) where T : struct
        {
            var obj = SoCpuBufferObject.CreateInstance<T>( buffer, 0);
            return obj;
        }

        public static SoCpuBufferObject CreateInstance<T>(SbNativeArray<T> buffer) where T : struct
        {
            SoCpuBufferObject obj = null;
            if ( null == buffer)
                throw new ArgumentNullException("buffer");
            // Convert.ToInt32 throws OverflowException when ByteSize does not fit in an int.
            obj = new SoCpuBufferObject(buffer.DataPointer, Convert.ToInt32(buffer.ByteSize));
            if ( null != buffer )
            {
                // A normal (not pinned) handle keeps the SbNativeArray alive only when it owns its
                // data or has a managed buffer; otherwise the object keeps no reference to buffer.
                if ( buffer.IsDataOwner || buffer.HasManagedBuffer )
                {
                    var gcHandle = GCHandle.Alloc( buffer, GCHandleType.Normal);
                    obj.m_SoCpuBufferObject_buffer_property_StrongReference = gcHandle;
                }
            }
            return obj;
        }

		protected SbNativeArray<byte> Buffer
		{
			get
			{
                var obj = this._get_Buffer();
				return obj;
			}
			set
            {
                // Dispose previous member value, if needed
                if ( m_SoCpuBufferObject_buffer_property_StrongReference.IsAllocated )
                {
                    m_SoCpuBufferObject_buffer_property_StrongReference.Free();
                }

				// A new non-null array is held by a normal handle so it outlives the native
				// reference. A null value leaves no handle, and the native side gets a null
				// pointer and a length of 0.
				if ( value != null)
				{
					GCHandle gch = GCHandle.Alloc( value, GCHandleType.Normal);
					this.m_SoCpuBufferObject_buffer_property_StrongReference = gch;
				}

                // The length passed is value.Length, the element count of the byte array, which
                // equals its byte count.
                CvtConvertDevicesNative.SoCpuBufferObject_SetBuffer((_SoCpuBufferObject*)this.UnmanagedHandle.ToPointer(), 
                                                                  value != null ? value.DataPointer.ToPointer() : (void*)0, 
                                                                  (UInt64)(value != null ? value.Length : 0 ));
            }
        }

        internal void OnUnmap()
		{
            // Dispose previous member value, if needed
            if ( m_SoCpuBufferObject_map_returnType_StrongReference.IsAllocated )
            {
                m_SoCpuBufferObject_map_returnType_StrongReference.Free();
            }
		}

        internal void OnMap( SbNativeArray<byte> managedArray)
		{
			// Any handle from an earlier map is freed first, so at most one mapped array is held.
			// A null managedArray then throws NullReferenceException at the HasManagedBuffer
			// check.
			OnUnmap();

			if ( managedArray.HasManagedBuffer )
			{
				GCHandle gch = GCHandle.Alloc( managedArray, GCHandleType.Normal);
				this.m_SoCpuBufferObject_map_returnType_StrongReference = gch;
			}
        }

        /// <summary>
        /// If Buffer is set to a not null value, it manages its buffer until Buffer is set to null.
		/// </summary>
        SbNativeArray<byte> _get_Buffer()
		{
			Debug.Assert( this.IsDerivedFromExternal);
            SbNativeArray<byte> obj;

            // When a handle is held, its target is returned instead of a fresh wrapper. If the
            // target is not an SbNativeArray<byte>, for example the pinned T[] stored by
            // CreateInstance<T>(T[]), the cast fails and null is returned.
            if ( m_SoCpuBufferObject_buffer_property_StrongReference.IsAllocated)
            {
                try
                {
                    var m_SoCpuBufferObject_buffer_property = (SbNativeArray<byte>)m_SoCpuBufferObject_buffer_property_StrongReference.Target;
                    return m_SoCpuBufferObject_buffer_property;
                }
                catch ( InvalidCastException)
                {
                    return null;
                }
            }

            const bool DontOwnData = false;
            // Otherwise the native buffer pointer is read. A null pointer yields null, and a
            // non-null one is wrapped in a new array of GetSize() bytes, with false passed as the
            // ownership argument.
            var _SoCpuBufferObject_Buffer_GetBufferPtr = (byte*)CvtConvertDevicesNative.SoCpuBufferObject_GetBuffer((_CustomSoCpuBufferObject*)this.UnmanagedHandle.ToPointer());
            if ( null != _SoCpuBufferObject_Buffer_GetBufferPtr )
            {
                obj = SbNativeArrayFactory<byte>.CreateInstance(_SoCpuBufferObject_Buffer_GetBufferPtr, (long)this.GetSize(), DontOwnData );
                return obj;
            }
            else
            {
                return null;
            }
        }
    }
}
