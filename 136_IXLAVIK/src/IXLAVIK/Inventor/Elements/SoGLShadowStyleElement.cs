using IXLAVIK.Inventor;
using IXLAVIK.Inventor.DirectViznodes;
using IXLAVIK.Inventor.LibraryUtil;
using IXLAVIK.Inventor.Nodes;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace IXLAVIK.Inventor.Elements
{
	/// <inheritdoc from='IXLAVIK.Inventor.Elements.SoGLShadowStyleElement' />
	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	[ObsoleteAttribute("See documentation for more details")]
	public partial class SoGLShadowStyleElement : SoGLDrawStyleElement
	{
		/// <summary>
		/// Shadow styles.
		/// </summary>
		public enum ShadowStyles
		{
			/// <summary>
			/// NO_SHADOWING
			/// </summary>
			NO_SHADOWING = 0,
			/// <summary>
			/// CASTS_SHADOW
			/// </summary>
			CASTS_SHADOW = 1,
			/// <summary>
			/// SHADOWED
			/// </summary>
			SHADOWED = 2,
			/// <summary>
			/// CASTS_SHADOW_AND_SHADOWED
			/// </summary>
			CASTS_SHADOW_AND_SHADOWED = 3
		}

		/// <summary>
		/// Set true as the first step of the static constructor; every member below throws while it
		/// is still false, so moving that assignment later makes the class unusable.
		/// </summary>
		private static bool classInitialized;
		/// <summary>
		/// Holds a GC handle that is freed on dispose when it is allocated; only the dispose path
		/// below touches it.
		/// </summary>
		private System.Runtime.InteropServices.GCHandle m_setElt_state_StrongReference;
		#region Construction, Destruction and Initialization
		/// <summary>
		/// Runs only from the static constructor, after classInitialized is set, so the native
		/// class setup happens once per AppDomain.
		/// </summary>
		static private void NativeDerivedClassInit()
		{
			if (!classInitialized) // sanity check
			{ throw new System.Exception("Unexpected behavior of static constructors.");}
			IXLAVIK.Inventor.Elements.SoGLShadowStyleElement.InitClassNative();
		}
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override void DisposeInternal(bool disposingManaged) {
			// The handle is freed only when HasDispose is false and it is still allocated, so a
			// second dispose does not free it twice.
			if (!this.HasDispose && m_setElt_state_StrongReference.IsAllocated)
			{
				m_setElt_state_StrongReference.Free();
			}
				
			// The base dispose runs last so the handle is released before the native side is torn
			// down.
			base.DisposeInternal(disposingManaged);
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="obj">An instance of native Inventor object.</param>
		/// <param name="c">Constructor command to run no initialization.</param>
		unsafe protected internal SoGLShadowStyleElement(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.NoInit)
		{
			if (!classInitialized) // sanity check
			{ throw new System.Exception("Unexpected behavior of static constructors.");}
			// Wraps an existing native element; the NoInit base call means no second native
			// instance is created, and the pointer is stored as is.
			var actual_obj_ptr = (global::SoGLShadowStyleElement*)obj.ToPointer();
			System.IntPtr obj_ptr = new System.IntPtr(actual_obj_ptr);
			this.SetUnmanagedHandle(obj_ptr);
			this.InitializeManagedFields();
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="c">Constructor command to create an unmanaged instance and initialize managed fields.</param>
		/// <remarks>
		/// <para>If <c>notifyEnabled</c> is<c> FALSE</c>, the stack is not notified about this element. 
		/// The set method can then be called explicitly. This is useful for elements that cannot be 
		/// reliably restored automatically.</para></remarks>
		protected internal SoGLShadowStyleElement(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			if (!classInitialized) // sanity check
			{ throw new System.Exception("Unexpected behavior of static constructors.");}
		}

		#endregion

		/// <summary>
		/// Internal forwarders that expose the protected SetElt overloads to other wrapper code in
		/// this assembly.
		/// </summary>
		internal void CallSetElt(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Elements.SoGLShadowStyleElement.ShadowStyles style)
		{
			SetElt(state, style);
		}
		internal void CallSetElt(IXLAVIK.Inventor.Misc.SoState state, int passNumber)
		{
			SetElt(state, passNumber);
		}
		internal void CallSetElt(IXLAVIK.Inventor.Misc.SoState state, bool enableCheckLighting)
		{
			SetElt(state, enableCheckLighting);
		}

		/// <summary>
		/// Sets the shadow style.
		/// </summary>
		/// <param name="state">State</param>
		/// <param name="shadowStyle">Shadow Style.</param>
		/// <param name="style">Style vale</param>
		/// <remarks>
		/// <para>This element stores information about the current shadow style
		/// (shadow one object, shadowed by other objects, not shadowed).</para></remarks>
		unsafe public static void Set(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoShadowStyle shadowStyle, IXLAVIK.Inventor.Elements.SoGLShadowStyleElement.ShadowStyles style)
		{
			if (!classInitialized) // sanity check
			{ throw new System.Exception("Unexpected behavior of static constructors.");}
			System.IntPtr stateIntPtr = SoNetBase.GetUnmanagedHandle(state);
			System.IntPtr shadowStyleIntPtr = SoNetBase.GetUnmanagedHandle(shadowStyle);
			// The enum is cast by value, so ShadowStyles must keep the same numbering as the
			// native ShadowStyle; NO_SHADOWING through CASTS_SHADOW_AND_SHADOWED map to 0 through
			// 3.
			IXLAVIK.Inventor.Elements.SoGLShadowStyleElement.SetNative((global::SoState*)((System.IntPtr)stateIntPtr).ToPointer(), (global::SoShadowStyle*)((System.IntPtr)shadowStyleIntPtr).ToPointer(), (global::SoGLShadowStyleElement.ShadowStyle)style);

			// prevent garbage collection of wrappers in this method call
			System.GC.KeepAlive(state);
			// Both wrappers are kept reachable until the native call returns; without this a
			// finalizer could release the native objects mid-call.
			System.GC.KeepAlive(shadowStyle);
		}

		/// <summary>
		/// Returns element's class stack index used to implement full class inheritance.
		/// </summary>
		/// <returns>Class stack index.</returns>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[Obsolete()]
		public static new int GetClassStackIndex()
		{
			if (!classInitialized) // sanity check
			{ throw new System.Exception("Unexpected behavior of static constructors.");}
			return IXLAVIK.Inventor.Elements.SoGLShadowStyleElement.GetClassStackIndexNative();
		}

		/// <summary>
		/// Sets the flag first, then forces SoNetBase's static constructor so the native library is
		/// loaded before InitClassNative runs.
		/// </summary>
		static SoGLShadowStyleElement()
		{
			classInitialized = true;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
		/// <summary>
		/// Sets the pass number for multitexture and depth complexity rendering.
		/// </summary>
		/// <param name="state">State.</param>
		/// <param name="passNumber">Pass number.</param>
		unsafe public static void SetPassNumber(IXLAVIK.Inventor.Misc.SoState state, int passNumber)
		{
			if (!classInitialized) // sanity check
			{ throw new System.Exception("Unexpected behavior of static constructors.");}
			System.IntPtr stateIntPtr = SoNetBase.GetUnmanagedHandle(state);
			// The pass number is passed through unchecked; any range rule belongs to the native
			// side.
			IXLAVIK.Inventor.Elements.SoGLShadowStyleElement.SetPassNumberNative((global::SoState*)((System.IntPtr)stateIntPtr).ToPointer(), passNumber);

			// prevent garbage collection of wrappers in this method call
			System.GC.KeepAlive(state);
		}


		/// <summary>
		/// Returns the pass defined if <c>setPassNumber</c> method was used before.
		/// </summary>
		/// <returns>Pass number.</returns>
		unsafe public int GetPassNumber()
		{
			// Instance getters skip the classInitialized check; an instance can exist only after
			// the static constructor has run.
			System.IntPtr thisIntPtr = this.UnmanagedHandle;
			return IXLAVIK.Inventor.Elements.SoGLShadowStyleElement.GetPassNumberNative((global::SoGLShadowStyleElement*)((System.IntPtr)thisIntPtr).ToPointer());
		}


		/// <summary>
		/// Sets the check lighting flag.
		/// </summary>
		/// <param name="state">State.</param>
		/// <param name="enable">Flag enabling checking of lighting while rendering.</param>
		/// <remarks>
		/// <para> With shadow volume algorithm lighting needs to be recomputed before
		/// the shadow pass for each node. So the shadow group has to know if
		/// lighting was modified before and if yes it triggers an internal computation
		/// of new light state.</para></remarks>
		unsafe public static void SetCheckLightingEnabled(IXLAVIK.Inventor.Misc.SoState state, bool enable)
		{
			if (!classInitialized) // sanity check
			{ throw new System.Exception("Unexpected behavior of static constructors.");}
			System.IntPtr stateIntPtr = SoNetBase.GetUnmanagedHandle(state);
			// The cast is a no-op; the bool goes to the native call unchanged.
			bool enableBooleanForwardPInvoke = (bool)enable;
			IXLAVIK.Inventor.Elements.SoGLShadowStyleElement.SetCheckLightingEnabledNative((global::SoState*)((System.IntPtr)stateIntPtr).ToPointer(), (System.Boolean)enableBooleanForwardPInvoke);

			// prevent garbage collection of wrappers in this method call
			System.GC.KeepAlive(state);
		}

		/// <summary>
		/// Returns the enableCheckLighting flag.
		/// </summary>
		/// <returns>EnableCheckLighting flag.</returns>
		unsafe public bool EnableCheckLighting()
		{
			
			System.IntPtr thisIntPtr = this.UnmanagedHandle;
			// The native flag comes back as a bool and is returned unchanged.
			bool __retConverted = (bool)(System.Boolean)IXLAVIK.Inventor.Elements.SoGLShadowStyleElement.EnableCheckLightingNative((global::SoGLShadowStyleElement*)((System.IntPtr)thisIntPtr).ToPointer());
			return __retConverted;
		}


		protected virtual unsafe void SetElt(IXLAVIK.Inventor.Misc.SoState state, ShadowStyles style)
		{
		    global::Module1.SoGLShadowStyleElement_setStyle((global::SoGLShadowStyleElement*)UnmanagedHandle.ToPointer(), (global::SoState*)GetUnmanagedHandle(state).ToPointer(), (int)style);
		    System.GC.KeepAlive(state);
		    System.GC.KeepAlive(this);
		}
		protected virtual unsafe void SetElt(IXLAVIK.Inventor.Misc.SoState state, int passNumber)
		{
		    global::Module1.SoGLShadowStyleElement_setPassNumber((global::SoGLShadowStyleElement*)UnmanagedHandle.ToPointer(), (global::SoState*)GetUnmanagedHandle(state).ToPointer(), passNumber);
		    System.GC.KeepAlive(state);
		    System.GC.KeepAlive(this);
		}
		protected virtual unsafe void SetElt(IXLAVIK.Inventor.Misc.SoState state, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool enableCheckLighting)
		{
		    global::Module1.SoGLShadowStyleElement_setCheckLighting((global::SoGLShadowStyleElement*)UnmanagedHandle.ToPointer(), (global::SoState*)GetUnmanagedHandle(state).ToPointer(), enableCheckLighting ? 1 : 0);
		    System.GC.KeepAlive(state);
		    System.GC.KeepAlive(this);
		}
	}
}
