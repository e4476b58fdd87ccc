/*
 * Wraps a native device context and exposes its sharing state: the shared group it belongs to and
 * whether it may be shared. Each method reads the native pointer from UnmanagedHandle, calls one
 * native member, and keeps the wrapper reachable with GC.KeepAlive until that call returns. A
 * shared group goes in as its native handle and comes back rewrapped through fromPtr, with a
 * native null mapped to a managed null.
 */
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Caches;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor.SbLinear;
namespace IXLAVIK.Inventor.Devices
{
	public class SoDeviceContext : SoDisposable
	{
		/// <summary>
		/// Creates no native instance here; a subclass must attach one, as SoCpuContext does
		/// through CommonConstructor.
		/// </summary>
		protected SoDeviceContext() : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
		}

		protected internal SoDeviceContext(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		protected internal unsafe SoDeviceContext(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				global::SoDeviceContext* ptr = (global::SoDeviceContext*)((void*)obj);
				IntPtr handle = new IntPtr((void*)ptr);
				// Adopts the passed native pointer as this wrapper's handle; if that throws, the
				// finally block disposes the wrapper.
				SetUnmanagedHandle(handle, true, false);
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

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool SetSharedGroup(SoDeviceContextSharedGroup sharedGroup)
		{
			bool result;
			try
			{
				// Both native pointers are fetched before the native call, and the native boolean
				// result is passed back unchanged.
				IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(sharedGroup);
				IntPtr unmanagedHandle2 = UnmanagedHandle;
				global::SoDeviceContext* ptr = (global::SoDeviceContext*)((void*)unmanagedHandle2);
				global::SoDeviceContextSharedGroup* ptr2 = (global::SoDeviceContextSharedGroup*)((void*)unmanagedHandle);
				result = ptr->setSharedGroup(ptr2);
			}
			finally
			{
				// Both objects stay reachable until the native call has finished, so neither can
				// be collected while its pointer is in use.
				GC.KeepAlive(sharedGroup);
				GC.KeepAlive(this);
			}
			return result;
		}

		public unsafe SoDeviceContextSharedGroup GetSharedGroup()
		{
			SoDeviceContextSharedGroup result;
			try
			{
				IntPtr unmanagedHandle = UnmanagedHandle;
				global::SoDeviceContext* ptr = (global::SoDeviceContext*)((void*)unmanagedHandle);
				global::SoDeviceContextSharedGroup* ptr2 = ptr->getSharedGroupM();
				if (ptr2 == null)
				{
					result = null;
				}
				else
				{
					// The as cast yields null if the object fromPtr returns is not a
					// SoDeviceContextSharedGroup.
					result = (SoNetBase.fromPtr(ptr2, typeof(SoDeviceContextSharedGroup)) as SoDeviceContextSharedGroup);
				}
			}
			finally
			{
				GC.KeepAlive(this);
			}
			return result;
		}

		public unsafe void SetSharable([MarshalAs(UnmanagedType.U1)] bool sharable)
		{
			try
			{
				IntPtr unmanagedHandle = UnmanagedHandle;
				global::SoDeviceContext* ptr = (global::SoDeviceContext*)((void*)unmanagedHandle);
				ptr->setSharable(sharable);
			}
			finally
			{
				GC.KeepAlive(this);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsSharable()
		{
			bool result;
			try
			{
				IntPtr unmanagedHandle = UnmanagedHandle;
				global::SoDeviceContext* ptr = (global::SoDeviceContext*)((void*)unmanagedHandle);
				result = ptr->isSharable();
			}
			finally
			{
				GC.KeepAlive(this);
			}
			return result;
		}
	}
}
