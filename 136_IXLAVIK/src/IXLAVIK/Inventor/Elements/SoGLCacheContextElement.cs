/*
 * Wraps a native cache-context element so managed callers can reach it through static methods.
 * Each method first checks classInitialized, takes the native pointer out of the SoState wrapper,
 * calls one Module1 function with it, and converts the result back. The static constructor sets
 * the flag, forces SoNetBase's static constructor to run, and then calls NativeDerivedClassInit.
 * The flag has to be set before that last call, because NativeDerivedClassInit checks it too.
 * Native int results become bool by testing them against zero, and every call that takes a state
 * keeps the wrapper alive until the native function returns.
 */
namespace IXLAVIK.Inventor.Elements
{
	using System;
	using System.Runtime.InteropServices;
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
	public class SoGLCacheContextElement : SoElement
	{
		/// <summary>
		/// The values are explicit so that casting to the native AutoCacheMode passes 1 for
		/// DO_AUTO_CACHE and 2 for DONT_AUTO_CACHE.
		/// </summary>
		public enum AutoCacheModes
		{
			DO_AUTO_CACHE = 1,
			DONT_AUTO_CACHE
		}

		/// <summary>
		/// Only the static constructor sets this to true. Every member throws while it is still
		/// false, so no Module1 function is reached before class setup has begun.
		/// </summary>
		private static bool classInitialized;

		/// <summary>
		/// Called only from the static constructor, after the flag is set, and forwards to
		/// Module1.cuvo. No later member calls it again.
		/// </summary>
		private static void NativeDerivedClassInit()
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			Module1.cuvo();
		}


		/// <summary>
		/// Builds the wrapper through the base class with the given command and binds no native
		/// object here.
		/// </summary>
		protected internal SoGLCacheContextElement(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
		}


		/// <summary>
		/// Binds an existing native object. The argument c is ignored and the base is always built
		/// with Intern. The pointer cast keeps the address unchanged, so obj becomes the handle as
		/// it is, and the handle is set before InitializeManagedFields runs.
		/// </summary>
		protected internal unsafe SoGLCacheContextElement(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.Intern)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr p;
			p = new IntPtr((global::SoGLCacheContextElement*)obj.ToPointer());
			SetUnmanagedHandle(p);
			InitializeManagedFields();
		}

		/// <summary>
		/// Returns the int that Module1.ehhv gives for the state's native pointer, without changing
		/// it.
		/// </summary>
		public static unsafe int Get(SoState state)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			// Once the handle is extracted, nothing else refers to state, so the GC.KeepAlive
			// below keeps the wrapper reachable until the native call has returned.
			IntPtr native_state = SoNetBase.GetUnmanagedHandle(state);
			int returnValue = Module1.ehhv((global::SoState*)native_state.ToPointer());
			GC.KeepAlive(state);
			return returnValue;
		}

		/// <summary>
		/// Copies str into unmanaged memory as an ANSI string, passes that pointer to Module1.ehhw,
		/// and frees the copy before returning the result. A null str passes a null pointer, and
		/// FreeHGlobal does nothing when given IntPtr.Zero.
		/// </summary>
		public static unsafe int GetExtID(string str)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr native_str;
			native_str = str != null ? Marshal.StringToHGlobalAnsi(str) : IntPtr.Zero;
			int returnValue = Module1.ehhw((sbyte*)native_str.ToPointer());
			Marshal.FreeHGlobal(native_str);
			return returnValue;
		}

		/// <summary>
		/// The result is marshalled as a one-byte bool. Any nonzero native value becomes true: for
		/// example, 2 maps to 1 and then to true, while 0 stays false.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool ExtSupported(SoState state, int ext)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			bool returnValue;
			long enumUsedInPlaceOfBool;
			IntPtr native_state = SoNetBase.GetUnmanagedHandle(state);
			enumUsedInPlaceOfBool = (Module1.ehhx((global::SoState*)native_state.ToPointer(), ext) == 0) ? 0 : 1;
			returnValue = (enumUsedInPlaceOfBool != 0);
			GC.KeepAlive(state);
			return returnValue;
		}

		/// <summary>
		/// Takes no state and returns the value of Module1.ehht unchanged.
		/// </summary>
		[Obsolete]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int GetClassStackIndex()
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			return Module1.ehht();
		}

		/// <summary>
		/// Passes the two flags as ints, 1 for true and 0 for false, in the order context,
		/// is2PassTransparency, isRemoteRendering. They are converted in the reverse order, which
		/// has no effect on the call.
		/// </summary>
		public static unsafe void Set(SoState state, int context, [MarshalAs(UnmanagedType.U1)] bool is2PassTransparency, [MarshalAs(UnmanagedType.U1)] bool isRemoteRendering)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			int native_isRemoteRendering;
			native_isRemoteRendering = (isRemoteRendering ? 1 : 0);
			int native_is2PassTransparency;
			native_is2PassTransparency = (is2PassTransparency ? 1 : 0);
			IntPtr native_state = SoNetBase.GetUnmanagedHandle(state);
			Module1.ehhu((global::SoState*)native_state.ToPointer(), context, native_is2PassTransparency, native_isRemoteRendering);
			GC.KeepAlive(state);
		}

		/// <summary>
		/// Uses the same zero test as ExtSupported, applied to Module1.ehhy.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool AreMipMapsFast(SoState state)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			bool returnValue;
			long enumUsedInPlaceOfBool;
			IntPtr native_state = SoNetBase.GetUnmanagedHandle(state);
			enumUsedInPlaceOfBool = (Module1.ehhy((global::SoState*)native_state.ToPointer()) == 0) ? 0 : 1;
			returnValue = (enumUsedInPlaceOfBool != 0);
			GC.KeepAlive(state);
			return returnValue;
		}

		/// <summary>
		/// Passes bits unchanged to Module1.ehib; no range is checked here.
		/// </summary>
		public static unsafe void SetAutoCacheBits(SoState state, int bits)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr native_state = SoNetBase.GetUnmanagedHandle(state);
			Module1.ehib((global::SoState*)native_state.ToPointer(), bits);
			GC.KeepAlive(state);
		}

		/// <summary>
		/// Takes no bits and returns Module1.ehic's int for the state as it is.
		/// </summary>
		public static unsafe int ResetAutoCacheBits(SoState state)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr native_state = SoNetBase.GetUnmanagedHandle(state);
			int returnValue = Module1.ehic((global::SoState*)native_state.ToPointer());
			GC.KeepAlive(state);
			return returnValue;
		}

		/// <summary>
		/// A zero from Module1.ehid gives false, and any other value gives true.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetIsRemoteRendering(SoState state)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			bool returnValue;
			long enumUsedInPlaceOfBool;
			IntPtr native_state = SoNetBase.GetUnmanagedHandle(state);
			enumUsedInPlaceOfBool = (Module1.ehid((global::SoState*)native_state.ToPointer()) == 0) ? 0 : 1;
			returnValue = (enumUsedInPlaceOfBool != 0);
			GC.KeepAlive(state);
			return returnValue;
		}

		/// <summary>
		/// A zero from Module1.ehhz gives false, and any other value gives true.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool IsCompileModeFaster(SoState state)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			bool returnValue;
			long enumUsedInPlaceOfBool;
			IntPtr native_state = SoNetBase.GetUnmanagedHandle(state);
			enumUsedInPlaceOfBool = (Module1.ehhz((global::SoState*)native_state.ToPointer()) == 0) ? 0 : 1;
			returnValue = (enumUsedInPlaceOfBool != 0);
			GC.KeepAlive(state);
			return returnValue;
		}

		/// <summary>
		/// This int overload sends bits straight to Module1.ehia, the same function the
		/// AutoCacheModes overload calls.
		/// </summary>
		public static unsafe void ShouldAutoCache(SoState state, int bits)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr native_state = SoNetBase.GetUnmanagedHandle(state);
			Module1.ehia((global::SoState*)native_state.ToPointer(), bits);
			GC.KeepAlive(state);
		}

		/// <summary>
		/// Casts mode to the native enum without checking it, so the numeric value reaches
		/// Module1.ehia as it is.
		/// </summary>
		[Obsolete("See documentation for more details")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static unsafe void ShouldAutoCache(SoState state, SoGLCacheContextElement.AutoCacheModes mode)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr native_state;
			native_state = SoNetBase.GetUnmanagedHandle((SoNetBase)state);
			Module1.ehia((global::SoState*)native_state.ToPointer(), (global::SoGLCacheContextElement.AutoCacheMode)mode);
			GC.KeepAlive(state);
		}

		/// <summary>
		/// The order matters. The flag is set first, because NativeDerivedClassInit throws while it
		/// is false, and SoNetBase's static constructor is forced to run before the native call.
		/// </summary>
		static SoGLCacheContextElement()
		{
			classInitialized = true;
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
	}
}
