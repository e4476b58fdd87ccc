using IXLAVIK.Inventor;
using IXLAVIK.Inventor.DirectViznodes;
using IXLAVIK.Inventor.LibraryUtil;
using IXLAVIK.Inventor.Nodes;
using System;
using System.ComponentModel;

namespace IXLAVIK.Inventor.Elements
{
	/// <inheritdoc from='IXLAVIK.Inventor.Elements.SoGLLightIdElement' />
	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	[ObsoleteAttribute("See documentation for more details")]
	public partial class SoGLLightIdElement : SoInt32Element
	{
		/// <summary>
		/// Guards every static entry point; it is true only once the static constructor has
		/// started.
		/// </summary>
		private static bool classInitialized;
		#region Construction, Destruction and Initialization
		static private void NativeDerivedClassInit()
		{
			if (!classInitialized) // sanity check
			{ throw new System.Exception("Unexpected behavior of static constructors.");}
			IXLAVIK.Inventor.Elements.SoGLLightIdElement.InitClassNative();
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="c">Constructor command to create an unmanaged instance and initialize managed fields.</param>
		/// <remarks>
		/// <para>If <c>notifyEnabled</c> is<c> FALSE</c>, the stack is not notified about this element. 
		/// The set method can then be called explicitly. This is useful for elements that cannot be 
		/// reliably restored automatically.</para></remarks>
		protected internal SoGLLightIdElement(SoNetBase.ConstructorCommand c)
			: base(c) 
		{
			if (!classInitialized) // sanity check
			{ throw new System.Exception("Unexpected behavior of static constructors.");}
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="obj">An instance of native Inventor object.</param>
		/// <param name="c">Constructor command to run no initialization.</param>
		unsafe protected internal SoGLLightIdElement(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.NoInit) 
		{
			if (!classInitialized) // sanity check
			{ throw new System.Exception("Unexpected behavior of static constructors.");}
			var actual_obj_ptr = (global::SoGLLightIdElement*)obj.ToPointer();
			System.IntPtr obj_ptr = new System.IntPtr(actual_obj_ptr);
			this.SetUnmanagedHandle(obj_ptr);
			this.InitializeManagedFields();
		}
		
		#endregion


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
			return IXLAVIK.Inventor.Elements.SoGLLightIdElement.GetClassStackIndexNative();
		}
		
		static SoGLLightIdElement()
		{
			classInitialized = true;
			// The SoNetBase type initializer must run before the native class init, because the
			// native library is set up there.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
		/// <summary>
		/// Returns the identifier of the light source to use in GL lighting computation.
		/// </summary>
		/// <param name="state">State.</param>
		/// <returns>Light identifier.</returns>
		unsafe public static int Get(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (!classInitialized) // sanity check
			{ throw new System.Exception("Unexpected behavior of static constructors.");}
			System.IntPtr stateIntPtr = SoNetBase.GetUnmanagedHandle(state);
			
			// Reads the light identifier stored in the state at the current traversal depth.
			int __result0 = IXLAVIK.Inventor.Elements.SoGLLightIdElement.GetNative((global::SoState*)((System.IntPtr)stateIntPtr).ToPointer());
			// prevent garbage collection of wrappers in this method call
			System.GC.KeepAlive(state);
			return __result0;
		}

		/// <summary>
		/// Returns the default light identifier.
		/// </summary>
		/// <returns>Default light identifier.</returns>
		public static int GetDefault()
		{
			if (!classInitialized) // sanity check
			{ throw new System.Exception("Unexpected behavior of static constructors.");}
			
			// Needs no state; it returns the id the element starts from.
			int __result0 = IXLAVIK.Inventor.Elements.SoGLLightIdElement.GetDefaultNative();
			return __result0;
		}

		/// <summary>
		/// Returns the maximum number of light sources.
		/// </summary>
		/// <returns>Maximum number of light sources.</returns>
		public static int GetMaxGLSources()
		{
			if (!classInitialized) // sanity check
			{ throw new System.Exception("Unexpected behavior of static constructors.");}
			
			// The upper bound for identifiers returned by Increment; the value comes from the
			// native side.
			int __result0 = IXLAVIK.Inventor.Elements.SoGLLightIdElement.GetMaxGLSourcesNative();
			return __result0;
		}

		/// <summary>
		/// Increments the light identifier.
		/// </summary>
		/// <param name="state">State.</param>
		/// <returns>Current light identifier after increment.</returns>
		unsafe public static int Increment(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (!classInitialized) // sanity check
			{ throw new System.Exception("Unexpected behavior of static constructors.");}
			System.IntPtr stateIntPtr = SoNetBase.GetUnmanagedHandle(state);
			
			// Changes the state; the returned id is the new value, not the one before the
			// increment.
			int __result0 = IXLAVIK.Inventor.Elements.SoGLLightIdElement.IncrementNative((global::SoState*)((System.IntPtr)stateIntPtr).ToPointer());
			// prevent garbage collection of wrappers in this method call
			System.GC.KeepAlive(state);
			return __result0;
		}
	}
}
