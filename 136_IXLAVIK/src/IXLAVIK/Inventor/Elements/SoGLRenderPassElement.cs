/*
 * Wraps a native render-pass element: Set stores an int pass for a state through Module1.ehst, and
 * Get reads an int back through Module1.ehsu. Both take the raw pointer from the SoState wrapper
 * and keep the wrapper alive until the native call returns. Every member checks classInitialized
 * first. The static constructor sets that flag, forces SoNetBase's static constructor, and then
 * calls NativeDerivedClassInit, which depends on the flag already being true.
 */
namespace IXLAVIK.Inventor.Elements
{
	using System;
	using System.ComponentModel;
	using IXLAVIK;
	using IXLAVIK.Base;
	using IXLAVIK.PublicTypes;
	using IXLAVIK.SbLinear;
	using IXLAVIK.Inventor.SbLinear;
	using IXLAVIK.Inventor.GL;
	using IXLAVIK.Util;
	using IXLAVIK.Inventor.Nodes;
	using IXLAVIK.Inventor.Misc;
	using IXLAVIK.Inventor.Collections;
	using IXLAVIK.Inventor.Actions;

	[EditorBrowsable(EditorBrowsableState.Never)]
	[Obsolete("See documentation for more details")]
	public class SoGLRenderPassElement : SoElement
	{
		private static bool classInitialized;

		private static void NativeDerivedClassInit()
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			Module1.cvxy();
		}

		/// <summary>
		/// Returns Module1.ehsu's int for the state's native pointer unchanged.
		/// </summary>
		public static unsafe int Get(SoState state)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			// GC.KeepAlive below keeps state reachable while only its raw pointer is in use.
			IntPtr native_state = SoNetBase.GetUnmanagedHandle(state);
			int returnValue = Module1.ehsu((global::SoState*)native_state.ToPointer());
			GC.KeepAlive(state);
			return returnValue;
		}

		/// <summary>
		/// The argument c is ignored and the base is always built with Intern. obj becomes the
		/// handle before InitializeManagedFields.
		/// </summary>
		protected internal unsafe SoGLRenderPassElement(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.Intern)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr p;
			p = new IntPtr((global::SoGLRenderPassElement*)obj.ToPointer());
			SetUnmanagedHandle(p);
			InitializeManagedFields();
		}


		protected internal SoGLRenderPassElement(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
		}

		/// <summary>
		/// Returns Module1.ehss's value unchanged.
		/// </summary>
		[Obsolete]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int GetClassStackIndex()
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			return Module1.ehss();
		}

		/// <summary>
		/// Passes pass to Module1.ehst as it is; no range is checked here.
		/// </summary>
		public static unsafe void Set(SoState state, int pass)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr native_state = SoNetBase.GetUnmanagedHandle(state);
			Module1.ehst((global::SoState*)native_state.ToPointer(), pass);
			GC.KeepAlive(state);
		}

		/// <summary>
		/// The flag is set first so that NativeDerivedClassInit passes its check.
		/// </summary>
		static SoGLRenderPassElement()
		{
			classInitialized = true;
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
	}
}
