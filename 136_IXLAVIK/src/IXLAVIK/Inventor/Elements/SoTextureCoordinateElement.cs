/*
 * Wraps a native texture-coordinate element so managed code can give a state and node explicit 2-
 * or 4-component texture coordinates or a coordinate function, and read them back per texture
 * unit. Static calls check classInitialized, turn the state and node into unmanaged pointers, call
 * a Module1 routine, and hold the managed objects with GC.KeepAlive until it returns. Instance
 * readers do the same with the element's UnmanagedHandle. Overloads without a unit or forceSend
 * use unit 0 and false. One static delegate field serves every instance and state, so SetFunction
 * and DisposeInternal change it for all of them.
 */
namespace IXLAVIK.Inventor.Elements {
	using IXLAVIK.Inventor;
	using System;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using IXLAVIK.Inventor.Base;
	
	public class SoTextureCoordinateElement : SoReplacedTextureElement {
		/// <summary>
		/// Set true first in the static constructor, and every guard throws while it is false.
		/// </summary>
		private static bool classInitialized;
		/// <summary>
		/// The last delegate passed to SetFunction, shared type-wide rather than per state or
		/// instance. The static constructor and DisposeInternal reset it to null, and the static
		/// reference keeps the delegate from being collected.
		/// </summary>
		internal static FunctionCB function;
		
		/// <summary>
		/// Called only from the static constructor after classInitialized is true, so the guard
		/// passes and Module1.comy runs.
		/// </summary>
		private static void NativeDerivedClassInit() {
			if (!SoTextureCoordinateElement.classInitialized) {
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			Module1.comy();
		}
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged) {
			// The shared function is cleared only when HasDispose is false. Because the field is
			// static, disposing one instance this way clears it for every instance.
			if ((this.HasDispose == false)) {
				// With a null state and node and forceSend false, the field becomes null and the
				// has-function flag sent is 0.
				SoTextureCoordinateElement.SetFunction(null, null, null, false);
			}
			base.DisposeInternal(disposingManaged);
		}
		
		/// <summary>
		/// The base is built Shallow whatever c holds, then obj becomes the unmanaged handle before
		/// InitializeManagedFields.
		/// </summary>
		protected internal unsafe SoTextureCoordinateElement(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
				base(SoNetBase.ConstructorCommand.Shallow) {
			if (!SoTextureCoordinateElement.classInitialized) {
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
global::SoTextureCoordinateElement*  nativeElement = (global::SoTextureCoordinateElement*)obj.ToPointer();
IntPtr  handle = new System.IntPtr((void*)nativeElement);
			base.SetUnmanagedHandle(handle);
			this.InitializeManagedFields();
		}
		
		protected internal SoTextureCoordinateElement(SoNetBase.ConstructorCommand c) : 
				base(c) {
			if (!SoTextureCoordinateElement.classInitialized) {
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
		}
		
		/// <summary>
		/// Numeric casts link these to the native coordinate type, so a native 1 reads as EXPLICIT
		/// and 2 as FUNCTION.
		/// </summary>
		public enum CoordTypes {
			
			EXPLICIT = 1,
			
			FUNCTION = 2,
		}
		
		/// <summary>
		/// Maps a point and its normal to a four-component texture coordinate.
		/// </summary>
		public delegate IXLAVIK.Inventor.SbVec4f FunctionCB(IXLAVIK.Inventor.SbVec3f point, IXLAVIK.Inventor.SbVec3f normal);
		
		/// <summary>
		/// Calls the four-argument Set2 with forceSend false.
		/// </summary>
		public static void Set2(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, IXLAVIK.Inventor.SbVec2f[] coords) {
			if (!SoTextureCoordinateElement.classInitialized) {
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			SoTextureCoordinateElement.Set2(state, node, coords, false);
		}
		
		public static void Set4(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, IXLAVIK.Inventor.SbVec4f[] coords) {
			if (!SoTextureCoordinateElement.classInitialized) {
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			SoTextureCoordinateElement.Set4(state, node, coords, false);
		}
		
		/// <summary>
		/// classInitialized must be set before NativeDerivedClassInit, which checks it; SoNetBase
		/// is initialized and function reset to null before the native init.
		/// </summary>
		static SoTextureCoordinateElement() {
			SoTextureCoordinateElement.classInitialized = true;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			SoTextureCoordinateElement.function = null;
			NativeDerivedClassInit();
		}
		
		public static void SetFunction(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, FunctionCB func) {
			if (!SoTextureCoordinateElement.classInitialized) {
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			SoTextureCoordinateElement.SetFunction(state, node, func, false);
		}
		
		/// <summary>
		/// Converts Module1.dcts's int to bool, where 0 is false and any other value true.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsForceSending(int unit) {
			bool ret;
			IntPtr handle = this.UnmanagedHandle;
int  result = Module1.dcts(((global::SoTextureCoordinateElement*)handle.ToPointer()), unit);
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
		public bool IsForceSending() {
			return this.IsForceSending(0);
		}
		
		/// <summary>
		/// Module1.dctr's int becomes a bool, nonzero meaning true; for example, 2 gives true.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Is2D(int unit) {
			bool ret;
			IntPtr handle = this.UnmanagedHandle;
int  result = Module1.dctr(((global::SoTextureCoordinateElement*)handle.ToPointer()), unit);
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
		public bool Is2D() {
			return this.Is2D(0);
		}
		
		/// <summary>
		/// Module1.dctu returns a pointer to the index-th coordinate, and SbUtils.Marshall reads an
		/// SbVec4f from it with a size of 16.
		/// </summary>
		public unsafe IXLAVIK.Inventor.SbVec4f Get4(int index, int unit) {
			IntPtr handle = this.UnmanagedHandle;
global::SoTextureCoordinateElement*  self = (global::SoTextureCoordinateElement*)handle.ToPointer();
void*  ptr = (void*)Module1.dctu(self, index, unit);
IntPtr  vectorHandle = new System.IntPtr(ptr);
IXLAVIK.Inventor.SbVec4f  ret = SbUtils.Marshall<IXLAVIK.Inventor.SbVec4f>(vectorHandle, 16);
			System.GC.KeepAlive(this);
			return ret;
		}
		
		public IXLAVIK.Inventor.SbVec4f Get4(int index) {
			return this.Get4(index, 0);
		}
		
		/// <summary>
		/// Same pattern as Get4, but through Module1.dctt with an SbVec2f read at a size of 8.
		/// </summary>
		public unsafe IXLAVIK.Inventor.SbVec2f Get2(int index, int unit) {
			IntPtr handle = this.UnmanagedHandle;
global::SoTextureCoordinateElement*  self = (global::SoTextureCoordinateElement*)handle.ToPointer();
void*  ptr = (void*)Module1.dctt(self, index, unit);
IntPtr  vectorHandle = new System.IntPtr(ptr);
IXLAVIK.Inventor.SbVec2f  ret = SbUtils.Marshall<IXLAVIK.Inventor.SbVec2f>(vectorHandle, 8);
			System.GC.KeepAlive(this);
			return ret;
		}
		
		public IXLAVIK.Inventor.SbVec2f Get2(int index) {
			return this.Get2(index, 0);
		}
		
		/// <summary>
		/// Reads the unit's coordinate type from the state via Module1.dctn. KeepAlive holds state
		/// until the pointer is no longer used.
		/// </summary>
		public static unsafe SoTextureCoordinateElement.CoordTypes GetCoordType(IXLAVIK.Inventor.Misc.SoState state, int unit) {
			if (!SoTextureCoordinateElement.classInitialized) {
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			System.IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
global::SoState*  nativeState = (global::SoState*)stateHandle.ToPointer();
global::SoTextureCoordinateElement.CoordType  ret = Module1.dctn(nativeState, unit);
			System.GC.KeepAlive(state);
			return  ((SoTextureCoordinateElement.CoordTypes)(ret));
		}
		
		public static SoTextureCoordinateElement.CoordTypes GetCoordType(IXLAVIK.Inventor.Misc.SoState state) {
			if (!SoTextureCoordinateElement.classInitialized) {
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			return SoTextureCoordinateElement.GetCoordType(state, 0);
		}
		
		/// <summary>
		/// Unit 0, answered by this element through GetCoordType(int) rather than by a state.
		/// </summary>
		public SoTextureCoordinateElement.CoordTypes GetCoordType() {
			return this.GetCoordType(0);
		}
		
		/// <summary>
		/// Passes on Module1.dctq's count for the unit unchanged.
		/// </summary>
		public unsafe int GetNum(int unit) {
			IntPtr handle = this.UnmanagedHandle;
int  ret = Module1.dctq(((global::SoTextureCoordinateElement*)handle.ToPointer()), unit);
			System.GC.KeepAlive(this);
			return ret;
		}
		
		public int GetNum() {
			return this.GetNum(0);
		}
		
		public IXLAVIK.Inventor.SbVec4f Get(IXLAVIK.Inventor.SbVec3f point, IXLAVIK.Inventor.SbVec3f normal) {
			return this.Get(point, normal, 0);
		}
		
		/// <summary>
		/// Sends the state and node pointers to Module1.dctj and keeps both managed objects alive
		/// until it returns.
		/// </summary>
		public static unsafe void SetDefault(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node) {
			if (!SoTextureCoordinateElement.classInitialized) {
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			System.IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
global::SoState*  nativeState = (global::SoState*)stateHandle.ToPointer();
			System.IntPtr nodeHandle = SoNetBase.GetUnmanagedHandle(node);
global::SoNode*  nativeNode = (global::SoNode*)nodeHandle.ToPointer();
			Module1.dctj(nativeState, nativeNode);
			System.GC.KeepAlive(state);
			System.GC.KeepAlive(node);
		}
		
		/// <summary>
		/// Hidden and obsolete; it returns Module1.dcti's result.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[ObsoleteAttribute("")]
		public static int GetClassStackIndex() {
			if (!SoTextureCoordinateElement.classInitialized) {
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			return Module1.dcti();
		}
		
		/// <summary>
		/// Asks Module1.dcto for the element the state holds and wraps it as a managed object.
		/// </summary>
		public static unsafe SoTextureCoordinateElement GetInstance(IXLAVIK.Inventor.Misc.SoState state) {
			if (!SoTextureCoordinateElement.classInitialized) {
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			System.IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
global::SoState*  nativeState = (global::SoState*)stateHandle.ToPointer();
global::SoTextureCoordinateElement*  ret = Module1.dcto(nativeState);
			System.GC.KeepAlive(state);
			// A null native result becomes null rather than a wrapper.
			if ((ret == null)) {
				return null;
			}
System.Type  type = typeof(SoTextureCoordinateElement);
			// Module1.dnwv gets the pointer and managed type. The cast throws InvalidCastException
			// if the object is not a SoTextureCoordinateElement.
			return  ((SoTextureCoordinateElement)(Module1.dnwv(ret, type)));
		}
		
		/// <summary>
		/// Hidden obsolete alias for GetCoordType(state, unit).
		/// </summary>
		[ObsoleteAttribute("Obsolete since Open Inventor 9300. Use GetCoordType(SoState, int) method instead.")]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static SoTextureCoordinateElement.CoordTypes GetType(IXLAVIK.Inventor.Misc.SoState state, int unit) {
			return SoTextureCoordinateElement.GetCoordType(state, unit);
		}
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[ObsoleteAttribute("Obsolete since Open Inventor 9300. Use GetCoordType(SoState) method instead.")]
		public static SoTextureCoordinateElement.CoordTypes GetType(IXLAVIK.Inventor.Misc.SoState state) {
			return SoTextureCoordinateElement.GetCoordType(state);
		}


		/// <summary>
		/// Sets the function that computes the texture coordinates of a point (null to remove it);
		/// forceSend makes the new value be sent even when it equals the current one.
		/// </summary>
		public static unsafe void SetFunction(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, FunctionCB func, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool forceSend)
		{
		    if (!SoTextureCoordinateElement.classInitialized) {
		        throw new System.Exception("Unexpected behavior of static constructors.");
		    }
		    // The function is kept here, where the native side's calls for coordinates are answered.
		    SoTextureCoordinateElement.function = func;
		    // The native side gets only a has-function flag of 1 or 0 and forceSend as 1 or 0. The
		    // delegate remains in the static field, so the latest call for any state decides which
		    // delegate is held.
		    global::Module1.SoTextureCoordinateElement_setFunction((global::SoState*)SoNetBase.GetUnmanagedHandle(state).ToPointer(), (global::SoNode*)SoNetBase.GetUnmanagedHandle(node).ToPointer(), func != null ? 1 : 0, forceSend ? 1 : 0);
		    System.GC.KeepAlive(state);
		    System.GC.KeepAlive(node);
		}

		/// <summary>
		/// Sets the texture coordinates; forceSend makes them be sent even when they equal the current ones.
		/// </summary>
		public static unsafe void Set2(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, IXLAVIK.Inventor.SbVec2f[] coords, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool forceSend)
		{
		    if (!SoTextureCoordinateElement.classInitialized) {
		        throw new System.Exception("Unexpected behavior of static constructors.");
		    }
		    // Pins coords while the native call runs so its address stays valid, and a null or
		    // empty array gives a null pointer.
		    fixed (IXLAVIK.Inventor.SbVec2f* values = coords)
		    {
		        // Count is coords.Length, or 0 when coords is null; three vectors, for example,
		        // send 3 with a pointer to the first.
		        global::Module1.SoTextureCoordinateElement_set2((global::SoState*)SoNetBase.GetUnmanagedHandle(state).ToPointer(), (global::SoNode*)SoNetBase.GetUnmanagedHandle(node).ToPointer(), coords != null ? coords.Length : 0, (global::SbVec2f*)values, forceSend ? 1 : 0);
		    }
		    System.GC.KeepAlive(state);
		    System.GC.KeepAlive(node);
		}

		/// <summary>
		/// Sets the texture coordinates; forceSend makes them be sent even when they equal the current ones.
		/// </summary>
		public static unsafe void Set4(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, IXLAVIK.Inventor.SbVec4f[] coords, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool forceSend)
		{
		    if (!SoTextureCoordinateElement.classInitialized) {
		        throw new System.Exception("Unexpected behavior of static constructors.");
		    }
		    fixed (IXLAVIK.Inventor.SbVec4f* values = coords)
		    {
		        global::Module1.SoTextureCoordinateElement_set4((global::SoState*)SoNetBase.GetUnmanagedHandle(state).ToPointer(), (global::SoNode*)SoNetBase.GetUnmanagedHandle(node).ToPointer(), coords != null ? coords.Length : 0, (global::SbVec4f*)values, forceSend ? 1 : 0);
		    }
		    System.GC.KeepAlive(state);
		    System.GC.KeepAlive(node);
		}

		/// <summary>
		/// The texture coordinates of a point computed by the function set for the unit.
		/// </summary>
		public unsafe IXLAVIK.Inventor.SbVec4f Get(IXLAVIK.Inventor.SbVec3f point, IXLAVIK.Inventor.SbVec3f normal, int unit)
		{
		    // The by-value point and normal live in this call's frame, so taking their addresses
		    // needs no pinning. The returned pointer is read as an SbVec4f of size 16.
		    IXLAVIK.Inventor.SbVec4f ret = SbUtils.Marshall<IXLAVIK.Inventor.SbVec4f>((System.IntPtr)global::Module1.SoTextureCoordinateElement_get((global::SoTextureCoordinateElement*)this.UnmanagedHandle.ToPointer(), (global::SbVec3f*)&point, (global::SbVec3f*)&normal, unit), 16);
		    System.GC.KeepAlive(this);
		    return ret;
		}

		/// <summary>
		/// How the texture coordinates of the unit are given (explicitly or by a function).
		/// </summary>
		public unsafe SoTextureCoordinateElement.CoordTypes GetCoordType(int unit)
		{
		    // Cast by number from the native value, so 2 becomes FUNCTION.
		    SoTextureCoordinateElement.CoordTypes ret = (SoTextureCoordinateElement.CoordTypes)global::Module1.SoTextureCoordinateElement_getCoordType((global::SoTextureCoordinateElement*)this.UnmanagedHandle.ToPointer(), unit);
		    System.GC.KeepAlive(this);
		    return ret;
		}
	}
}
