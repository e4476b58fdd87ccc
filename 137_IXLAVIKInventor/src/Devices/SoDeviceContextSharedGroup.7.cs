/*
 * Wraps a native shared group of device contexts. Add, Remove and Contains pass the group's handle
 * and a context's handle to native code, and GetPrimaryContext maps the returned native pointer
 * back to a managed SoDeviceContext. SetId and GetId pass an Int32 through unchanged. Methods that
 * take another wrapper call GC.KeepAlive on it after the native call.
 */
#pragma warning disable 1591

using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Security;
using IXLAVIK;
using IXLAVIK.Util;
using IXLAVIK.Inventor.Caches;
using IXLAVIK.Inventor.SbLinear;
using System;

namespace IXLAVIK.Inventor.Devices
{
    public unsafe class SoDeviceContextSharedGroup : SoDisposable
    {

        /// <summary>
        /// Adopts an existing native group pointer as the unmanaged handle. The base receives
        /// DontCreateInstance, and a throw during setup disposes the wrapper.
        /// </summary>
        protected internal SoDeviceContextSharedGroup( IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool success=false;
            try
            {
                var p = (_SoDeviceContextSharedGroup*)(obj.ToPointer());
                this.SetUnmanagedHandle(new IntPtr(p), true);
                this.InitializeManagedFields();

                success=true;
            }
            finally
            {
                if ( !success ) base.Dispose( true);
            }
        }

        protected internal SoDeviceContextSharedGroup(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        public void Add(SoDeviceContext ctx)
		{
			var __this = this.UnmanagedHandle;
			var __ctx = SoNetBase.GetUnmanagedHandle(ctx);
			CvtConvertDevicesNative.SoDeviceContextSharedGroup_Add((_SoDeviceContextSharedGroup*)(__this.ToPointer()), (_SoDeviceContext*)(__ctx.ToPointer()));


			// ctx is kept alive until the native Add returns, so its handle stays valid during the
			// call.
			GC.KeepAlive( ctx);
		}

        public void Remove(SoDeviceContext ctx)
		{
			var __this = this.UnmanagedHandle;
			var __ctx = SoNetBase.GetUnmanagedHandle(ctx);
			CvtConvertDevicesNative.SoDeviceContextSharedGroup_Remove((_SoDeviceContextSharedGroup*)(__this.ToPointer()), (_SoDeviceContext*)(__ctx.ToPointer()));


			GC.KeepAlive( ctx);
		}

        public void SetId(System.Int32 id)
		{
			CvtConvertDevicesNative.SoDeviceContextSharedGroup_SetId((_SoDeviceContextSharedGroup*)this.UnmanagedHandle.ToPointer(), id);
		}

        /// <summary>
        /// Like the other overloads, this one keeps ctx alive until the native call returns.
        /// </summary>
        [return:MarshalAs(UnmanagedType.U1)]
        public bool Contains(SoDeviceContext ctx)
		{
			bool _return;
			var __this = this.UnmanagedHandle;
			var __ctx = SoNetBase.GetUnmanagedHandle(ctx);
			if ( CvtConvertDevicesNative.SoDeviceContextSharedGroup_Contains((_SoDeviceContextSharedGroup*)(__this.ToPointer()), (_SoDeviceContext*)(__ctx.ToPointer())) )
			    _return = true;
			else
				_return = false;
			GC.KeepAlive( ctx);
			return _return;
		}

        [return:MarshalAs(UnmanagedType.U1)]
        public bool Contains(SoBaseContextCache @object)
		{
			bool _return;
			var __this = this.UnmanagedHandle;
			var __object = SoNetBase.GetUnmanagedHandle(@object);
			// Uses the same native function name as the SoDeviceContext overload, resolved to the
			// variant that takes a context cache pointer.
			if ( CvtConvertDevicesNative.SoDeviceContextSharedGroup_Contains((_SoDeviceContextSharedGroup*)(__this.ToPointer()), (_SoBaseContextCache*)(__object.ToPointer())) )
			    _return = true;
			else
				_return = false;
			GC.KeepAlive( @object);
			return _return;
		}

        public System.Int32 GetId()
		{
            System.Int32 _return;
			// The native Int32 id is returned as is; SetId stores it the same way.
			var _result = CvtConvertDevicesNative.SoDeviceContextSharedGroup_GetId((_SoDeviceContextSharedGroup*)this.UnmanagedHandle.ToPointer());
			_return = _result;
			return _return;
		}

        public SoDeviceContext GetPrimaryContext()
		{
            SoDeviceContext _return = null;
			var _result = CvtConvertDevicesNative.SoDeviceContextSharedGroup_GetPrimaryContext((_SoDeviceContextSharedGroup*)this.UnmanagedHandle.ToPointer());
			// A null native pointer gives null. Otherwise TypeSystem maps the handle to a managed
			// object, and the as cast gives null if that object is not a SoDeviceContext.
			if ( _result == null)
				_return = null;
			else
			{
				_return = TypeSystem.GetSoNetTypeForHandle( _result, typeof(SoDeviceContext)) as SoDeviceContext;
			}
			return _return;
		}
    }
}
