/*
 * Exposes the native texture-coordinate binding element to managed code as static calls. These
 * read the binding for a state and unit, set it with or without a node, and fetch the default.
 * Each call checks classInitialized, turns the managed state or node into an unmanaged pointer,
 * calls a Module1 routine, and keeps the managed objects alive until that routine returns.
 * Bindings are passed across by numeric cast, so the managed enum values must equal the native
 * ones.
 */
namespace IXLAVIK.Inventor.Elements {
	using IXLAVIK.Inventor;
	using System;
	using System.ComponentModel;
	using IXLAVIK.Inventor.Base;
	
	public class SoTextureCoordinateBindingElement : SoReplacedTextureElement {
		/// <summary>
		/// The static constructor sets this true first, and each guard below throws while it is
		/// still false.
		/// </summary>
		private static bool classInitialized;
		
		private static void NativeDerivedClassInit() {
			if (!SoTextureCoordinateBindingElement.classInitialized) {
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			Module1.coip();
		}
		
		/// <summary>
		/// The base is always built Shallow whatever c holds, and obj then becomes the unmanaged
		/// handle before InitializeManagedFields runs.
		/// </summary>
		protected internal unsafe SoTextureCoordinateBindingElement(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
				base(SoNetBase.ConstructorCommand.Shallow) {
			if (!SoTextureCoordinateBindingElement.classInitialized) {
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
global::SoTextureCoordinateBindingElement*  nativeElement = (global::SoTextureCoordinateBindingElement*)obj.ToPointer();
IntPtr  handle = new System.IntPtr((void*)nativeElement);
			base.SetUnmanagedHandle(handle);
			this.InitializeManagedFields();
		}
		
		protected internal SoTextureCoordinateBindingElement(SoNetBase.ConstructorCommand c) : 
				base(c) {
			if (!SoTextureCoordinateBindingElement.classInitialized) {
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
		}
		
		/// <summary>
		/// Cast by number in both directions: Set sends 7 for PER_VERTEX and 8 for
		/// PER_VERTEX_INDEXED, and a native 8 reads back as PER_VERTEX_INDEXED.
		/// </summary>
		public enum Bindings {
			
			PER_VERTEX = 7,
			
			PER_VERTEX_INDEXED = 8,
		}
		
		/// <summary>
		/// classInitialized is set before NativeDerivedClassInit because that method checks it, and
		/// SoNetBase's static constructor runs before the native init.
		/// </summary>
		static SoTextureCoordinateBindingElement() {
			SoTextureCoordinateBindingElement.classInitialized = true;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
		
		/// <summary>
		/// Module1.dcsp is given the state pointer and unit, and its result is cast to Bindings.
		/// </summary>
		public static unsafe SoTextureCoordinateBindingElement.Bindings Get(IXLAVIK.Inventor.Misc.SoState state, int unit) {
			if (!SoTextureCoordinateBindingElement.classInitialized) {
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			System.IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
global::SoState*  nativeState = (global::SoState*)stateHandle.ToPointer();
global::SoTextureCoordinateBindingElement.Binding  ret = Module1.dcsp(nativeState, unit);
			System.GC.KeepAlive(state);
			return  ((SoTextureCoordinateBindingElement.Bindings)(ret));
		}
		
		public static SoTextureCoordinateBindingElement.Bindings Get(IXLAVIK.Inventor.Misc.SoState state) {
			if (!SoTextureCoordinateBindingElement.classInitialized) {
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			return SoTextureCoordinateBindingElement.Get(state, 0);
		}
		
		/// <summary>
		/// This overload passes no node, and calls the two-argument Module1.dcso.
		/// </summary>
		public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, SoTextureCoordinateBindingElement.Bindings binding) {
			if (!SoTextureCoordinateBindingElement.classInitialized) {
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			System.IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
global::SoState*  nativeState = (global::SoState*)stateHandle.ToPointer();
global::SoTextureCoordinateBindingElement.Binding  nativeBinding = ((global::SoTextureCoordinateBindingElement.Binding)(binding));
			Module1.dcso(nativeState, nativeBinding);
			System.GC.KeepAlive(state);
		}
		
		/// <summary>
		/// Same as the overload above, but the node pointer goes to the three-argument
		/// Module1.dcso, with the node also kept alive.
		/// </summary>
		public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, SoTextureCoordinateBindingElement.Bindings binding) {
			if (!SoTextureCoordinateBindingElement.classInitialized) {
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			System.IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
global::SoState*  nativeState = (global::SoState*)stateHandle.ToPointer();
			System.IntPtr nodeHandle = SoNetBase.GetUnmanagedHandle(node);
global::SoNode*  nativeNode = (global::SoNode*)nodeHandle.ToPointer();
global::SoTextureCoordinateBindingElement.Binding  nativeBinding = ((global::SoTextureCoordinateBindingElement.Binding)(binding));
			Module1.dcso(nativeState, nativeNode, nativeBinding);
			System.GC.KeepAlive(state);
			System.GC.KeepAlive(node);
		}
		
		/// <summary>
		/// Needs no state; it casts Module1.dcsj's result to Bindings.
		/// </summary>
		public static SoTextureCoordinateBindingElement.Bindings GetDefault() {
			if (!SoTextureCoordinateBindingElement.classInitialized) {
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
global::SoTextureCoordinateBindingElement.Binding  ret = Module1.dcsj();
			return  ((SoTextureCoordinateBindingElement.Bindings)(ret));
		}
		
		/// <summary>
		/// Hidden and obsolete; it returns Module1.dcsn's result.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[ObsoleteAttribute("")]
		public static int GetClassStackIndex() {
			if (!SoTextureCoordinateBindingElement.classInitialized) {
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			return Module1.dcsn();
		}
	}
}
