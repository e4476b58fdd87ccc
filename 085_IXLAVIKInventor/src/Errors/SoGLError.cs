/*
 * Wraps native OpenGL errors and lets managed code post one with a code, a function name and a
 * format string. The static handler callback is shared by every instance. The static constructor
 * clears it, and DisposeInternal clears it again when the base reports no dispose.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IXLAVIK.Inventor.Errors
{
	public class SoGLError : SoError
	{
		private static bool classInitialized;

		internal static ErrorCallback m_handlerCallback;

		/// <summary>
		/// Hides the base property. The getter forces SoNetBase's static constructor before reading
		/// the shared field.
		/// </summary>
		public new static ErrorCallback HandlerCallback
		{
			get
			{
				if (!classInitialized)
				{
					throw new Exception("Unexpected behavior of static constructors.");
				}
				RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
				return m_handlerCallback;
			}
		}

		/// <summary>
		/// Because m_handlerCallback is static, clearing it here affects all SoGLError instances,
		/// not just the one being disposed.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
		{
			if (!base.HasDispose && HandlerCallback != null)
			{
				m_handlerCallback = null;
			}
			base.DisposeInternal(disposingManaged);
		}

		protected internal SoGLError(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			if (!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
		}

		protected internal unsafe SoGLError(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.SetUnmanagedHandle)
		{
			if (!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr intPtr = new IntPtr(obj.ToPointer());
			SetUnmanagedHandle(intPtr);
			InitializeManagedFields();
		}

		static SoGLError()
		{
			classInitialized = true;
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			m_handlerCallback = null;
		}

		/// <summary>
		/// Each non-null string is copied to unmanaged ANSI memory, and a null one becomes a null
		/// pointer. Both buffers are freed after the native call, and Marshal.FreeHGlobal does
		/// nothing for IntPtr.Zero.
		/// </summary>
		public unsafe static void Post(int openGLErrorCode, string glFuncName, string formatString)
		{
			if (!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr intPtr = ((glFuncName != null) ? Marshal.StringToHGlobalAnsi(glFuncName) : IntPtr.Zero);
			IntPtr intPtr2 = ((formatString != null) ? Marshal.StringToHGlobalAnsi(formatString) : IntPtr.Zero);
			NativeModule.PostGLError(openGLErrorCode, (sbyte*)intPtr.ToPointer(), (sbyte*)intPtr2.ToPointer());
			Marshal.FreeHGlobal(intPtr);
			Marshal.FreeHGlobal(intPtr2);
		}
	}
}
