/*
 * Wraps a native OpenGL buffer object: copying into it, filling it, mapping it into an
 * SbNativeArray<byte> view, and binding, targeting and validating it. Static setup mirrors the CPU
 * buffer class, setting the class flag before native class setup. The static methods and
 * constructors throw unless that flag is set. Map returns a view over native memory sized from
 * GetSize(), and Unmap is the matching native call. Most Memcpy, Memset and Map overloads only
 * fill in defaults: offsets of 0, a value size of 1 and a size from DefaultBufferSize().
 */
#pragma warning disable 1591

using System.ComponentModel;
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
    public unsafe partial  class SoGLBufferObject : SoBufferObject
    {
        /// <summary>
        /// Hides the base method. It runs only after the static constructor has set the flag, then
        /// calls the native class setup.
        /// </summary>
        static new void NativeDerivedClassInit()
        {

            if ( !classInitialized ) throw new Exception("Unexpected behavior of static constructors.");

            CvtConvertDevicesNative.SoGLBufferObject_NativeDerivedClassInit();
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected static System.UInt32 GetOpenGLAccessMode(SoBufferObject.AccessModes accessMode)
        {
            if ( !classInitialized ) throw new Exception("Unexpected behavior of static constructors.");
            // The managed AccessModes value is cast to the native enum by value, and the native
            // function's UInt32 result is returned unchanged.
            var _result = CvtConvertDevicesNative.SoGLBufferObject_GetOpenGLAccessMode((_SoBufferObject.AccessMode)accessMode);
			return _result;
        }

        /// <summary>
        /// Only checks the static-initialization flag; a throw disposes the base object in the
        /// finally block.
        /// </summary>
        protected internal SoGLBufferObject(SoNetBase.ConstructorCommand c)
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
        /// Adopts an existing native pointer as the unmanaged handle, with DontCreateInstance
        /// passed to the base. Any throw during setup disposes the wrapper.
        /// </summary>
        protected internal SoGLBufferObject( IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool success=false;
            try
            {
                if ( !classInitialized ) throw new Exception("Unexpected behavior of static constructors.");

                var p = (_SoGLBufferObject*)(obj.ToPointer());
                this.SetUnmanagedHandle(new IntPtr(p), true);
                this.InitializeManagedFields();

                success=true;
            }
            finally
            {
                if ( !success ) base.Dispose( true);
            }
        }

        public void Memcpy( SoGLBufferObject sourceBufferObject, UInt64 destOffset, UInt64 sourceOffset, UInt64 copySize)
		{
			// Offsets and size are passed on as UInt64 without checks, and GC.KeepAlive keeps the
			// source wrapper alive until the native copy returns.
			var __sourceBufferObject = SoNetBase.GetUnmanagedHandle(sourceBufferObject);
			var u8_destOffset = destOffset;
			var u8_sourceOffset = sourceOffset;
			var u8_copySize = copySize;
			CvtConvertDevicesNative.SoGLBufferObject_Memcpy((_SoGLBufferObject*)this.UnmanagedHandle.ToPointer(), (_SoGLBufferObject*)(__sourceBufferObject.ToPointer()), u8_destOffset, u8_sourceOffset, u8_copySize);


			GC.KeepAlive( sourceBufferObject);
		}


        public void Memcpy( SoBufferObject sourceBufferObject, UInt64 destOffset, UInt64 sourceOffset)
		{
			// Forwards with the given offsets and a copy size of DefaultBufferSize() converted to
			// UInt64; the overloads below use the same defaults, with 0 for any omitted offset.
			this.Memcpy( sourceBufferObject, destOffset, sourceOffset, Convert.ToUInt64(CvtConvertDevicesNative.DefaultBufferSize()) );
		}


        public void Memcpy( SoGLBufferObject sourceBufferObject)
		{
			this.Memcpy( sourceBufferObject, 0, 0, Convert.ToUInt64(CvtConvertDevicesNative.DefaultBufferSize()) );
		}


        public void Memcpy( SoBufferObject sourceBufferObject, UInt64 destOffset)
		{
			this.Memcpy( sourceBufferObject, destOffset, 0, Convert.ToUInt64(CvtConvertDevicesNative.DefaultBufferSize()) );
		}


        public void Memcpy( SoGLBufferObject sourceBufferObject, UInt64 destOffset)
		{
			this.Memcpy( sourceBufferObject, destOffset, 0, Convert.ToUInt64(CvtConvertDevicesNative.DefaultBufferSize()) );
		}


        public void Memcpy( SoBufferObject sourceBufferObject)
		{
			this.Memcpy( sourceBufferObject, 0, 0, Convert.ToUInt64(CvtConvertDevicesNative.DefaultBufferSize()) );
		}


        public void Memcpy( SoCpuBufferObject sourceBufferObject, UInt64 destOffset, UInt64 sourceOffset)
		{
			this.Memcpy( sourceBufferObject, destOffset, sourceOffset, Convert.ToUInt64(CvtConvertDevicesNative.DefaultBufferSize()) );
		}


        public void Memcpy( SoGLBufferObject sourceBufferObject, UInt64 destOffset, UInt64 sourceOffset)
		{
			this.Memcpy( sourceBufferObject, destOffset, sourceOffset, Convert.ToUInt64(CvtConvertDevicesNative.DefaultBufferSize()) );
		}


        public void Memcpy( SoCpuBufferObject sourceBufferObject, UInt64 destOffset)
		{
			this.Memcpy( sourceBufferObject, destOffset, 0, Convert.ToUInt64(CvtConvertDevicesNative.DefaultBufferSize()) );
		}


        public void Memcpy( SoCpuBufferObject sourceBufferObject)
		{
			this.Memcpy( sourceBufferObject, 0, 0, Convert.ToUInt64(CvtConvertDevicesNative.DefaultBufferSize()) );
		}

		/// <summary>
		/// The flag is set first because NativeDerivedClassInit throws without it, and
		/// RunClassConstructor makes sure SoNetBase is initialized before native class setup.
		/// </summary>
		static SoGLBufferObject()
        {
            classInitialized = true;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        public void Memset( IntPtr value, UInt64 valueSize)
		{
			this.Memset( value, valueSize, 0, Convert.ToUInt64(CvtConvertDevicesNative.DefaultBufferSize()) );
		}


        public void Memset( IntPtr value)
		{
			// A value pointer alone means a valueSize of 1 at offset 0, with size
			// DefaultBufferSize().
			this.Memset( value, (UInt64)(1), 0, Convert.ToUInt64(CvtConvertDevicesNative.DefaultBufferSize()) );
		}


        public void Memset( IntPtr value, UInt64 valueSize, UInt64 offset)
		{
			this.Memset( value, valueSize, offset, Convert.ToUInt64(CvtConvertDevicesNative.DefaultBufferSize()) );
		}

        /// <summary>
        /// The returned array is a view over the mapped memory and is sized by count, limited to
        /// the bytes from offset to GetSize(); it is valid only until Unmap.
        /// </summary>
        public SbNativeArray<byte> Map( SoBufferObject.AccessModes accessMode, UInt64 offset, UInt64 count)
		{
            SbNativeArray<byte> obj;
            const bool DontOwnData = true;
			var u8_offset = offset;
			var u8_count = count;
			// The native map is asked for count bytes from offset, and the view is then sized on
			// the managed side.
			var _result = CvtConvertDevicesNative.SoGLBufferObject_Map((_SoGLBufferObject*)this.UnmanagedHandle.ToPointer(), (_SoBufferObject.AccessMode)accessMode, u8_offset, u8_count);
			var u8_size = (UInt64)this.GetSize();
			// Clamping offset to size first keeps the unsigned subtraction from wrapping. With
			// size 100, offset 30 and count 100, the length is min(100, 70) = 70; with offset 120
			// it is min(100, 0) = 0.
			var u8_length = Math.Min(u8_count, u8_size - Math.Min(u8_offset, u8_size));
			obj = SbNativeArrayFactory<byte>.CreateInstance( (byte*)_result, (long)u8_length, DontOwnData );
			return obj;
		}


        public SbNativeArray<byte> Map( SoBufferObject.AccessModes accessMode)
		{
            SbNativeArray<byte> obj;
            const bool DontOwnData = true;
			var _result = CvtConvertDevicesNative.SoGLBufferObject_Map((_SoGLBufferObject*)this.UnmanagedHandle.ToPointer(), (_SoBufferObject.AccessMode)accessMode);
			// The whole-buffer map sizes its view at GetSize() bytes, with the ownership constant
			// set to true here.
			obj = SbNativeArrayFactory<byte>.CreateInstance( (byte*)_result, (long)this.GetSize(), DontOwnData );
			return obj;
		}


        public void Map( SoGLBufferObject targetBufferObject, SoBufferObject.AccessModes accessMode, UInt64 startPosition)
		{
			// These Map overloads into a target buffer default startPosition to 0 and the size to
			// DefaultBufferSize().
			this.Map( targetBufferObject, accessMode, startPosition, Convert.ToUInt64(CvtConvertDevicesNative.DefaultBufferSize()) );
		}


        public void Map( SoCpuBufferObject targetBufferObject, SoBufferObject.AccessModes accessMode)
		{
			this.Map( targetBufferObject, accessMode, 0, Convert.ToUInt64(CvtConvertDevicesNative.DefaultBufferSize()) );
		}


        public void Map( SoGLBufferObject targetBufferObject, SoBufferObject.AccessModes accessMode)
		{
			this.Map( targetBufferObject, accessMode, 0, Convert.ToUInt64(CvtConvertDevicesNative.DefaultBufferSize()) );
		}


        public void Map( SoBufferObject targetBufferObject, SoBufferObject.AccessModes accessMode)
		{
			this.Map( targetBufferObject, accessMode, 0, Convert.ToUInt64(CvtConvertDevicesNative.DefaultBufferSize()) );
		}


        public void Map( SoBufferObject targetBufferObject, SoBufferObject.AccessModes accessMode, UInt64 startPosition)
		{
			this.Map( targetBufferObject, accessMode, startPosition, Convert.ToUInt64(CvtConvertDevicesNative.DefaultBufferSize()) );
		}


        public void Map( SoCpuBufferObject targetBufferObject, SoBufferObject.AccessModes accessMode, UInt64 startPosition)
		{
			this.Map( targetBufferObject, accessMode, startPosition, Convert.ToUInt64(CvtConvertDevicesNative.DefaultBufferSize()) );
		}

        [return:MarshalAs(UnmanagedType.U1)]
        public static bool IsAvailable()
		{
            // Static, so it checks the initialization flag itself before querying the native side.
            if ( !classInitialized ) throw new Exception("Unexpected behavior of static constructors.");
			
				if ( CvtConvertDevicesNative.SoGLBufferObject_IsAvailable() )
				    return true;
				else
				    return false;
        }

        public void Unmap()
		{
			CvtConvertDevicesNative.SoGLBufferObject_Unmap((_SoGLBufferObject*)this.UnmanagedHandle.ToPointer());
		}

        public void SetTarget(SoGLBufferObject.BufferObjectTargets target)
		{
			// The target enum is cast to the native enum by numeric value, and GetTarget casts the
			// native value back the same way.
			CvtConvertDevicesNative.SoGLBufferObject_SetTarget((_SoGLBufferObject*)this.UnmanagedHandle.ToPointer(), (_SoGLBufferObject.BufferObjectTarget)target);
		}

        public SoGLBufferObject.BufferObjectTargets GetTarget()
		{
            SoGLBufferObject.BufferObjectTargets _return;
			var _result = CvtConvertDevicesNative.SoGLBufferObject_GetTarget((_SoGLBufferObject*)this.UnmanagedHandle.ToPointer());
			_return = (SoGLBufferObject.BufferObjectTargets)_result;
			return _return;
		}

        public System.UInt32 GetId()
		{
            System.UInt32 _return;
			// Returns the native buffer id as a UInt32, unchanged.
			var _result = CvtConvertDevicesNative.SoGLBufferObject_GetId((_SoGLBufferObject*)this.UnmanagedHandle.ToPointer());
			_return = _result;
			return _return;
		}

        public void Unbind()
		{
			CvtConvertDevicesNative.SoGLBufferObject_Unbind((_SoGLBufferObject*)this.UnmanagedHandle.ToPointer());
		}

        /// <summary>
        /// Bind and Unbind take no arguments and pass only this object's handle to native code.
        /// </summary>
        public void Bind()
		{
			CvtConvertDevicesNative.SoGLBufferObject_Bind((_SoGLBufferObject*)this.UnmanagedHandle.ToPointer());
		}

        [return:MarshalAs(UnmanagedType.U1)]
        public bool IsValid()
		{
			// The native validity result is returned as a bool marshaled as one byte.
			if ( CvtConvertDevicesNative.SoGLBufferObject_IsValid((_SoGLBufferObject*)this.UnmanagedHandle.ToPointer()) )
			    return true;
			else
			    return false;
		}
    }
}
