/*
 * Wraps a native group of device contexts, letting callers add and remove contexts, test whether a
 * context or a context cache belongs to it, set and read a numeric id, and get the group's primary
 * context. Every method casts UnmanagedHandle to the native group pointer and converts any
 * argument wrapper to its native pointer through SoNetBase.GetUnmanagedHandle. It then makes one
 * native call and holds each wrapper involved with GC.KeepAlive until that call returns. Only
 * protected internal constructors are declared, so outside code obtains groups through methods
 * such as SoDeviceContext.GetSharedGroup.
 */
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Caches;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor.SbLinear;
namespace IXLAVIK.Inventor.Devices
{
	public class SoDeviceContextSharedGroup : SoDisposable
	{
		protected internal SoDeviceContextSharedGroup(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		protected internal unsafe SoDeviceContextSharedGroup(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				global::SoDeviceContextSharedGroup* ptr = (global::SoDeviceContextSharedGroup*)((void*)obj);
				IntPtr handle = new IntPtr((void*)ptr);
				// Takes the caller's native pointer as this wrapper's handle; the flag lets the
				// finally block dispose the wrapper only when this step throws.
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

		public unsafe void Add(SoDeviceContext ctx)
		{
			try
			{
				// The context's native pointer is looked up before the single native add call, and
				// the method returns nothing. No managed check for duplicates is made, so adding a
				// context that is already a member is left to the native side.
				IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(ctx);
				IntPtr unmanagedHandle2 = UnmanagedHandle;
				global::SoDeviceContextSharedGroup* ptr = (global::SoDeviceContextSharedGroup*)((void*)unmanagedHandle2);
				global::SoDeviceContext* ptr2 = (global::SoDeviceContext*)((void*)unmanagedHandle);
				ptr->add(ptr2);
			}
			finally
			{
				// ctx is kept alive alongside this group so its native object outlives the call
				// that uses its pointer.
				GC.KeepAlive(ctx);
				GC.KeepAlive(this);
			}
		}

		public unsafe void Remove(SoDeviceContext ctx)
		{
			try
			{
				// Mirrors Add with the native remove call; nothing tells the caller whether ctx
				// was a member.
				IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(ctx);
				IntPtr unmanagedHandle2 = UnmanagedHandle;
				global::SoDeviceContextSharedGroup* ptr = (global::SoDeviceContextSharedGroup*)((void*)unmanagedHandle2);
				global::SoDeviceContext* ptr2 = (global::SoDeviceContext*)((void*)unmanagedHandle);
				ptr->remove(ptr2);
			}
			finally
			{
				GC.KeepAlive(ctx);
				GC.KeepAlive(this);
			}
		}

		public unsafe void SetId(int id)
		{
			try
			{
				IntPtr unmanagedHandle = UnmanagedHandle;
				global::SoDeviceContextSharedGroup* ptr = (global::SoDeviceContextSharedGroup*)((void*)unmanagedHandle);
				// The id is forwarded unchecked, so any int, including zero or a negative value,
				// reaches the native setter.
				ptr->setId(id);
			}
			finally
			{
				GC.KeepAlive(this);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Contains(SoBaseContextCache @object)
		{
			bool result;
			try
			{
				// Checks a context cache rather than a context; overload resolution picks this
				// version for SoBaseContextCache arguments.
				IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(@object);
				IntPtr unmanagedHandle2 = UnmanagedHandle;
				global::SoDeviceContextSharedGroup* ptr = (global::SoDeviceContextSharedGroup*)((void*)unmanagedHandle2);
				global::SoBaseContextCache* ptr2 = (global::SoBaseContextCache*)((void*)unmanagedHandle);
				result = ptr->contains(ptr2);
			}
			finally
			{
				GC.KeepAlive(@object);
				GC.KeepAlive(this);
			}
			return result;
		}

		/// <summary>
		/// Like the cache overload, both this group and ctx are passed to KeepAlive, so ctx is
		/// held alive by this method during the native call.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Contains(SoDeviceContext ctx)
		{
			bool result;
			try
			{
				IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(ctx);
				IntPtr unmanagedHandle2 = UnmanagedHandle;
				global::SoDeviceContextSharedGroup* ptr = (global::SoDeviceContextSharedGroup*)((void*)unmanagedHandle2);
				global::SoDeviceContext* ptr2 = (global::SoDeviceContext*)((void*)unmanagedHandle);
				result = ptr->contains(ptr2);
			}
			finally
			{
				GC.KeepAlive(ctx);
				GC.KeepAlive(this);
			}
			return result;
		}

		public unsafe int GetId()
		{
			int result;
			try
			{
				IntPtr unmanagedHandle = UnmanagedHandle;
				global::SoDeviceContextSharedGroup* ptr = (global::SoDeviceContextSharedGroup*)((void*)unmanagedHandle);
				// Returns the native id as is; no managed copy is cached.
				result = ptr->getId();
			}
			finally
			{
				GC.KeepAlive(this);
			}
			return result;
		}

		public unsafe SoDeviceContext GetPrimaryContext()
		{
			SoDeviceContext result;
			try
			{
				IntPtr unmanagedHandle = UnmanagedHandle;
				global::SoDeviceContextSharedGroup* ptr = (global::SoDeviceContextSharedGroup*)((void*)unmanagedHandle);
				global::SoDeviceContext* ptr2 = ptr->getPrimaryContext();
				// A native null means there is no primary context and maps to null. Otherwise the
				// pointer is rewrapped, and the as cast yields null if the wrapper is not a
				// SoDeviceContext.
				if (ptr2 == null)
				{
					result = null;
				}
				else
				{
					result = (SoNetBase.fromPtr(ptr2, typeof(SoDeviceContext)) as SoDeviceContext);
				}
			}
			finally
			{
				GC.KeepAlive(this);
			}
			return result;
		}
	}
}
