/*
 * Wraps a native texture-coordinate element so managed code can give a state and node explicit 3-
 * or 4-component texture coordinates or a coordinate function, and read them back per texture
 * unit. Static entry points check classInitialized, turn the managed state and node into unmanaged
 * pointers, call a Module1 routine, and use GC.KeepAlive to hold the managed objects until that
 * call returns. Instance readers work the same way on the element's own UnmanagedHandle. Overloads
 * without a unit or forceSend pass unit 0 and false. The coordinate function lives in one static
 * field shared by every instance and state, so SetFunction and DisposeInternal both change what
 * all of them see.
 */
namespace IXLAVIK.Inventor.Elements {
	using IXLAVIK.Inventor;
	using System;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using IXLAVIK.Inventor.Base;
	
	public class SoTextureCoordinate3Element : SoReplacedTextureElement {
		/// <summary>
		/// The static constructor sets this true as its first step, and every guard in the class
		/// throws while it is still false.
		/// </summary>
		private static bool classInitialized;
		/// <summary>
		/// Holds the last delegate given to SetFunction, one for the whole type rather than per
		/// state or instance. It starts null, and the static constructor and DisposeInternal set it
		/// back to null. Because a static field references it, the delegate stays reachable and is
		/// not collected.
		/// </summary>
		internal static FunctionCB function;
		
		/// <summary>
		/// Only the static constructor calls this, after classInitialized is already true, so on
		/// that path the guard passes and Module1.coeg runs.
		/// </summary>
		private static void NativeDerivedClassInit() {
			if (!SoTextureCoordinate3Element.classInitialized) {
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			Module1.coeg();
		}
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged) {
			// Clears the shared function only when HasDispose is false. Because the field is
			// static, disposing one instance this way clears it for every other instance as well.
			if ((this.HasDispose == false)) {
				// Null state and node with forceSend false: this sets the static field to null and
				// passes a has-function flag of 0.
				SoTextureCoordinate3Element.SetFunction(null, null, null, false);
			}
			// Base cleanup runs last, after the function has been cleared.
			base.DisposeInternal(disposingManaged);
		}
		
		/// <summary>
		/// Wraps an existing native element. The base is always built Shallow whatever c holds,
		/// then obj is recorded as the unmanaged handle before InitializeManagedFields runs.
		/// </summary>
		protected internal unsafe SoTextureCoordinate3Element(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
				base(SoNetBase.ConstructorCommand.Shallow) {
			if (!SoTextureCoordinate3Element.classInitialized) {
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
global::SoTextureCoordinate3Element*  nativeElement = (global::SoTextureCoordinate3Element*)obj.ToPointer();
IntPtr  handle = new System.IntPtr((void*)nativeElement);
			base.SetUnmanagedHandle(handle);
			this.InitializeManagedFields();
		}
		
		/// <summary>
		/// Passes c straight to the base, which does all handle setup for this path.
		/// </summary>
		protected internal SoTextureCoordinate3Element(SoNetBase.ConstructorCommand c) : 
				base(c) {
			if (!SoTextureCoordinate3Element.classInitialized) {
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
		}
		
		/// <summary>
		/// Values are cast to and from the native coordinate type by number, so 1 and 2 must match
		/// the native values; a native result of 2, for example, reads as FUNCTION.
		/// </summary>
		public enum CoordTypes {
			
			EXPLICIT = 1,
			
			FUNCTION = 2,
		}
		
		/// <summary>
		/// The coordinate function receives a point and its normal and returns a four-component
		/// texture coordinate.
		/// </summary>
		public delegate IXLAVIK.Inventor.SbVec4f FunctionCB(IXLAVIK.Inventor.SbVec3f point, IXLAVIK.Inventor.SbVec3f normal);
		
		/// <summary>
		/// Shorthand for the four-argument Set3 with forceSend false.
		/// </summary>
		public static void Set3(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, IXLAVIK.Inventor.SbVec3f[] coords) {
			if (!SoTextureCoordinate3Element.classInitialized) {
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			SoTextureCoordinate3Element.Set3(state, node, coords, false);
		}
		
		public static void Set4(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, IXLAVIK.Inventor.SbVec4f[] coords) {
			if (!SoTextureCoordinate3Element.classInitialized) {
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			SoTextureCoordinate3Element.Set4(state, node, coords, false);
		}
		
		public static void SetFunction(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, FunctionCB func) {
			if (!SoTextureCoordinate3Element.classInitialized) {
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			SoTextureCoordinate3Element.SetFunction(state, node, func, false);
		}
		
		/// <summary>
		/// Order matters here. classInitialized is set first because NativeDerivedClassInit checks
		/// it. SoNetBase's static constructor is forced to run before the native init, and function
		/// is reset to null before that init as well.
		/// </summary>
		static SoTextureCoordinate3Element() {
			SoTextureCoordinate3Element.classInitialized = true;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			SoTextureCoordinate3Element.function = null;
			NativeDerivedClassInit();
		}
		
		/// <summary>
		/// Reads the coordinate type of one texture unit straight from the state. KeepAlive holds
		/// state reachable until Module1.dcrn has finished with its raw pointer.
		/// </summary>
		public static unsafe SoTextureCoordinate3Element.CoordTypes GetCoordType(IXLAVIK.Inventor.Misc.SoState state, int unit) {
			if (!SoTextureCoordinate3Element.classInitialized) {
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			System.IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
global::SoState*  nativeState = (global::SoState*)stateHandle.ToPointer();
global::SoTextureCoordinate3Element.CoordType  ret = Module1.dcrn(nativeState, unit);
			System.GC.KeepAlive(state);
			return  ((SoTextureCoordinate3Element.CoordTypes)(ret));
		}
		
		/// <summary>
		/// Uses unit 0 and asks this element, through GetCoordType(int), rather than a state.
		/// </summary>
		public SoTextureCoordinate3Element.CoordTypes GetCoordType() {
			return this.GetCoordType(0);
		}
		
		public static SoTextureCoordinate3Element.CoordTypes GetCoordType(IXLAVIK.Inventor.Misc.SoState state) {
			if (!SoTextureCoordinate3Element.classInitialized) {
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			return SoTextureCoordinate3Element.GetCoordType(state, 0);
		}
		
		/// <summary>
		/// Any nonzero result from Module1.dcrs counts as true: 0 gives false, while 1 or -1 both
		/// give true.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsForceSending(int unit) {
			bool ret;
			IntPtr handle = this.UnmanagedHandle;
int  result = Module1.dcrs(((global::SoTextureCoordinate3Element*)handle.ToPointer()), unit);
int  cond = default(int);
if ((result == 0)) {
	cond = 0;
}
else {
	cond = 1;
}
			ret = (cond != 0);
			// Keeps this instance, and so its handle, alive until the native call has returned.
			System.GC.KeepAlive(this);
			return ret;
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsForceSending() {
			return this.IsForceSending(0);
		}
		
		/// <summary>
		/// Module1.dcrt returns a pointer to the index-th coordinate of the unit, and
		/// SbUtils.Marshall reads an SbVec3f from it with a size of 12.
		/// </summary>
		public unsafe IXLAVIK.Inventor.SbVec3f Get3(int index, int unit) {
			IntPtr handle = this.UnmanagedHandle;
global::SoTextureCoordinate3Element*  self = (global::SoTextureCoordinate3Element*)handle.ToPointer();
void*  ptr = (void*)Module1.dcrt(self, index, unit);
IntPtr  vectorHandle = new System.IntPtr(ptr);
IXLAVIK.Inventor.SbVec3f  ret = SbUtils.Marshall<IXLAVIK.Inventor.SbVec3f>(vectorHandle, 12);
			System.GC.KeepAlive(this);
			return ret;
		}
		
		public IXLAVIK.Inventor.SbVec3f Get3(int index) {
			return this.Get3(index, 0);
		}
		
		/// <summary>
		/// Same as Get3, but Module1.dcru gives the pointer and the SbVec4f is read with a size of
		/// 16.
		/// </summary>
		public unsafe IXLAVIK.Inventor.SbVec4f Get4(int index, int unit) {
			IntPtr handle = this.UnmanagedHandle;
global::SoTextureCoordinate3Element*  self = (global::SoTextureCoordinate3Element*)handle.ToPointer();
void*  ptr = (void*)Module1.dcru(self, index, unit);
IntPtr  vectorHandle = new System.IntPtr(ptr);
IXLAVIK.Inventor.SbVec4f  ret = SbUtils.Marshall<IXLAVIK.Inventor.SbVec4f>(vectorHandle, 16);
			System.GC.KeepAlive(this);
			return ret;
		}
		
		public IXLAVIK.Inventor.SbVec4f Get4(int index) {
			return this.Get4(index, 0);
		}
		
		/// <summary>
		/// Converts Module1.dcrr's int to bool, with any nonzero value meaning true.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Is3D(int unit) {
			bool ret;
			IntPtr handle = this.UnmanagedHandle;
int  result = Module1.dcrr(((global::SoTextureCoordinate3Element*)handle.ToPointer()), unit);
int  cond = default(int);
if ((result == 0)) {
	cond = 0;
}
else {
	cond = 1;
}
			ret = (cond != 0);
			System.GC.KeepAlive(this);
			return ret;
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public bool Is3D() {
			return this.Is3D(0);
		}
		
		public IXLAVIK.Inventor.SbVec4f Get(IXLAVIK.Inventor.SbVec3f point, IXLAVIK.Inventor.SbVec3f normal) {
			return this.Get(point, normal, 0);
		}
		
		/// <summary>
		/// Returns the count Module1.dcrq reports for the unit, unchanged.
		/// </summary>
		public unsafe int GetNum(int unit) {
			IntPtr handle = this.UnmanagedHandle;
int  ret = Module1.dcrq(((global::SoTextureCoordinate3Element*)handle.ToPointer()), unit);
			System.GC.KeepAlive(this);
			return ret;
		}
		
		public int GetNum() {
			return this.GetNum(0);
		}
		
		/// <summary>
		/// Passes the state and node pointers to Module1.dcrj, and keeps both managed objects alive
		/// until it returns.
		/// </summary>
		public static unsafe void SetDefault(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node) {
			if (!SoTextureCoordinate3Element.classInitialized) {
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			System.IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
global::SoState*  nativeState = (global::SoState*)stateHandle.ToPointer();
			System.IntPtr nodeHandle = SoNetBase.GetUnmanagedHandle(node);
global::SoNode*  nativeNode = (global::SoNode*)nodeHandle.ToPointer();
			Module1.dcrj(nativeState, nativeNode);
			System.GC.KeepAlive(state);
			System.GC.KeepAlive(node);
		}
		
		/// <summary>
		/// Hidden and obsolete; it returns whatever Module1.dcri gives.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[ObsoleteAttribute("")]
		public static int GetClassStackIndex() {
			if (!SoTextureCoordinate3Element.classInitialized) {
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			return Module1.dcri();
		}
		
		/// <summary>
		/// Asks Module1.dcro for the element held by the state and wraps the result as a managed
		/// object.
		/// </summary>
		public static unsafe SoTextureCoordinate3Element GetInstance(IXLAVIK.Inventor.Misc.SoState state) {
			if (!SoTextureCoordinate3Element.classInitialized) {
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			System.IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
global::SoState*  nativeState = (global::SoState*)stateHandle.ToPointer();
global::SoTextureCoordinate3Element*  ret = Module1.dcro(nativeState);
			System.GC.KeepAlive(state);
			// A null native pointer gives null instead of a wrapper.
			if ((ret == null)) {
				return null;
			}
System.Type  type = typeof(SoTextureCoordinate3Element);
			// Module1.dnws receives the pointer and the managed type. The cast throws
			// InvalidCastException if the object it returns is not a SoTextureCoordinate3Element.
			return  ((SoTextureCoordinate3Element)(Module1.dnws(ret, type)));
		}
		
		/// <summary>
		/// Hidden, obsolete alias that forwards to GetCoordType(state, unit).
		/// </summary>
		[ObsoleteAttribute("Obsolete since Open Inventor 9300. Use GetCoordType(SoState, int) method instead.")]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static SoTextureCoordinate3Element.CoordTypes GetType(IXLAVIK.Inventor.Misc.SoState state, int unit) {
			return SoTextureCoordinate3Element.GetCoordType(state, unit);
		}
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[ObsoleteAttribute("Obsolete since Open Inventor 9300. Use GetCoordType(SoState) method instead.")]
		public static SoTextureCoordinate3Element.CoordTypes GetType(IXLAVIK.Inventor.Misc.SoState state) {
			return SoTextureCoordinate3Element.GetCoordType(state);
		}


		/// <summary>
		/// Sets the function that computes the texture coordinates of a point (null to remove it);
		/// forceSend makes the new value be sent even when it equals the current one.
		/// </summary>
		public static unsafe void SetFunction(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, FunctionCB func, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool forceSend)
		{
		    if (!SoTextureCoordinate3Element.classInitialized) {
		        throw new System.Exception("Unexpected behavior of static constructors.");
		    }
		    // The function is kept here, where the native side's calls for coordinates are answered.
		    SoTextureCoordinate3Element.function = func;
		    // Only whether a function exists crosses to the native side, as flag 1 or 0, with
		    // forceSend sent as 1 or 0. The delegate itself stays in the static field, so a later
		    // call for any state replaces it: SetFunction(s1, n, f) followed by SetFunction(s2, n,
		    // g) leaves the field holding g.
		    global::Module1.SoTextureCoordinate3Element_setFunction((global::SoState*)SoNetBase.GetUnmanagedHandle(state).ToPointer(), (global::SoNode*)SoNetBase.GetUnmanagedHandle(node).ToPointer(), func != null ? 1 : 0, forceSend ? 1 : 0);
		    System.GC.KeepAlive(state);
		    System.GC.KeepAlive(node);
		}

		/// <summary>
		/// Sets the texture coordinates; forceSend makes them be sent even when they equal the current ones.
		/// </summary>
		public static unsafe void Set3(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, IXLAVIK.Inventor.SbVec3f[] coords, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool forceSend)
		{
		    if (!SoTextureCoordinate3Element.classInitialized) {
		        throw new System.Exception("Unexpected behavior of static constructors.");
		    }
		    // Pins coords for the whole block so the garbage collector cannot move it while the
		    // native call holds its address. A null or empty array yields a null pointer.
		    fixed (IXLAVIK.Inventor.SbVec3f* values = coords)
		    {
		        // The count is the array length, or 0 for null; for example, five vectors pass 5
		        // and a pointer to the first one.
		        global::Module1.SoTextureCoordinate3Element_set3((global::SoState*)SoNetBase.GetUnmanagedHandle(state).ToPointer(), (global::SoNode*)SoNetBase.GetUnmanagedHandle(node).ToPointer(), coords != null ? coords.Length : 0, (global::SbVec3f*)values, forceSend ? 1 : 0);
		    }
		    System.GC.KeepAlive(state);
		    System.GC.KeepAlive(node);
		}

		/// <summary>
		/// Sets the texture coordinates; forceSend makes them be sent even when they equal the current ones.
		/// </summary>
		public static unsafe void Set4(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, IXLAVIK.Inventor.SbVec4f[] coords, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool forceSend)
		{
		    if (!SoTextureCoordinate3Element.classInitialized) {
		        throw new System.Exception("Unexpected behavior of static constructors.");
		    }
		    fixed (IXLAVIK.Inventor.SbVec4f* values = coords)
		    {
		        global::Module1.SoTextureCoordinate3Element_set4((global::SoState*)SoNetBase.GetUnmanagedHandle(state).ToPointer(), (global::SoNode*)SoNetBase.GetUnmanagedHandle(node).ToPointer(), coords != null ? coords.Length : 0, (global::SbVec4f*)values, forceSend ? 1 : 0);
		    }
		    System.GC.KeepAlive(state);
		    System.GC.KeepAlive(node);
		}

		/// <summary>
		/// The texture coordinates of a point computed by the function set for the unit.
		/// </summary>
		public unsafe IXLAVIK.Inventor.SbVec4f Get(IXLAVIK.Inventor.SbVec3f point, IXLAVIK.Inventor.SbVec3f normal, int unit)
		{
		    // point and normal are by-value copies local to this call, so their addresses can be
		    // passed without pinning. The returned pointer is read as an SbVec4f with a size of
		    // 16.
		    IXLAVIK.Inventor.SbVec4f ret = SbUtils.Marshall<IXLAVIK.Inventor.SbVec4f>((System.IntPtr)global::Module1.SoTextureCoordinate3Element_get((global::SoTextureCoordinate3Element*)this.UnmanagedHandle.ToPointer(), (global::SbVec3f*)&point, (global::SbVec3f*)&normal, unit), 16);
		    System.GC.KeepAlive(this);
		    return ret;
		}

		/// <summary>
		/// How the texture coordinates of the unit are given (explicitly or by a function).
		/// </summary>
		public unsafe SoTextureCoordinate3Element.CoordTypes GetCoordType(int unit)
		{
		    // The native value is cast by number, so 1 reads as EXPLICIT and 2 as FUNCTION.
		    SoTextureCoordinate3Element.CoordTypes ret = (SoTextureCoordinate3Element.CoordTypes)global::Module1.SoTextureCoordinate3Element_getCoordType((global::SoTextureCoordinate3Element*)this.UnmanagedHandle.ToPointer(), unit);
		    System.GC.KeepAlive(this);
		    return ret;
		}
	}
}
