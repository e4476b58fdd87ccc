/*
 * Wraps native scene-graph state elements for texture enabling, texture images, texture transforms
 * and shape hints so managed code can read and change them through a SoState. Each class has a
 * static constructor that sets its classInitialized flag, forces SoNetBase's static constructor to
 * run, and then runs a native class-init routine. Every member checks that flag first. Static Get
 * and Set methods turn the SoState and SoNode wrappers into unmanaged pointers, call routines on
 * Module1, convert int results into bool or enum values, and keep their arguments alive until the
 * call returns. Methods that take a texture unit have overloads without one that use unit 0, and
 * the image getters wrap the returned native bytes in an SbNativeArray whose length comes from the
 * reported size.
 */
namespace IXLAVIK.Inventor.Elements {
	using System;
	using IXLAVIK.Inventor.Nodes;
	using IXLAVIK.Inventor.Misc;
	using IXLAVIK.Inventor.SbLinear;
	using IXLAVIK.Inventor.Generic;
	using IXLAVIK.Inventor.Fields;
	
	/// <summary>
	/// Holds no per-instance data of its own; everything public is static and works on the element
	/// stored in the SoState passed in, one flag per texture unit.
	/// </summary>
	public class SoTextureEnabledElement : SoReplacedTextureElement {
		/// <summary>
		/// Assigned true as the first step of the static constructor and never reset, so the guard
		/// in every member only fails if that member runs before this type's initializer has
		/// reached that assignment.
		/// </summary>
		private static bool classInitialized;
		/// <summary>
		/// Must run after classInitialized is set and after SoNetBase is initialized, which is the
		/// order the static constructor uses; if it ran first, its own guard would throw.
		/// </summary>
		private static void NativeDerivedClassInit() {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			Module1.cpel();
			return;
		}
		/// <summary>
		/// Wraps a native object that already exists; c is ignored and the base is always built
		/// with InitFromNative, then the pointer is stored as the unmanaged handle before
		/// InitializeManagedFields runs.
		/// </summary>
		protected internal unsafe SoTextureEnabledElement(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
				base(IXLAVIK.Inventor.Elements.SoTextureEnabledElement.ConstructorCommand.InitFromNative) {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			// The cast to the typed pointer and back to IntPtr keeps the same address, so the
			// stored handle equals obj.
			global::SoTextureEnabledElement* nativePtr = ((global::SoTextureEnabledElement*)(obj.ToPointer()));
			System.IntPtr handle = new System.IntPtr(((void*)(nativePtr)));
			this.SetUnmanagedHandle(handle);
			this.InitializeManagedFields();
		}
		/// <summary>
		/// Passes the command straight to the base without touching any native object, so the
		/// handle stays whatever the base sets up.
		/// </summary>
		protected internal SoTextureEnabledElement(SoNetBase.ConstructorCommand c) : 
				base(c) {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
		}
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
		public new static unsafe bool Get(IXLAVIK.Inventor.Misc.SoState state, int unit) {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			bool ret;
			System.IntPtr stateHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
			// Any nonzero native value counts as enabled: a return of 2 becomes 1 here and then
			// true, and only 0 gives false.
			int result = (Module1.dcwt(((global::SoState*)(stateHandle.ToPointer()))
							, unit) == 0 
						? 0 
						: 1);
			ret = (result != 0);
			// Keeps state reachable until after the native call, so the wrapper cannot be
			// collected while its raw pointer is still in use.
			System.GC.KeepAlive(state);
			return ret;
		}
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
		public new static bool Get(IXLAVIK.Inventor.Misc.SoState state) {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			// The unit-less form always reads unit 0.
			bool ret = IXLAVIK.Inventor.Elements.SoTextureEnabledElement.Get(state, 0);
			return ret;
		}
		/// <summary>
		/// The order matters: the flag is set before NativeDerivedClassInit runs, because that
		/// method checks it, and SoNetBase is initialized before the native class-init routine is
		/// called.
		/// </summary>
		static SoTextureEnabledElement() {
			classInitialized = true;
			// Forces SoNetBase's static constructor to run now instead of on first use of that
			// type, so base setup is finished before the native class-init routine below.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
		
		/// <summary>
		/// The bool is passed to native code as an int, 0 or 1, together with the unmanaged
		/// pointers of state and node.
		/// </summary>
		public new static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool value, IXLAVIK.Inventor.Nodes.SoNode node) {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			// false maps to 0 and true to 1, so native code never sees any other value for the
			// flag.
			int nativeValue = (value == false 
						? 0 
						: 1);
			System.IntPtr stateHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
			System.IntPtr nodeHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(node);
			Module1.dcws(((global::SoState*)(stateHandle.ToPointer()))
							, nativeValue, ((global::SoNode*)(nodeHandle.ToPointer())));
			// Both wrappers are kept alive, because both of their raw pointers were handed to
			// native code.
			System.GC.KeepAlive(state);
			System.GC.KeepAlive(node);
		}
		public new static void Set(IXLAVIK.Inventor.Misc.SoState state, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool value) {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			// Forwards with a null node, so the change is recorded without a source node.
			IXLAVIK.Inventor.Elements.SoTextureEnabledElement.Set(state, value, null);
		}
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
		public new static bool GetDefault() {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			int result = (Module1.dcwp() == 0 
						? 0 
						: 1);
			bool ret = (result != 0);
			return ret;
		}
		/// <summary>
		/// Unlike Set, the disable bool is handed to the native routine directly, without first
		/// being converted to 0 or 1.
		/// </summary>
		public new static unsafe void DisableForShapeCache(IXLAVIK.Inventor.Misc.SoState state, int unit, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disable) {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			System.IntPtr stateHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
			Module1.dcww(((global::SoState*)(stateHandle.ToPointer()))
							, unit, disable);
			System.GC.KeepAlive(state);
		}
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
		public new static unsafe bool IsDisabledForShapeCache(IXLAVIK.Inventor.Misc.SoState state, int unit) {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			bool ret;
			System.IntPtr stateHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
			// This native routine's result is used directly as a condition, so it is already a
			// bool, and the ternary only maps it to 1 or 0.
			int result = (Module1.dcwx(((global::SoState*)(stateHandle.ToPointer()))
							, unit) 
						? 1 
						: 0);
			ret = (result != 0);
			System.GC.KeepAlive(state);
			return ret;
		}
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		[System.ObsoleteAttribute("")]
		public new static int GetClassStackIndex() {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			int ret = Module1.dcwr();
			return ret;
		}
	}
}
namespace IXLAVIK.Inventor.Elements {
	using System;
	using IXLAVIK.Inventor.Nodes;
	using IXLAVIK.Inventor.Misc;
	using IXLAVIK.Inventor.SbLinear;
	using IXLAVIK.Inventor.Generic;
	using IXLAVIK.Inventor.Fields;
	
	public partial class SoTextureImageElementBase : SoReplacedTextureElement {
		/// <summary>
		/// Same initialization flag as in the other element classes, set first in this type's
		/// static constructor.
		/// </summary>
		private static bool classInitialized;
		private System.Runtime.InteropServices.GCHandle m_setElt_state_StrongReference;
		private static void NativeDerivedClassInit() {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			Module1.cplg();
			return;
		}
		protected internal SoTextureImageElementBase(SoNetBase.ConstructorCommand c) : 
				base(c) {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
		}
		protected internal unsafe SoTextureImageElementBase(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
				base(IXLAVIK.Inventor.Elements.SoTextureImageElementBase.ConstructorCommand.InitFromNative) {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			global::SoTextureImageElementBase* nativePtr = ((global::SoTextureImageElementBase*)(obj.ToPointer()));
			System.IntPtr handle = new System.IntPtr(((void*)(nativePtr)));
			this.SetUnmanagedHandle(handle);
			this.InitializeManagedFields();
		}
		/// <summary>
		/// Frees the GCHandle only when HasDispose is false and the handle is allocated; the
		/// IsAllocated check matters because GCHandle.Free throws on a handle that was never
		/// allocated. The base dispose always runs afterwards.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void DisposeInternal([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposingManaged) {
			if (((this.HasDispose != true) 
						&& (this.m_setElt_state_StrongReference.IsAllocated != false))) {
				this.m_setElt_state_StrongReference.Free();
			}
			base.DisposeInternal(disposingManaged);
		}
		
		/// <summary>
		/// Lets code inside the assembly reach the protected SetFilterElt on an element instance;
		/// the arguments pass through unchanged.
		/// </summary>
		internal void CallSetFilterElt(int _minFilter, int _magFilter, int currUnit) {
			this.SetFilterElt(_minFilter, _magFilter, currUnit);
		}
		/// <summary>
		/// Same order as the other element types: set the flag, initialize SoNetBase, then run the
		/// native class init.
		/// </summary>
		static SoTextureImageElementBase() {
			classInitialized = true;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		[System.ObsoleteAttribute("")]
		public new static int GetClassStackIndex() {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			int ret = Module1.dcyk();
			return ret;
		}
		/// <summary>
		/// Members have fixed numeric values, so a cast between this enum and int keeps the same
		/// number in both directions.
		/// </summary>
		public enum Targets {
			
			TEXTURE2D = 3553,
			
			TEXTURECUBEMAP = 34067,
		}


		/// <summary>
		/// Sets the minification and magnification filters of the texture unit.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		protected unsafe void SetFilterElt(int _minFilter, int _magFilter, int currUnit) {
			// Works on this instance's own unmanaged handle rather than on a SoState, and
			// GC.KeepAlive(this) keeps the instance from being collected during the call.
			global::Module1.SoTextureImageElementBase_setFilterElt(((global::SoTextureImageElementBase*)(this.UnmanagedHandle.ToPointer())), _minFilter, _magFilter, currUnit);
			System.GC.KeepAlive(this);
		}
	}
}
namespace IXLAVIK.Inventor.Elements {
	using System;
	using IXLAVIK.Inventor.Nodes;
	using IXLAVIK.Inventor.Misc;
	using IXLAVIK.Inventor.Generic;
	using IXLAVIK.Inventor.SbLinear;
	
	public partial class SoTextureImage3Element : IXLAVIK.Inventor.Elements.SoTextureImageElementBase {
		/// <summary>
		/// Initialization flag for this subclass, separate from the one in
		/// SoTextureImageElementBase; each type checks only its own flag.
		/// </summary>
		private static bool classInitialized;
		private static void NativeDerivedClassInit() {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			Module1.cpgc();
			return;
		}
		protected internal SoTextureImage3Element(SoNetBase.ConstructorCommand c) : 
				base(c) {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
		}
		/// <summary>
		/// Passes InitFromNative to the base and then sets the handle itself, so the handle points
		/// at this native 3D element.
		/// </summary>
		protected internal unsafe SoTextureImage3Element(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
				base(IXLAVIK.Inventor.Elements.SoTextureImageElementBase.ConstructorCommand.InitFromNative) {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			global::SoTextureImage3Element* nativePtr = ((global::SoTextureImage3Element*)(obj.ToPointer()));
			System.IntPtr handle = new System.IntPtr(((void*)(nativePtr)));
			this.SetUnmanagedHandle(handle);
			this.InitializeManagedFields();
		}
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		protected void SetSubElt(IXLAVIK.Inventor.SbVec3s subSize, int xoffset, int yoffset, int zoffset, byte[] bytes, int texname) {
			this.SetSubElt(subSize, xoffset, yoffset, zoffset, bytes, texname, 0);
		}
		
		internal void CallSetSubElt(IXLAVIK.Inventor.SbVec3s subSize, int xoffset, int yoffset, int zoffset, byte[] bytes, int texname) {
			// Goes through the seven-argument internal overload with unit 0, which then calls the
			// protected SetSubElt.
			this.CallSetSubElt(subSize, xoffset, yoffset, zoffset, bytes, texname, 0);
		}
		
		/// <summary>
		/// Gives code inside the assembly access to the protected SetSubElt for any unit.
		/// </summary>
		internal void CallSetSubElt(IXLAVIK.Inventor.SbVec3s subSize, int xoffset, int yoffset, int zoffset, byte[] bytes, int texname, int unit) {
			this.SetSubElt(subSize, xoffset, yoffset, zoffset, bytes, texname, unit);
		}
		
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
		public new static unsafe bool ContainsTransparency(IXLAVIK.Inventor.Misc.SoState state, int unit) {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			bool ret;
			System.IntPtr stateHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
			int result = (Module1.dcxt(((global::SoState*)(stateHandle.ToPointer()))
							, unit) == 0 
						? 0 
						: 1);
			ret = (result != 0);
			System.GC.KeepAlive(state);
			return ret;
		}
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
		public new static bool ContainsTransparency(IXLAVIK.Inventor.Misc.SoState state) {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			// The unit-less form always checks unit 0.
			bool ret = IXLAVIK.Inventor.Elements.SoTextureImage3Element.ContainsTransparency(state, 0);
			return ret;
		}
		
		public new static IXLAVIK.Inventor.Generic.SbNativeArray<byte> Get(IXLAVIK.Inventor.Misc.SoState state, out IXLAVIK.Inventor.SbVec3s size, out int numComponents, out int wrapS, out int wrapT, out int wrapR, out int model, out IXLAVIK.Inventor.SbColor blendColor) {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			// Forwards every out parameter and adds unit 0, so callers get the same data as the
			// full overload does for the first unit.
			IXLAVIK.Inventor.Generic.SbNativeArray<byte> ret = IXLAVIK.Inventor.Elements.SoTextureImage3Element.Get(state, out size, out numComponents, out wrapS, out wrapT, out wrapR, out model, out blendColor, 0);
			return ret;
		}
		
		[System.ObsoleteAttribute("")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public new static int GetClassStackIndex() {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			int ret = Module1.dcxp();
			return ret;
		}
		/// <summary>
		/// Sets the flag before NativeDerivedClassInit, because that method throws if the flag is
		/// still false.
		/// </summary>
		static SoTextureImage3Element() {
			classInitialized = true;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}


		/// <summary>
		/// Replaces a sub-region of the 3D texture of the unit.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		protected unsafe void SetSubElt(IXLAVIK.Inventor.SbVec3s subSize, int xoffset, int yoffset, int zoffset, byte[] bytes, int texname, int unit) {
			// Pins bytes so the garbage collector cannot move the array while native code reads
			// it; by C# rules a null or empty array gives a null data pointer.
			fixed (byte* data = bytes) {
				// subSize is a value parameter, so native code gets the address of this method's
				// local copy, and any write through that pointer never reaches the caller.
				global::Module1.SoTextureImage3Element_setSubElt(((global::SoTextureImage3Element*)(this.UnmanagedHandle.ToPointer())), ((global::SbVec3s*)(&subSize)), xoffset, yoffset, zoffset, data, texname, unit);
			}
			System.GC.KeepAlive(this);
		}

		/// <summary>
		/// The 3D texture of the unit and its settings (null when there is none).
		/// </summary>
		public static unsafe IXLAVIK.Inventor.Generic.SbNativeArray<byte> Get(IXLAVIK.Inventor.Misc.SoState state, out IXLAVIK.Inventor.SbVec3s size, out int numComponents, out int wrapS, out int wrapT, out int wrapR, out int model, out IXLAVIK.Inventor.SbColor blendColor, int unit) {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			// The outputs start at their defaults, so a field that native code does not write
			// comes back as zero.
			IXLAVIK.Inventor.SbVec3s sizeValue = default(IXLAVIK.Inventor.SbVec3s);
			IXLAVIK.Inventor.SbColor colorValue = default(IXLAVIK.Inventor.SbColor);
			int nc = 0, ws = 0, wt = 0, wr = 0, m = 0;
			// The native routine fills the locals through their addresses and returns a pointer to
			// the texel bytes, or null if there is no texture.
			byte* data = global::Module1.SoTextureImage3Element_get(((global::SoState*)(SoNetBase.GetUnmanagedHandle(state).ToPointer())), ((global::SbVec3s*)(&sizeValue)), &nc, &ws, &wt, &wr, &m, ((global::SbColor*)(&colorValue)), unit);
			System.GC.KeepAlive(state);
			// Locals are copied to the out parameters only after the call, because out parameters
			// cannot have their addresses taken in this form.
			size = sizeValue; numComponents = nc; wrapS = ws; wrapT = wt; wrapR = wr; model = m; blendColor = colorValue;
			// The length is width times height times depth times components, worked out in long
			// because of the leading cast: size (64, 64, 64) with 4 components gives 1048576
			// bytes. A null data pointer returns null, not an empty array.
			return data == null ? null : new IXLAVIK.Inventor.Generic.SbNativeArray<byte>(new IntPtr(data), (long)sizeValue[0] * sizeValue[1] * sizeValue[2] * nc);
		}
	}
}
namespace IXLAVIK.Inventor.Elements {
	using System;
	using IXLAVIK.Inventor.Nodes;
	using IXLAVIK.Inventor.Misc;
	using IXLAVIK.Inventor.SbLinear;
	using IXLAVIK.Inventor.Generic;
	using IXLAVIK.Inventor.Fields;
	
	public partial class SoTextureImageElement : IXLAVIK.Inventor.Elements.SoTextureImageElementBase {
		private static bool classInitialized;
		private static System.Runtime.InteropServices.GCHandle s_set_buffer_StrongReference;
		private static void NativeDerivedClassInit() {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			Module1.cpjs();
			return;
		}
		protected internal SoTextureImageElement(SoNetBase.ConstructorCommand c) : 
				base(c) {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
		}
		/// <summary>
		/// Builds the base with InitFromNative, then stores obj as this element's handle before
		/// managed field setup.
		/// </summary>
		protected internal unsafe SoTextureImageElement(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
				base(IXLAVIK.Inventor.Elements.SoTextureImageElementBase.ConstructorCommand.InitFromNative) {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			global::SoTextureImageElement* nativePtr = ((global::SoTextureImageElement*)(obj.ToPointer()));
			System.IntPtr handle = new System.IntPtr(((void*)(nativePtr)));
			this.SetUnmanagedHandle(handle);
			this.InitializeManagedFields();
		}
		/// <summary>
		/// Skips Free when HasDispose is true or when the static handle was never allocated, and
		/// always calls the base dispose afterwards.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void DisposeInternal([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposingManaged) {
			if (((this.HasDispose != true) 
						&& (IXLAVIK.Inventor.Elements.SoTextureImageElement.s_set_buffer_StrongReference.IsAllocated != false))) {
				IXLAVIK.Inventor.Elements.SoTextureImageElement.s_set_buffer_StrongReference.Free();
			}
			base.DisposeInternal(disposingManaged);
		}
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
		public new static unsafe bool ContainsTransparency(IXLAVIK.Inventor.Misc.SoState state, int unit) {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			bool ret;
			System.IntPtr stateHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
			int result = (Module1.dcyg(((global::SoState*)(stateHandle.ToPointer()))
							, unit) == 0 
						? 0 
						: 1);
			ret = (result != 0);
			System.GC.KeepAlive(state);
			return ret;
		}
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
		public new static bool ContainsTransparency(IXLAVIK.Inventor.Misc.SoState state) {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			bool ret = IXLAVIK.Inventor.Elements.SoTextureImageElement.ContainsTransparency(state, 0);
			return ret;
		}
		static SoTextureImageElement() {
			// A default GCHandle reports IsAllocated as false, so the dispose check treats it as
			// nothing to free.
			IXLAVIK.Inventor.Elements.SoTextureImageElement.s_set_buffer_StrongReference = default(System.Runtime.InteropServices.GCHandle);
			classInitialized = true;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
		
		/// <summary>
		/// GLInternalFormat is an input passed to native code, not a result; all the other trailing
		/// parameters are outputs for unit 0.
		/// </summary>
		public new static IXLAVIK.Inventor.Generic.SbNativeArray<byte> Get(IXLAVIK.Inventor.Misc.SoState state, out IXLAVIK.Inventor.SbVec2i32 size, out int numComponents, out IXLAVIK.Inventor.Fields.SoSFImage.DataTypes dataType, int GLInternalFormat, out int wrapS, out int wrapT, out int model, out IXLAVIK.Inventor.SbColor blendColor) {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IXLAVIK.Inventor.Generic.SbNativeArray<byte> ret = IXLAVIK.Inventor.Elements.SoTextureImageElement.Get(state, out size, out numComponents, out dataType, GLInternalFormat, out wrapS, out wrapT, out model, out blendColor, 0);
			return ret;
		}
		
		/// <summary>
		/// Reads the filter settings of unit 0 through the full overload.
		/// </summary>
		public new static void Get(IXLAVIK.Inventor.Misc.SoState state, out int _minFilter, out int _magFilter, out float _maxAnisotropy) {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IXLAVIK.Inventor.Elements.SoTextureImageElement.Get(state, out _minFilter, out _magFilter, out _maxAnisotropy, 0);
		}
		
		[System.ObsoleteAttribute("")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public new static int GetClassStackIndex() {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			int ret = Module1.dcyd();
			return ret;
		}


		/// <summary>
		/// The texture of the unit and its settings (null when there is none).
		/// </summary>
		public static unsafe IXLAVIK.Inventor.Generic.SbNativeArray<byte> Get(IXLAVIK.Inventor.Misc.SoState state, out IXLAVIK.Inventor.SbVec2i32 size, out int numComponents, out IXLAVIK.Inventor.Fields.SoSFImage.DataTypes dataType, int GLInternalFormat, out int wrapS, out int wrapT, out int model, out IXLAVIK.Inventor.SbColor blendColor, int unit) {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			// The outputs start at zero, so any value that native code leaves untouched comes back
			// as 0.
			IXLAVIK.Inventor.SbVec2i32 sizeValue = default(IXLAVIK.Inventor.SbVec2i32);
			IXLAVIK.Inventor.SbColor colorValue = default(IXLAVIK.Inventor.SbColor);
			int nc = 0, dt = 0, ws = 0, wt = 0, m = 0;
			// The int locals are passed by address; the native routine fills them and returns the
			// image bytes or null.
			byte* data = global::Module1.SoTextureImageElement_get(((global::SoState*)(SoNetBase.GetUnmanagedHandle(state).ToPointer())), ((global::SbVec2i32*)(&sizeValue)), &nc, &dt, GLInternalFormat, &ws, &wt, &m, ((global::SbColor*)(&colorValue)), unit);
			System.GC.KeepAlive(state);
			// The data type is cast from int without a range check, so a native value with no
			// matching DataTypes member is still stored as that number.
			size = sizeValue; numComponents = nc; dataType = (IXLAVIK.Inventor.Fields.SoSFImage.DataTypes)dt; wrapS = ws; wrapT = wt; model = m; blendColor = colorValue;
			// The 2D length ignores depth: size (256, 128) with 4 components gives 131072 bytes,
			// worked out in long so large images do not overflow int.
			return data == null ? null : new IXLAVIK.Inventor.Generic.SbNativeArray<byte>(new IntPtr(data), (long)sizeValue[0] * sizeValue[1] * nc);
		}

		/// <summary>
		/// Reads the filter settings and anisotropy of the texture unit.
		/// </summary>
		public static unsafe void Get(IXLAVIK.Inventor.Misc.SoState state, out int _minFilter, out int _magFilter, out float _maxAnisotropy, int unit) {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			// The filters start at 0 and the anisotropy at 0f, so these are the values returned if
			// native code writes nothing.
			int minFilter = 0, magFilter = 0;
			float maxAnisotropy = 0f;
			// The SoState pointer and the addresses of the three locals go to native code together
			// with the unit, and the results are copied out once the call returns.
			global::Module1.SoTextureImageElement_getFilter(((global::SoState*)(SoNetBase.GetUnmanagedHandle(state).ToPointer())), &minFilter, &magFilter, &maxAnisotropy, unit);
			System.GC.KeepAlive(state);
			_minFilter = minFilter; _magFilter = magFilter; _maxAnisotropy = maxAnisotropy;
		}
	}
}
namespace IXLAVIK.Inventor.Elements {
	using System;
	using IXLAVIK.Inventor.Nodes;
	using IXLAVIK.Inventor.Misc;
	
	/// <summary>
	/// Static access to the texture transform node stored in the state for each texture unit.
	/// </summary>
	public class SoTextureTransformElement : SoReplacedTextureElement {
		private static bool classInitialized;
		private static void NativeDerivedClassInit() {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			Module1.cpwa();
			return;
		}
		protected internal unsafe SoTextureTransformElement(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
				base(IXLAVIK.Inventor.Elements.SoTextureTransformElement.ConstructorCommand.InitFromNative) {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			global::SoTextureTransformElement* nativePtr = ((global::SoTextureTransformElement*)(obj.ToPointer()));
			System.IntPtr handle = new System.IntPtr(((void*)(nativePtr)));
			this.SetUnmanagedHandle(handle);
			this.InitializeManagedFields();
		}
		protected internal SoTextureTransformElement(SoNetBase.ConstructorCommand c) : 
				base(c) {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
		}
		/// <summary>
		/// Returns null when there is no native node; otherwise it wraps the native pointer as a
		/// managed SoTexture2Transform.
		/// </summary>
		public new static unsafe IXLAVIK.Inventor.Nodes.SoTexture2Transform Get(IXLAVIK.Inventor.Misc.SoState state, int unit) {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IXLAVIK.Inventor.Nodes.SoTexture2Transform ret;
			global::SoTexture2Transform* nativePtr;
			System.Type managedType;
			System.IntPtr stateHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
			nativePtr = Module1.ddbn(((global::SoState*)(stateHandle.ToPointer())), unit);
			// state is kept alive right after the native lookup, before the returned pointer is
			// checked or wrapped.
			System.GC.KeepAlive(state);
			// A null native pointer returns null at once, without asking for a managed wrapper.
			if (((void*)nativePtr) == null) {
				return null;
			}
			managedType = typeof(IXLAVIK.Inventor.Nodes.SoTexture2Transform);
			// Module1.dnvi gets the native pointer and the expected managed type; the cast throws
			// InvalidCastException if it returns an object of another type.
			ret = (IXLAVIK.Inventor.Nodes.SoTexture2Transform)Module1.dnvi(nativePtr, managedType);
			return ret;
		}
		public new static IXLAVIK.Inventor.Nodes.SoTexture2Transform Get(IXLAVIK.Inventor.Misc.SoState state) {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			// The unit-less form always reads unit 0.
			IXLAVIK.Inventor.Nodes.SoTexture2Transform ret = IXLAVIK.Inventor.Elements.SoTextureTransformElement.Get(state, 0);
			return ret;
		}
		static SoTextureTransformElement() {
			classInitialized = true;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
		/// <summary>
		/// Passes the node's unmanaged pointer to native code, which records it in the state as the
		/// transform source.
		/// </summary>
		public new static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node) {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			System.IntPtr nodeHandle;
			System.IntPtr stateHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
			nodeHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(node);
			Module1.ddbm(((global::SoState*)(stateHandle.ToPointer()))
					, ((global::SoNode*)(nodeHandle.ToPointer())));
			System.GC.KeepAlive(state);
			System.GC.KeepAlive(node);
		}
		[System.ObsoleteAttribute("")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public new static int GetClassStackIndex() {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			int ret = Module1.ddbl();
			return ret;
		}
	}
}
namespace IXLAVIK.Inventor.Elements {
	using System;
	using IXLAVIK.Inventor.Misc;
	using IXLAVIK.Inventor.Nodes;
	
	public partial class SoShapeHintsElement : SoElement {
		/// <summary>
		/// Static setters and default getters for the shape-hint element; the protected SetElt
		/// methods change one element instance through its own handle.
		/// </summary>
		private static bool classInitialized;
		private static void NativeDerivedClassInit() {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			Module1.clbg();
			return;
		}
		protected internal unsafe SoShapeHintsElement(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
				base(IXLAVIK.Inventor.Elements.SoShapeHintsElement.ConstructorCommand.InitFromNative) {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			global::SoShapeHintsElement* nativePtr = ((global::SoShapeHintsElement*)(obj.ToPointer()));
			System.IntPtr handle = new System.IntPtr(((void*)(nativePtr)));
			this.SetUnmanagedHandle(handle);
			this.InitializeManagedFields();
		}
		protected internal SoShapeHintsElement(SoNetBase.ConstructorCommand c) : 
				base(c) {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
		}
		
		/// <summary>
		/// Gives code inside the assembly access to the protected three-hint SetElt.
		/// </summary>
		internal void CallSetElt(IXLAVIK.Inventor.Elements.SoShapeHintsElement.VertexOrderings vertexOrdering, IXLAVIK.Inventor.Elements.SoShapeHintsElement.ShapeTypes shapeType, IXLAVIK.Inventor.Elements.SoShapeHintsElement.FaceTypes faceType) {
			this.SetElt(vertexOrdering, shapeType, faceType);
		}
		
		/// <summary>
		/// Gives code inside the assembly access to the protected winding SetElt.
		/// </summary>
		internal void CallSetElt(IXLAVIK.Inventor.Elements.SoShapeHintsElement.WindingTypes windingType) {
			this.SetElt(windingType);
		}
		
		/// <summary>
		/// Gives code inside the assembly access to the protected SetElt that sets every hint,
		/// which applies them in a fixed order.
		/// </summary>
		internal void CallSetElt(IXLAVIK.Inventor.Elements.SoShapeHintsElement.VertexOrderings vertexOrdering, IXLAVIK.Inventor.Elements.SoShapeHintsElement.ShapeTypes shapeType, IXLAVIK.Inventor.Elements.SoShapeHintsElement.FaceTypes faceType, IXLAVIK.Inventor.Elements.SoShapeHintsElement.WindingTypes windingType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool useVBO) {
			this.SetElt(vertexOrdering, shapeType, faceType, windingType, useVBO);
		}
		
		/// <summary>
		/// Every Set overload calls a native routine of the same name with a different argument
		/// list; this one passes the node pointer and useVBO as 0 or 1.
		/// </summary>
		public new static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool useVBO) {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			int nativeUseVBO;
			System.IntPtr nodeHandle;
			System.IntPtr stateHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
			nodeHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(node);
			nativeUseVBO = (useVBO == false 
						? 0 
						: 1);
			Module1.dbxb(((global::SoState*)(stateHandle.ToPointer()))
					, ((global::SoNode*)(nodeHandle.ToPointer())), nativeUseVBO);
			System.GC.KeepAlive(state);
			System.GC.KeepAlive(node);
		}
		public new static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, IXLAVIK.Inventor.Elements.SoShapeHintsElement.VertexOrderings vertexOrdering, IXLAVIK.Inventor.Elements.SoShapeHintsElement.ShapeTypes shapeType, IXLAVIK.Inventor.Elements.SoShapeHintsElement.FaceTypes faceType) {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			System.IntPtr nodeHandle;
			System.IntPtr stateHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
			nodeHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(node);
			// The managed enum values are cast straight to the native enum types, so each managed
			// member must keep the same number as its native counterpart.
			Module1.dbxb(((global::SoState*)(stateHandle.ToPointer()))
					, ((global::SoNode*)(nodeHandle.ToPointer())), ((global::SoShapeHintsElement.VertexOrdering)(vertexOrdering)), ((global::SoShapeHintsElement.ShapeType)(shapeType)), ((global::SoShapeHintsElement.FaceType)(faceType)));
			System.GC.KeepAlive(state);
			System.GC.KeepAlive(node);
		}
		public new static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, IXLAVIK.Inventor.Elements.SoShapeHintsElement.WindingTypes windingType) {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			System.IntPtr nodeHandle;
			System.IntPtr stateHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
			nodeHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(node);
			// Changes only the winding type and passes the node, so the other hints stay as they
			// are in this call.
			Module1.dbxb(((global::SoState*)(stateHandle.ToPointer()))
					, ((global::SoNode*)(nodeHandle.ToPointer())), ((global::SoShapeHintsElement.WindingType)(windingType)));
			System.GC.KeepAlive(state);
			System.GC.KeepAlive(node);
		}
		/// <summary>
		/// Same as the node form, but without a node pointer.
		/// </summary>
		public new static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Elements.SoShapeHintsElement.VertexOrderings vertexOrdering, IXLAVIK.Inventor.Elements.SoShapeHintsElement.ShapeTypes shapeType, IXLAVIK.Inventor.Elements.SoShapeHintsElement.FaceTypes faceType) {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			System.IntPtr stateHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
			Module1.dbxb(((global::SoState*)(stateHandle.ToPointer()))
					, ((global::SoShapeHintsElement.VertexOrdering)(vertexOrdering)), ((global::SoShapeHintsElement.ShapeType)(shapeType)), ((global::SoShapeHintsElement.FaceType)(faceType)));
			System.GC.KeepAlive(state);
		}
		public new static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool useVBO) {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			int nativeUseVBO;
			System.IntPtr stateHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
			nativeUseVBO = (useVBO == false 
						? 0 
						: 1);
			// Only the VBO flag is sent, already converted to 0 or 1.
			Module1.dbxb(((global::SoState*)(stateHandle.ToPointer()))
					, nativeUseVBO);
			System.GC.KeepAlive(state);
		}
		public new static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Elements.SoShapeHintsElement.VertexOrderings vertexOrdering, IXLAVIK.Inventor.Elements.SoShapeHintsElement.ShapeTypes shapeType, IXLAVIK.Inventor.Elements.SoShapeHintsElement.FaceTypes faceType, IXLAVIK.Inventor.Elements.SoShapeHintsElement.WindingTypes windingType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool useVBO) {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			int nativeUseVBO;
			System.IntPtr stateHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
			nativeUseVBO = (useVBO == false 
						? 0 
						: 1);
			// Sends every hint in one native call, unlike the protected SetElt, which makes three
			// separate calls.
			Module1.dbxb(((global::SoState*)(stateHandle.ToPointer()))
					, ((global::SoShapeHintsElement.VertexOrdering)(vertexOrdering)), ((global::SoShapeHintsElement.ShapeType)(shapeType)), ((global::SoShapeHintsElement.FaceType)(faceType)), ((global::SoShapeHintsElement.WindingType)(windingType)), nativeUseVBO);
			System.GC.KeepAlive(state);
		}
		public new static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Elements.SoShapeHintsElement.WindingTypes windingType) {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			System.IntPtr stateHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
			Module1.dbxb(((global::SoState*)(stateHandle.ToPointer()))
					, ((global::SoShapeHintsElement.WindingType)(windingType)));
			System.GC.KeepAlive(state);
		}
		/// <summary>
		/// Sets the flag first, then initializes SoNetBase, then runs the native class init.
		/// </summary>
		static SoShapeHintsElement() {
			classInitialized = true;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
		[System.ObsoleteAttribute("")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public new static int GetClassStackIndex() {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			int ret = Module1.dbxi();
			return ret;
		}
		/// <summary>
		/// The native default is cast to ShapeTypes without a range check, so a number with no
		/// matching member would still be returned.
		/// </summary>
		public static IXLAVIK.Inventor.Elements.SoShapeHintsElement.ShapeTypes GetDefaultShapeType() {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IXLAVIK.Inventor.Elements.SoShapeHintsElement.ShapeTypes ret = ((IXLAVIK.Inventor.Elements.SoShapeHintsElement.ShapeTypes)(Module1.dbxd()));
			return ret;
		}
		public static IXLAVIK.Inventor.Elements.SoShapeHintsElement.VertexOrderings GetDefaultVertexOrdering() {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IXLAVIK.Inventor.Elements.SoShapeHintsElement.VertexOrderings ret = ((IXLAVIK.Inventor.Elements.SoShapeHintsElement.VertexOrderings)(Module1.dbxc()));
			return ret;
		}
		public static IXLAVIK.Inventor.Elements.SoShapeHintsElement.FaceTypes GetDefaultFaceType() {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IXLAVIK.Inventor.Elements.SoShapeHintsElement.FaceTypes ret = ((IXLAVIK.Inventor.Elements.SoShapeHintsElement.FaceTypes)(Module1.dbxe()));
			return ret;
		}
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
		public static bool GetDefaultVBOUsage() {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			// Any nonzero native default means VBOs are used by default.
			int result = (Module1.dbxg() == 0 
						? 0 
						: 1);
			bool ret = (result != 0);
			return ret;
		}
		public static IXLAVIK.Inventor.Elements.SoShapeHintsElement.WindingTypes GetDefaultWindingType() {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IXLAVIK.Inventor.Elements.SoShapeHintsElement.WindingTypes ret = ((IXLAVIK.Inventor.Elements.SoShapeHintsElement.WindingTypes)(Module1.dbxf()));
			return ret;
		}
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
		public static unsafe bool IsVBOUsed(IXLAVIK.Inventor.Misc.SoState state) {
			if ((classInitialized != true)) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			bool ret;
			System.IntPtr stateHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
			int result = (Module1.dbxk(((global::SoState*)(stateHandle.ToPointer()))
							) == 0 
						? 0 
						: 1);
			ret = (result != 0);
			System.GC.KeepAlive(state);
			return ret;
		}
		/// <summary>
		/// Each of these enums is converted to native enums or to int by number, so changing a
		/// member's value changes what native code receives.
		/// </summary>
		public enum FaceTypes {
			
			UNKNOWN_FACE_TYPE = 0,
			
			CONVEX = 1,
			
			FACE_TYPE_AS_IS = 2,
		}
		public enum ShapeTypes {
			
			UNKNOWN_SHAPE_TYPE = 0,
			
			SOLID = 1,
			
			INNER_SOLID = 2,
			
			SHAPE_TYPE_AS_IS = 3,
		}
		public enum VertexOrderings {
			
			UNKNOWN_ORDERING = 0,
			
			CLOCKWISE = 1,
			
			COUNTERCLOCKWISE = 2,
			
			ORDERING_AS_IS = 3,
		}
		public enum WindingTypes {
			
			NO_WINDING_TYPE = 0,
			
			ODD_TYPE = 1,
			
			NON_ZERO_TYPE = 2,
			
			POSITIVE_TYPE = 3,
			
			NEGATIVE_TYPE = 4,
			
			ABS_GEQ_TWO_TYPE = 5,
		}


		/// <summary>
		/// Sets the vertex ordering, shape type and face type hints.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		protected unsafe void SetElt(IXLAVIK.Inventor.Elements.SoShapeHintsElement.VertexOrderings vertexOrdering, IXLAVIK.Inventor.Elements.SoShapeHintsElement.ShapeTypes shapeType, IXLAVIK.Inventor.Elements.SoShapeHintsElement.FaceTypes faceType) {
			// Each enum is sent to native code as its plain int value, so UNKNOWN members are sent
			// as 0.
			global::Module1.SoShapeHintsElement_setElt(((global::SoShapeHintsElement*)(this.UnmanagedHandle.ToPointer())), (int)vertexOrdering, (int)shapeType, (int)faceType);
			System.GC.KeepAlive(this);
		}

		/// <summary>
		/// Sets the winding type hint.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		protected unsafe void SetElt(IXLAVIK.Inventor.Elements.SoShapeHintsElement.WindingTypes windingType) {
			// Sends only the winding value to native code; the other hints of this instance are
			// not part of the call.
			global::Module1.SoShapeHintsElement_setWinding(((global::SoShapeHintsElement*)(this.UnmanagedHandle.ToPointer())), (int)windingType);
			System.GC.KeepAlive(this);
		}

		/// <summary>
		/// Sets all the hints; useVBO lets shapes keep their data in vertex buffer objects.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		protected unsafe void SetElt(IXLAVIK.Inventor.Elements.SoShapeHintsElement.VertexOrderings vertexOrdering, IXLAVIK.Inventor.Elements.SoShapeHintsElement.ShapeTypes shapeType, IXLAVIK.Inventor.Elements.SoShapeHintsElement.FaceTypes faceType, IXLAVIK.Inventor.Elements.SoShapeHintsElement.WindingTypes windingType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool useVBO) {
			// Applies the orderings, then the winding, then the VBO flag, as three separate native
			// calls on the same handle; each inner SetElt keeps this alive for its own call.
			SetElt(vertexOrdering, shapeType, faceType);
			SetElt(windingType);
			// useVBO is sent as 1 or 0, matching how the static setters encode the flag.
			global::Module1.SoShapeHintsElement_setUseVBO(((global::SoShapeHintsElement*)(this.UnmanagedHandle.ToPointer())), useVBO ? 1 : 0);
			System.GC.KeepAlive(this);
		}
	}
}
