/*
 * Wraps a native CPU device context in a managed object, either by creating a new native instance,
 * by adopting an existing native pointer, or by looking up the current context through a static
 * native getter. If setup throws, each constructor disposes the half-built wrapper.
 */
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
namespace IXLAVIK.Inventor.Devices
{
	public class SoCpuContext : SoDeviceContext
	{
		public SoCpuContext() : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				// If this throws, flag stays false and the finally block disposes the wrapper
				// before the exception propagates.
				CommonConstructor(null);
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

		protected internal SoCpuContext(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		protected internal unsafe SoCpuContext(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				global::SoCpuContext* ptr = (global::SoCpuContext*)((void*)obj);
				IntPtr handle = new IntPtr((void*)ptr);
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

		public unsafe static SoCpuContext GetCurrent()
		{
			// Forces SoNetBase's static constructor to run before the native lookup is made.
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			global::SoCpuContext* ptr = global::SoCpuContext.getCurrent();
			if (ptr == null)
			{
				return null;
			}
			// The as cast yields null when fromPtr returns an object that is not a SoCpuContext.
			return SoNetBase.fromPtr(ptr, typeof(SoCpuContext)) as SoCpuContext;
		}
	}
}
