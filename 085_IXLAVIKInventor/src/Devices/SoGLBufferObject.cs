/*
 * Wraps a native OpenGL buffer object behind a managed handle: each instance method reads the base
 * unmanaged handle, casts it to the native type and forwards to NativeModule, then calls
 * GC.KeepAlive so the wrapper is not finalized while the native call runs. The static constructor
 * sets classInitialized, forces SoNetBase's static constructor and registers the native class. The
 * constructors and IsAvailable throw if that flag is still false. Memcpy and Map overloads that
 * omit arguments fill missing offsets with 0 and the size with NativeModule.GetBufferSizeAll
 * before delegating to their fuller overloads.
 */
using IXLAVIK.Inventor.Generic;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IXLAVIK.Inventor.Devices
{
	public partial class SoGLBufferObject : SoInteropBufferObject
	{
		/// <summary>
		/// Members take the values 0 to 4 in declaration order, and GetTarget and SetTarget convert
		/// to and from the native target enum by number, so reordering them changes which native
		/// target each name means.
		/// </summary>
		public enum BufferObjectTargets
		{
			PIXEL_PACK_BUFFER,
			PIXEL_UNPACK_BUFFER,
			ARRAY_BUFFER,
			ELEMENT_ARRAY_BUFFER,
			SHADER_STORAGE_BUFFER
		}

		public enum Usages
		{
			STREAM_DRAW,
			STREAM_READ,
			STREAM_COPY,
			STATIC_DRAW,
			STATIC_READ,
			STATIC_COPY,
			DYNAMIC_DRAW,
			DYNAMIC_READ,
			DYNAMIC_COPY
		}

		private static bool classInitialized;

		/// <summary>
		/// Reached from the static constructor after classInitialized is set, so the guard passes
		/// there; it would throw if called before that assignment.
		/// </summary>
		private static void NativeDerivedClassInit()
		{
			if (!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			NativeModule.InitGLBufferObjectClass();
		}

		/// <summary>
		/// Wraps an existing native object: c is ignored and the base is always told
		/// SetUnmanagedHandle. If attaching the handle or initializing managed fields throws, flag
		/// stays false and the finally block disposes the half-built wrapper before the exception
		/// propagates.
		/// </summary>
		protected internal unsafe SoGLBufferObject(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.SetUnmanagedHandle)
		{
			bool flag = false;
			try
			{
				if (!classInitialized)
				{
					throw new Exception("Unexpected behavior of static constructors.");
				}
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
		/// The constructor has no work of its own besides the guard. Its try/finally still disposes
		/// the object when the guard throws.
		/// </summary>
		protected internal SoGLBufferObject(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			bool flag = false;
			try
			{
				if (!classInitialized)
				{
					throw new Exception("Unexpected behavior of static constructors.");
				}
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
		public static bool IsAvailable()
		{
			if (!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			return NativeModule.IsGLBufferObjectAvailable();
		}

		/// <summary>
		/// Delegates with source offset 0 and the size from NativeModule.GetBufferSizeAll,
		/// converted to ulong by Convert.ToUInt64.
		/// </summary>
		public void Memcpy(SoBufferObject source, ulong destOffset)
		{
			Memcpy(source, destOffset, 0uL, Convert.ToUInt64(NativeModule.GetBufferSizeAll()));
		}

		public void Memcpy(SoBufferObject source, ulong destOffset, ulong sourceOffset)
		{
			Memcpy(source, destOffset, sourceOffset, Convert.ToUInt64(NativeModule.GetBufferSizeAll()));
		}

		public void Memcpy(SoBufferObject source)
		{
			Memcpy(source, 0uL, 0uL, Convert.ToUInt64(NativeModule.GetBufferSizeAll()));
		}

		public void Map(SoBufferObject targetBufferObject, SoBufferObject.AccessModes accessMode, ulong startPosition)
		{
			Map(targetBufferObject, accessMode, startPosition, Convert.ToUInt64(NativeModule.GetBufferSizeAll()));
		}

		/// <summary>
		/// Maps from offset 0 with the size from GetBufferSizeAll and returns the native byte array
		/// produced by the fuller overload.
		/// </summary>
		public SbNativeArray<byte> Map(SoBufferObject.AccessModes accessMode)
		{
			SbNativeArray<byte> result = Map(accessMode, 0uL, Convert.ToUInt64(NativeModule.GetBufferSizeAll()));
			GC.KeepAlive(this);
			return result;
		}

		public void Map(SoBufferObject targetBufferObject, SoBufferObject.AccessModes accessMode)
		{
			Map(targetBufferObject, accessMode, 0uL, Convert.ToUInt64(NativeModule.GetBufferSizeAll()));
		}

		public SbNativeArray<byte> Map(SoBufferObject.AccessModes accessMode, ulong offset)
		{
			SbNativeArray<byte> result = Map(accessMode, offset, Convert.ToUInt64(NativeModule.GetBufferSizeAll()));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// classInitialized must be assigned before NativeDerivedClassInit, whose guard would
		/// otherwise throw. SoNetBase's static constructor is run explicitly because a derived
		/// type's static constructor does not trigger its base's.
		/// </summary>
		static SoGLBufferObject()
		{
			classInitialized = true;
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}

		public unsafe void Unbind()
		{
			IntPtr unmanagedHandle = base.UnmanagedHandle;
			NativeModule.UnbindGLBufferObject((global::SoGLBufferObject*)unmanagedHandle.ToPointer());
			GC.KeepAlive(this);
		}

		public unsafe void Bind()
		{
			IntPtr unmanagedHandle = base.UnmanagedHandle;
			NativeModule.BindGLBufferObject((global::SoGLBufferObject*)unmanagedHandle.ToPointer());
			GC.KeepAlive(this);
		}

		public unsafe BufferObjectTargets GetTarget()
		{
			IntPtr unmanagedHandle = base.UnmanagedHandle;
			BufferObjectTargets result = (BufferObjectTargets)NativeModule.GetGLBufferObjectTarget((global::SoGLBufferObject*)unmanagedHandle.ToPointer());
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// The enum is passed to the native setter by numeric value, with no range check on the
		/// managed side.
		/// </summary>
		public unsafe void SetTarget(BufferObjectTargets target)
		{
			IntPtr unmanagedHandle = base.UnmanagedHandle;
			NativeModule.SetGLBufferObjectTarget((global::SoGLBufferObject*)unmanagedHandle.ToPointer(), (global::SoGLBufferObject.BufferObjectTarget)target);
			GC.KeepAlive(this);
		}

		public unsafe uint GetId()
		{
			IntPtr unmanagedHandle = base.UnmanagedHandle;
			uint result = NativeModule.GetGLBufferObjectId((global::SoGLBufferObject*)unmanagedHandle.ToPointer());
			GC.KeepAlive(this);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsValid()
		{
			IntPtr unmanagedHandle = base.UnmanagedHandle;
			bool result = NativeModule.IsGLBufferObjectValid((global::SoGLBufferObject*)unmanagedHandle.ToPointer());
			GC.KeepAlive(this);
			return result;
		}
	}
}
