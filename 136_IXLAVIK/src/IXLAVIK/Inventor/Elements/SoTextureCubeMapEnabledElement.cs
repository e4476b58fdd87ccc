/*
 * Exposes, as static calls, the native element that records whether cube-map texturing is on for a
 * state and texture unit. It also exposes a per-unit flag that disables it for shape caching.
 * Every call checks classInitialized, converts the managed state or node to an unmanaged pointer,
 * calls a Module1 routine and keeps the managed objects alive until it returns. Ints coming back
 * are read as bool, with any nonzero value meaning true, and outgoing bools in Set are sent as 1
 * or 0.
 */
namespace IXLAVIK.Inventor.Elements {
	using IXLAVIK.Inventor;
	using System;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using IXLAVIK.Inventor.Base;
	
	public class SoTextureCubeMapEnabledElement : SoReplacedTextureElement {
		/// <summary>
		/// The static constructor sets this true first, and each guard throws while it is false.
		/// </summary>
		private static bool classInitialized;
		
		private static void NativeDerivedClassInit() {
			if (!SoTextureCubeMapEnabledElement.classInitialized) {
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			Module1.cpcz();
		}
		
		/// <summary>
		/// The base is built Shallow whatever c holds, then obj becomes the handle before
		/// InitializeManagedFields runs.
		/// </summary>
		protected internal unsafe SoTextureCubeMapEnabledElement(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
				base(SoNetBase.ConstructorCommand.Shallow) {
			if (!SoTextureCubeMapEnabledElement.classInitialized) {
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
global::SoTextureCubeMapEnabledElement*  nativeElement = (global::SoTextureCubeMapEnabledElement*)obj.ToPointer();
IntPtr  handle = new System.IntPtr((void*)nativeElement);
			base.SetUnmanagedHandle(handle);
			this.InitializeManagedFields();
		}
		
		protected internal SoTextureCubeMapEnabledElement(SoNetBase.ConstructorCommand c) : 
				base(c) {
			if (!SoTextureCubeMapEnabledElement.classInitialized) {
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
		}
		
		/// <summary>
		/// Module1.dcwf's int for the unit is read as enabled when nonzero; for example, 0 gives
		/// false and 1 gives true.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool Get(IXLAVIK.Inventor.Misc.SoState state, int unit) {
			if (!SoTextureCubeMapEnabledElement.classInitialized) {
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			bool ret;
			System.IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
global::SoState*  nativeState = (global::SoState*)stateHandle.ToPointer();
int  result = Module1.dcwf(nativeState, unit);
int  cond = default(int);
if ((result == 0)) {
	cond = 0;
}
else {
	cond = 1;
}
			ret = (cond != 0);
			System.GC.KeepAlive(state);
			return ret;
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool Get(IXLAVIK.Inventor.Misc.SoState state) {
			if (!SoTextureCubeMapEnabledElement.classInitialized) {
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			return SoTextureCubeMapEnabledElement.Get(state, 0);
		}
		
		/// <summary>
		/// classInitialized is set before NativeDerivedClassInit, which checks it, and SoNetBase's
		/// static constructor runs before the native init.
		/// </summary>
		static SoTextureCubeMapEnabledElement() {
			SoTextureCubeMapEnabledElement.classInitialized = true;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
		
		/// <summary>
		/// Sends the flag as 1 for true and 0 for false, along with the node pointer, to
		/// Module1.dcwe.
		/// </summary>
		public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, [MarshalAs(UnmanagedType.U1)] bool value, IXLAVIK.Inventor.Nodes.SoNode node) {
			if (!SoTextureCubeMapEnabledElement.classInitialized) {
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			int enabled;
			System.IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
global::SoState*  nativeState = (global::SoState*)stateHandle.ToPointer();
int  cond = default(int);
if ((value == false)) {
	cond = 0;
}
else {
	cond = 1;
}
int  flag = cond;
			enabled = flag;
			System.IntPtr nodeHandle = SoNetBase.GetUnmanagedHandle(node);
global::SoNode*  nativeNode = (global::SoNode*)nodeHandle.ToPointer();
			Module1.dcwe(nativeState, enabled, nativeNode);
			System.GC.KeepAlive(state);
			System.GC.KeepAlive(node);
		}
		
		public static void Set(IXLAVIK.Inventor.Misc.SoState state, [MarshalAs(UnmanagedType.U1)] bool value) {
			if (!SoTextureCubeMapEnabledElement.classInitialized) {
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			// Delegates to the three-argument Set with node null.
			SoTextureCubeMapEnabledElement.Set(state, value, null);
		}
		
		/// <summary>
		/// Needs no state; it converts Module1.dcwb's int to bool, with nonzero meaning true.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool GetDefault() {
			if (!SoTextureCubeMapEnabledElement.classInitialized) {
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
int  result = Module1.dcwb();
int  cond = default(int);
if ((result == 0)) {
	cond = 0;
}
else {
	cond = 1;
}
			bool ret = (cond != 0);
			return ret;
		}
		
		/// <summary>
		/// Unlike Set, disable is passed to Module1.dcwi as a bool, without conversion to 1 or 0.
		/// </summary>
		public static unsafe void DisableForShapeCache(IXLAVIK.Inventor.Misc.SoState state, int unit, [MarshalAs(UnmanagedType.U1)] bool disable) {
			if (!SoTextureCubeMapEnabledElement.classInitialized) {
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			System.IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
global::SoState*  nativeState = (global::SoState*)stateHandle.ToPointer();
			Module1.dcwi(nativeState, unit, disable);
			System.GC.KeepAlive(state);
		}
		
		/// <summary>
		/// Module1.dcwj already returns a bool, which comes back unchanged after the conversion
		/// below.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool IsDisabledForShapeCache(IXLAVIK.Inventor.Misc.SoState state, int unit) {
			if (!SoTextureCubeMapEnabledElement.classInitialized) {
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			bool ret;
			System.IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
global::SoState*  nativeState = (global::SoState*)stateHandle.ToPointer();
bool  result = Module1.dcwj(nativeState, unit);
int  cond = default(int);
if ((result == false)) {
	cond = 0;
}
else {
	cond = 1;
}
			ret = (cond != 0);
			System.GC.KeepAlive(state);
			return ret;
		}
		
		/// <summary>
		/// Hidden and obsolete; it returns Module1.dcwd's result.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[ObsoleteAttribute("")]
		public static int GetClassStackIndex() {
			if (!SoTextureCubeMapEnabledElement.classInitialized) {
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			return Module1.dcwd();
		}
	}
}
