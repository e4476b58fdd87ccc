using System;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor.Devices;
using IXLAVIK.Inventor;

namespace IXLAVIK.Inventor.Devices
{
	/// <summary>
	/// SoDeviceContext instance implementation.
	/// </summary>
	public class SoDeviceContext : SoDisposable
	{
		/// <summary>
		/// Creates no native instance; derived contexts supply their own.
		/// </summary>
		protected SoDeviceContext() : base( ConstructorCommand.DontCreateInstance )
		{
			bool okConstructor = false;
			try {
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
		protected internal SoDeviceContext(ConstructorCommand c ) : base( c )
		{
		}
		protected internal unsafe SoDeviceContext( IntPtr obj, ConstructorCommand c ) : base( ConstructorCommand.DontCreateInstance )
		{
			bool okConstructor = false;
			try {
				this.SetUnmanagedHandle( new IntPtr((void*)((global::SoDeviceContext*)obj)), true );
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
		/// Sets a shared group for the device context. Returns true if the new
		/// context is switched to.
		/// </summary>
		/// <param name="sharedGroup">
		/// device context shared group
		/// </param>
		/// <returns>
		/// Returns true if the new context is switched to.
		/// </returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool SetSharedGroup(SoDeviceContextSharedGroup sharedGroup)
		{
			bool retVal;
			bool returnValue;
			bool mngReturnValue;
			// A null shared group is passed to native code as whatever handle GetUnmanagedHandle
			// returns for null.
			IntPtr nativeParamSharedGroup = SoNetBase.GetUnmanagedHandle(sharedGroup);
			var unmanagedPtr = this.UnmanagedHandle;
			if (NativeMethods.SoDeviceContext_setSharedGroup( (global::SoDeviceContext *)unmanagedPtr.ToPointer() , (global::SoDeviceContextSharedGroup *)nativeParamSharedGroup.ToPointer() )) {
				mngReturnValue = true;
			} else {
				mngReturnValue = false;
			}
			returnValue = (bool)(mngReturnValue);
			// The shared group is kept alive as well, since only its raw pointer was passed to
			// native code.
			GC.KeepAlive(sharedGroup);
			GC.KeepAlive(this);
			retVal = (bool)returnValue;
			return retVal;
		}

		/// <summary>
		/// Returns the device context shared group instance pointer of the current device
		/// context.
		/// </summary>
		/// <returns>
		/// Returns a pointer to a SoDeviceContextSharedGroup instance.
		/// </returns>
		public unsafe SoDeviceContextSharedGroup GetSharedGroup()
		{
			SoDeviceContextSharedGroup retVal;
			SoDeviceContextSharedGroup returnValue = null;
			var unmanagedPtr = this.UnmanagedHandle;
			var nativeReturnValue = NativeMethods.SoDeviceContext_getSharedGroup( (global::SoDeviceContext *)unmanagedPtr.ToPointer() );
			// A context with no shared group yields null.
			if (nativeReturnValue == null) {
				GC.KeepAlive(this);
				return null;
			}
			returnValue = (SoDeviceContextSharedGroup)SoNetBase.GetManagedObject( nativeReturnValue, typeof(SoDeviceContextSharedGroup) );
			GC.KeepAlive(this);
			retVal = (SoDeviceContextSharedGroup)returnValue;
			return retVal;
		}

		/// <summary>
		/// Sets/unsets whether the context can be shared for buffer sharing.
		/// </summary>
		/// <param name="sharable">
		/// To specify whether the context can be shared for buffer sharing.
		/// </param>
		public unsafe void SetSharable([MarshalAs(UnmanagedType.U1)] bool sharable)
		{
			var unmanagedPtr = this.UnmanagedHandle;
			// Forwards the flag unchanged to the native context.
			NativeMethods.SoDeviceContext_setSharable( (global::SoDeviceContext *)unmanagedPtr.ToPointer() , sharable );
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Returns whether the context can be shared for buffer sharing.
		/// </summary>
		/// <returns>
		/// Returns whether the context can be shared for buffer sharing.
		/// </returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsSharable()
		{
			bool retVal;
			bool returnValue;
			bool mngReturnValue;
			var unmanagedPtr = this.UnmanagedHandle;
			// Mapped explicitly to a managed bool to match the U1 return marshalling.
			if (NativeMethods.SoDeviceContext_isSharable( (global::SoDeviceContext *)unmanagedPtr.ToPointer() )) {
				mngReturnValue = true;
			} else {
				mngReturnValue = false;
			}
			returnValue = (bool)(mngReturnValue);
			GC.KeepAlive(this);
			retVal = (bool)returnValue;
			return retVal;
		}
	}
}
