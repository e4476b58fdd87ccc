/*
 * Wraps a native device context and forwards shared-group and sharable queries to
 * CvtConvertDevicesNative. Each method calls GC.KeepAlive on the wrapper, and on a passed group,
 * after the native call, so neither can be finalized while native code still uses its handle.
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
    public unsafe partial class SoDeviceContext : SoDisposable
    {
        /// <summary>
        /// DontCreateInstance stops the base from creating a native object; if
        /// InitializeManagedFields throws, the finally block disposes the wrapper.
        /// </summary>
        protected SoDeviceContext()
            : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool success=false;
            try
            {
                this.InitializeManagedFields();

                success=true;
            }
            finally
            {
                if ( !success ) base.Dispose( true);
            }
        }

        protected internal SoDeviceContext(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// Adopts the given native pointer as this wrapper's unmanaged handle before setting up
        /// managed fields, and disposes the wrapper if either step throws.
        /// </summary>
        protected internal SoDeviceContext( IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool success=false;
            try
            {
                var p = (_SoDeviceContext*)(obj.ToPointer());
                this.SetUnmanagedHandle(new IntPtr(p), true);
                this.InitializeManagedFields();

                success=true;
            }
            finally
            {
                if ( !success ) base.Dispose( true);
            }
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public bool SetSharedGroup(SoDeviceContextSharedGroup sharedGroup)
		{
			bool _return;
			var __sharedGroup = SoNetBase.GetUnmanagedHandle(sharedGroup);
			if ( CvtConvertDevicesNative.SoDeviceContext_SetSharedGroup((_SoDeviceContext*)this.UnmanagedHandle.ToPointer(), (_SoDeviceContextSharedGroup*)(__sharedGroup.ToPointer())) )
			    _return = true;
			else
			    _return = false;
			GC.KeepAlive( sharedGroup);
			GC.KeepAlive( this);
			return _return;
		}

        public SoDeviceContextSharedGroup GetSharedGroup()
		{
            SoDeviceContextSharedGroup _return = null;
			var _result = CvtConvertDevicesNative.SoDeviceContext_GetSharedGroup((_SoDeviceContext*)this.UnmanagedHandle.ToPointer());
			GC.KeepAlive( this);
			if ( _result == null)
				_return = null;
			else
			{
				// A null native pointer gives null. Otherwise TypeSystem maps the handle to a
				// managed object, and the as cast gives null if that object is not a
				// SoDeviceContextSharedGroup.
				_return = TypeSystem.GetSoNetTypeForHandle( _result, typeof(SoDeviceContextSharedGroup)) as SoDeviceContextSharedGroup;
			}
			return _return;
		}

        [return:MarshalAs(UnmanagedType.U1)]
        public bool IsSharable()
		{
			bool _return;
			if ( CvtConvertDevicesNative.SoDeviceContext_IsSharable((_SoDeviceContext*)this.UnmanagedHandle.ToPointer()) )
			    _return = true;
			else
			    _return = false;
			GC.KeepAlive( this);
			return _return;
		}

        /// <summary>
        /// The bool is marshaled as a one-byte value, matching the U1 return of IsSharable.
        /// </summary>
        public void SetSharable([MarshalAs(UnmanagedType.U1)] bool sharable)
		{
			CvtConvertDevicesNative.SoDeviceContext_SetSharable((_SoDeviceContext*)this.UnmanagedHandle.ToPointer(), sharable);
			GC.KeepAlive( this);
		}
    }
}
