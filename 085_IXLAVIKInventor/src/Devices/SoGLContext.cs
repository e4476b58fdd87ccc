/*
 * Exposes a native OpenGL context through a managed wrapper. Instance methods pass the base
 * unmanaged handle to NativeModule and then keep the wrapper alive until the call returns. Static
 * lookups (current context, by id, by shared group id) first force SoNetBase's static constructor,
 * because this class has none of its own to trigger it. They turn a native pointer into the
 * managed wrapper through GetManagedGLContext and return null for a null pointer. Capabilities are
 * wrapped through SoNetBase.GetInstance and the format through GetManagedGLFormat.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IXLAVIK.Inventor.Devices
{
	// Inside the namespace, so that Helpers.SbGPUCapabilities comes before the native struct of that name.
	using IXLAVIK.Inventor.Helpers;

	public class SoGLContext : SoDeviceContext
	{
		/// <summary>
		/// GetSharedGroupPolicy casts the native value by number, so DISABLED, CONSERVATIVE and
		/// AGGRESSIVE must stay 0, 1 and 2 in this order.
		/// </summary>
		public enum SharedGroupPolicies
		{
			DISABLED,
			CONSERVATIVE,
			AGGRESSIVE
		}

		/// <summary>
		/// Wraps an existing native context: c is ignored and the base always receives
		/// SetUnmanagedHandle. Any exception before flag is set makes the finally block dispose the
		/// partly built wrapper.
		/// </summary>
		protected internal unsafe SoGLContext(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.SetUnmanagedHandle)
		{
			bool flag = false;
			try
			{
				IntPtr intPtr = new IntPtr(obj.ToPointer());
				SetUnmanagedHandle(intPtr, true);
				InitializeManagedFields();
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
		/// Passes c straight to the base without attaching a handle or initializing managed fields.
		/// </summary>
		protected internal SoGLContext(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		public unsafe int GetId()
		{
			IntPtr unmanagedHandle = base.UnmanagedHandle;
			int result = NativeModule.GetGLContextId((global::SoGLContext*)unmanagedHandle.ToPointer());
			GC.KeepAlive(this);
			return result;
		}

		public unsafe void Invalidate()
		{
			IntPtr unmanagedHandle = base.UnmanagedHandle;
			NativeModule.InvalidateGLContext((global::SoGLContext*)unmanagedHandle.ToPointer());
			GC.KeepAlive(this);
		}

		/// <summary>
		/// checkGLState is forwarded unchanged to the native lookup. Besides the null pointer case,
		/// the result is also null when GetManagedGLContext returns an object that is not a
		/// SoGLContext, because the cast uses as.
		/// </summary>
		public static unsafe SoGLContext GetCurrent([MarshalAs(UnmanagedType.U1)] bool checkGLState)
		{
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			global::SoGLContext* ptr = NativeModule.GetCurrentGLContext(checkGLState);
			SoGLContext result;
			if (ptr == null)
			{
				result = null;
			}
			else
			{
				result = NativeModule.GetManagedGLContext(ptr, typeof(SoGLContext)) as SoGLContext;
			}
			return result;
		}

		public static SoGLContext GetCurrent()
		{
			return GetCurrent(false);
		}

		/// <summary>
		/// Wraps the native capabilities of this context through SoNetBase.GetInstance. The static
		/// GetGraphicsCapabilities below does the same without an instance handle, so it needs no
		/// GC.KeepAlive.
		/// </summary>
		public unsafe SbGPUCapabilities GetContextGraphicsCapabilities()
		{
			SbGPUCapabilities result = null;
			IntPtr unmanagedHandle = base.UnmanagedHandle;
			global::SbGPUCapabilities* ptr = NativeModule.GetGLContextGraphicsCapabilities((global::SoGLContext*)unmanagedHandle.ToPointer());
			IntPtr objectUnmanaged = new IntPtr(ptr);
			result = SoNetBase.GetInstance<SbGPUCapabilities>(objectUnmanaged);
			GC.KeepAlive(this);
			return result;
		}

		public static SharedGroupPolicies GetSharedGroupPolicy()
		{
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			return (SharedGroupPolicies)NativeModule.GetGLContextSharedGroupPolicy();
		}

		public static unsafe SbGPUCapabilities GetGraphicsCapabilities()
		{
			SbGPUCapabilities result = null;
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			global::SbGPUCapabilities* ptr = NativeModule.GetGraphicsCapabilities();
			IntPtr objectUnmanaged = new IntPtr(ptr);
			result = SoNetBase.GetInstance<SbGPUCapabilities>(objectUnmanaged);
			return result;
		}

		/// <summary>
		/// Returns null when the native lookup finds no context for id. GetContextFromSharedId
		/// below follows the same pattern with a shared group id.
		/// </summary>
		public static unsafe SoGLContext GetContextFromId(int id)
		{
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			global::SoGLContext* ptr = NativeModule.GetGLContextFromId(id);
			SoGLContext result;
			if (ptr == null)
			{
				result = null;
			}
			else
			{
				result = NativeModule.GetManagedGLContext(ptr, typeof(SoGLContext)) as SoGLContext;
			}
			return result;
		}

		public static unsafe SoGLContext GetContextFromSharedId(int sharedIdGroup)
		{
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			global::SoGLContext* ptr = NativeModule.GetGLContextFromSharedId(sharedIdGroup);
			SoGLContext result;
			if (ptr == null)
			{
				result = null;
			}
			else
			{
				result = NativeModule.GetManagedGLContext(ptr, typeof(SoGLContext)) as SoGLContext;
			}
			return result;
		}

		public unsafe void SetNoGLContextDelete()
		{
			IntPtr unmanagedHandle = base.UnmanagedHandle;
			NativeModule.SetNoGLContextDelete((global::SoGLContext*)unmanagedHandle.ToPointer());
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Wraps the native format pointer through GetManagedGLFormat, passing typeof(SoGLFormat).
		/// If the returned object is of another type, the as cast turns it into null.
		/// </summary>
		public unsafe SoGLFormat GetFormat()
		{
			SoGLFormat result = null;
			IntPtr unmanagedHandle = base.UnmanagedHandle;
			global::SoGLFormat* ptr = NativeModule.GetGLContextFormat((global::SoGLContext*)unmanagedHandle.ToPointer());
			result = NativeModule.GetManagedGLFormat(ptr, typeof(SoGLFormat)) as SoGLFormat;
			GC.KeepAlive(this);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool SwapBuffers()
		{
			IntPtr unmanagedHandle = base.UnmanagedHandle;
			bool result = NativeModule.SwapGLContextBuffers((global::SoGLContext*)unmanagedHandle.ToPointer());
			GC.KeepAlive(this);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsValidForCurrent()
		{
			IntPtr unmanagedHandle = base.UnmanagedHandle;
			bool result = NativeModule.IsGLContextValidForCurrent((global::SoGLContext*)unmanagedHandle.ToPointer());
			GC.KeepAlive(this);
			return result;
		}

		public unsafe void AssertContext()
		{
			IntPtr unmanagedHandle = base.UnmanagedHandle;
			NativeModule.AssertGLContext((global::SoGLContext*)unmanagedHandle.ToPointer());
			GC.KeepAlive(this);
		}
	}
}
