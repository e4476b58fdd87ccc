using IXLAVIK.Inventor;
using IXLAVIK.Inventor.DirectViznodes;
using IXLAVIK.Inventor.LibraryUtil;
using IXLAVIK.Inventor.Nodes;
using System;
using System.ComponentModel;

namespace IXLAVIK.Inventor.Elements
{
	/// <inheritdoc from='IXLAVIK.Inventor.Elements.SoTransparencyTypeElement' />
	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	[ObsoleteAttribute("See documentation for more details")]
	public partial class SoTransparencyTypeElement : SoInt32Element
	{
		/// <summary>
		/// Defines the available methods for rendering transparent objects.
		/// </summary>
		/// <remarks>
		/// <para>For a description of the transparency methods available in Open Inventor, 
		/// please refer to the <b><i>Transparency</i></b> chapter of the <i>Open Inventor Mentor</i>.</para></remarks>
		public enum TransparencyTypes
		{
			/// <summary>
			/// Screen Door (fastest). Remains the only choice when depth-buffering is enabled. Renders 
			/// transparent areas with stipple patterns.
			/// </summary>
			SCREEN_DOOR = 0, 
			/// <summary>
			/// Add (for fire and semi-clear glass effect). Sums the pixel colors of actively blended 
			/// geometry into the frame buffer pixels.
			/// </summary>
			ADD = 1, 
			/// <summary>
			/// Blend (for glass, clear plastic, Plexiglas, or any transparent coating). Outputs 
			/// transparent geometry onto the screen with varied degrees of transparency.
			/// </summary>
			BLEND = 3, 
			/// <summary>
			/// (Closer to Final Screen Door). Delayed transparency using Screen Door transparency 
			/// after the opaque geometry.
			/// </summary>
			DELAYED_ADD = 2, 
			/// <summary>
			/// (Better than Closer to Final Screen Door). The same behavior as SoGLRenderAction::DELAYED_ADD, 
			/// plus depth-buffering "on" for transparent objects.
			/// </summary>
			DELAYED_BLEND = 4, 
			/// <summary>
			/// (Hybrid method allowable with nonplanar geometry). Objects are sorted according to 
			/// their centers, and then drawn using the ADD method.
			/// </summary>
			SORTED_OBJECT_ADD = 5, 
			/// <summary>
			/// (Hybrid method allowable with nonplanar geometry). Objects are sorted according to 
			/// their centers, and then drawn using the BLEND method.
			/// </summary>
			SORTED_OBJECT_BLEND = 6, 
			/// <summary>
			/// (Best Under Normal Conditions). Triangles are sorted by their centers and then rendered 
			/// using ADD method. This blending method offers the best output when adding translucent 
			/// bitmaps over one another.
			/// </summary>
			SORTED_TRIANGLES_ADD = 9, 
			/// <summary>
			/// (Best Under Nearly All Conditions). Triangles computed as in SORTED_TRIANGLES_ADD.
			/// They are then rendered using the BLEND method.
			/// </summary>
			SORTED_TRIANGLES_BLEND = 10, 
			/// <summary>
			/// Alternative method that requires deletion of redundant triangles.
			/// </summary>
			SORTED_OBJECT_TRIANGLES_ADD = 11, 
			/// <summary>
			/// Alternative method that requires deletion of redundant triangles.
			/// </summary>
			SORTED_OBJECT_TRIANGLES_BLEND = 12, 
			/// <summary>
			/// Former name for SORTED_PIXELS_BLEND
			/// </summary>
			[ObsoleteAttribute("See documentation for more details")]
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			SORTED_LAYERS_BLEND = 7,
			/// <summary>
			/// Forces the transparent pixels to be resorted on each viewing frame. This is obsolete
			/// because it can be switched to using the blend transparency type using
			/// the SoGLTransparencyTypeElement.
			/// </summary>
			SORTED_PIXELS_BLEND = 7,
			/// <summary>
			/// Former name for DELAYED_SORTED_PIXELS_BLEND
			/// </summary>
			[ObsoleteAttribute("See documentation for more details")]
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			DELAYED_SORTED_LAYERS_BLEND = 8,
			/// <summary>
			/// Works only with SoBlenderTransparency. Uses the SORTED_PIXELS_BLEND
			/// transparency. At the first render, it sorts the objects normally
			/// (decreasing depth). At the subsequent renders, it does not sort
			/// anymore and uses a different blend factor for each new layer 
			/// so that the beginning of the sorting is the most visible.
			/// </summary>
			DELAYED_SORTED_PIXELS_BLEND = 8,
			/// <summary>
			/// Has no native counterpart comment; its value 13 must match the native
			/// TransparencyType, since Set casts by value.
			/// </summary>
			NO_TRANSPARENCY = 13
		}

		/// <summary>
		/// Each class in this hierarchy has its own flag because each has its own static
		/// constructor.
		/// </summary>
		private static bool classInitialized;
		#region Construction, Destruction and Initialization
		static private void NativeDerivedClassInit()
		{
			if (!classInitialized) // sanity check
			{ throw new System.Exception("Unexpected behavior of static constructors.");}
			IXLAVIK.Inventor.Elements.SoTransparencyTypeElement.InitClassNative();
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="obj">An instance of native Inventor object.</param>
		/// <param name="c">Constructor command to run no initialization.</param>
		unsafe protected internal SoTransparencyTypeElement(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.NoInit) 
		{
			if (!classInitialized) // sanity check
			{ throw new System.Exception("Unexpected behavior of static constructors.");}
			var actual_obj_ptr = (global::SoTransparencyTypeElement*)obj.ToPointer();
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
		protected internal SoTransparencyTypeElement(SoNetBase.ConstructorCommand c)
			: base(c) 
		{
			if (!classInitialized) // sanity check
			{ throw new System.Exception("Unexpected behavior of static constructors.");}
		}
		
		#endregion


		static SoTransparencyTypeElement()
		{
			classInitialized = true;
			// Forces the shared native bootstrap before this class registers itself natively.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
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
			return IXLAVIK.Inventor.Elements.SoTransparencyTypeElement.GetClassStackIndexNative();
		}

		/// <summary>
		/// Returns the default transparency type (SCREEN_DOOR).
		/// </summary>
		/// <returns>SCREEN_DOOR.</returns>
		public static IXLAVIK.Inventor.Elements.SoTransparencyTypeElement.TransparencyTypes GetDefault()
		{
			if (!classInitialized) // sanity check
			{ throw new System.Exception("Unexpected behavior of static constructors.");}
			
			// The native default is cast straight to the managed enum; the summary calls it
			// SCREEN_DOOR, which is 0.
			IXLAVIK.Inventor.Elements.SoTransparencyTypeElement.TransparencyTypes __result0 = (IXLAVIK.Inventor.Elements.SoTransparencyTypeElement.TransparencyTypes) IXLAVIK.Inventor.Elements.SoTransparencyTypeElement.GetDefaultNative();
			return __result0;
		}

		/// <summary>
		/// Sets the value of the transparency type element.
		/// </summary>
		/// <param name="state">State.</param>
		/// <param name="type">Transparency type.</param>
		unsafe public static void Set(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Elements.SoTransparencyTypeElement.TransparencyTypes type)
		{
			if (!classInitialized) // sanity check
			{ throw new System.Exception("Unexpected behavior of static constructors.");}
			System.IntPtr stateIntPtr = SoNetBase.GetUnmanagedHandle(state);
			// The cast is by value: BLEND is 3 and DELAYED_ADD is 2, so the numbers do not follow
			// declaration order and must not be renumbered.
			IXLAVIK.Inventor.Elements.SoTransparencyTypeElement.SetNative((global::SoState*)((System.IntPtr)stateIntPtr).ToPointer(), (global::SoTransparencyTypeElement.TransparencyType)type);

			// prevent garbage collection of wrappers in this method call
			System.GC.KeepAlive(state);
		}

		/// <summary>
		/// Returns the current value of the transparency type element.
		/// </summary>
		/// <param name="state">State.</param>
		/// <returns>Transparency type.</returns>
		unsafe public static IXLAVIK.Inventor.Elements.SoTransparencyTypeElement.TransparencyTypes Get(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (!classInitialized) // sanity check
			{ throw new System.Exception("Unexpected behavior of static constructors.");}
			System.IntPtr stateIntPtr = SoNetBase.GetUnmanagedHandle(state);
			
			// A native value with no matching member still casts without error and comes back as
			// an unnamed enum value.
			IXLAVIK.Inventor.Elements.SoTransparencyTypeElement.TransparencyTypes __result0 = (IXLAVIK.Inventor.Elements.SoTransparencyTypeElement.TransparencyTypes) IXLAVIK.Inventor.Elements.SoTransparencyTypeElement.GetNative((global::SoState*)((System.IntPtr)stateIntPtr).ToPointer());
			// prevent garbage collection of wrappers in this method call
			System.GC.KeepAlive(state);
			return __result0;
		}
	}

	/// <inheritdoc from='IXLAVIK.Inventor.Elements.SoGLTransparencyTypeElement' />
	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	[ObsoleteAttribute("See documentation for more details")]
	public partial class SoGLTransparencyTypeElement : SoTransparencyTypeElement
	{
		/// <summary>
		/// Shadows the base class flag; the base class has its own static constructor and its own
		/// flag.
		/// </summary>
		private static bool classInitialized;
		#region Construction, Destruction and Initialization
		static private void NativeDerivedClassInit()
		{
			if (!classInitialized) // sanity check
			{ throw new System.Exception("Unexpected behavior of static constructors.");}
			IXLAVIK.Inventor.Elements.SoGLTransparencyTypeElement.InitClassNative();
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="obj">An instance of native Inventor object.</param>
		/// <param name="c">Constructor command to run no initialization.</param>
		unsafe protected internal SoGLTransparencyTypeElement(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.NoInit) 
		{
			if (!classInitialized) // sanity check
			{ throw new System.Exception("Unexpected behavior of static constructors.");}
			var actual_obj_ptr = (global::SoGLTransparencyTypeElement*)obj.ToPointer();
			System.IntPtr obj_ptr = new System.IntPtr(actual_obj_ptr);
			this.SetUnmanagedHandle(obj_ptr);
			this.InitializeManagedFields();
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="c">Constructor command to create an unmanaged instance and initialize managed fields.</param>
		protected internal SoGLTransparencyTypeElement(SoNetBase.ConstructorCommand c)
			: base(c) 
		{
			if (!classInitialized) // sanity check
			{ throw new System.Exception("Unexpected behavior of static constructors.");}
		}

		#endregion

		/// <summary>
		/// Exposes the protected SetElt to wrapper code in this assembly; the int is not checked
		/// against TransparencyTypes.
		/// </summary>
		internal void CallSetElt(int type)
		{
			SetElt(type);
		}

		static SoGLTransparencyTypeElement()
		{
			classInitialized = true;
			// Loads the native bootstrap before InitClassNative; the base class static constructor
			// runs on its own when first used.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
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
			return IXLAVIK.Inventor.Elements.SoGLTransparencyTypeElement.GetClassStackIndexNative();
		}


		protected virtual unsafe void SetElt(int type)
		{
		    global::Module1.SoGLTransparencyTypeElement_setElt((global::SoGLTransparencyTypeElement*)UnmanagedHandle.ToPointer(), type);
		    System.GC.KeepAlive(this);
		}
	}
}
