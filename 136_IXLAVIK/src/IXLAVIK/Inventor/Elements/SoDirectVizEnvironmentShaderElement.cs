using IXLAVIK.Inventor;
using IXLAVIK.Inventor.DirectViznodes;
using IXLAVIK.Inventor.LibraryUtil;
using IXLAVIK.Inventor.Nodes;
using System;
using System.ComponentModel;

namespace IXLAVIK.Inventor.Elements
{
	/// <inheritdoc from='IXLAVIK.Inventor.Elements.SoDirectVizEnvironmentShaderElement' />
	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	[ObsoleteAttribute("See documentation for more details")]
	public partial class SoDirectVizEnvironmentShaderElement : SoReplacedElement
	{
		/// <summary>
		/// Guards static members; true only after the static constructor has started.
		/// </summary>
		private static bool classInitialized;
		#region Construction, Destruction and Initialization
		static private void NativeDerivedClassInit()
		{
			if (!classInitialized) // sanity check
			{ throw new System.Exception("Unexpected behavior of static constructors.");}
			IXLAVIK.Inventor.Elements.SoDirectVizEnvironmentShaderElement.InitClassNative();
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="obj">An instance of native Inventor object.</param>
		/// <param name="c">Constructor command to run no initialization.</param>
		unsafe protected internal SoDirectVizEnvironmentShaderElement(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.NoInit) 
		{
			if (!classInitialized) // sanity check
			{ throw new System.Exception("Unexpected behavior of static constructors.");}
			var actual_obj_ptr = (global::SoDirectVizEnvironmentShaderElement*)obj.ToPointer();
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
		protected internal SoDirectVizEnvironmentShaderElement(SoNetBase.ConstructorCommand c)
			: base(c) 
		{
			if (!classInitialized) // sanity check
			{ throw new System.Exception("Unexpected behavior of static constructors.");}
		}
		
		#endregion


		static SoDirectVizEnvironmentShaderElement()
		{
			classInitialized = true;
			// Runs the shared native bootstrap before InitClassNative.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
		/// <summary>
		/// Sets the environment shader element for federation.
		/// </summary>
		/// <param name="state">State.</param>
		/// <param name="node">Node.</param>
		/// <remarks>
		/// <para>Sets the environment shader element for federation.</para></remarks>
		unsafe public static void Set(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node)
		{
			if (!classInitialized) // sanity check
			{ throw new System.Exception("Unexpected behavior of static constructors.");}
			System.IntPtr stateIntPtr = SoNetBase.GetUnmanagedHandle(state);
			System.IntPtr nodeIntPtr = SoNetBase.GetUnmanagedHandle(node);
			// Passes node unconverted; both wrappers stay reachable until the call returns.
			IXLAVIK.Inventor.Elements.SoDirectVizEnvironmentShaderElement.SetNative((global::SoState*)((System.IntPtr)stateIntPtr).ToPointer(), (global::SoNode*)((System.IntPtr)nodeIntPtr).ToPointer());

			// prevent garbage collection of wrappers in this method call
			System.GC.KeepAlive(state);
			System.GC.KeepAlive(node);
		}

		/// <summary>
		/// Gets the user shader.
		/// </summary>
		/// <param name="state">State.</param>
		/// <returns>SoDirectVizEnvironmentShader.</returns>
		unsafe public static IXLAVIK.Inventor.DirectViznodes.SoDirectVizEnvironmentShader Get(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (!classInitialized) // sanity check
			{ throw new System.Exception("Unexpected behavior of static constructors.");}
			System.IntPtr stateIntPtr = SoNetBase.GetUnmanagedHandle(state);
			
			// Reads the environment shader from the state; it may come back null.
			global::SoDirectVizEnvironmentShader* __result0 = IXLAVIK.Inventor.Elements.SoDirectVizEnvironmentShaderElement.GetNative((global::SoState*)((System.IntPtr)stateIntPtr).ToPointer());
			// prevent garbage collection of wrappers in this method call
			System.GC.KeepAlive(state);
			IXLAVIK.Inventor.DirectViznodes.SoDirectVizEnvironmentShader __result0Managed = null;
			// A null native pointer gives null rather than a wrapper.
			if (__result0 != null)
			{
				System.Type __result0Type = typeof(IXLAVIK.Inventor.DirectViznodes.SoDirectVizEnvironmentShader);
				// Wraps the native pointer as the requested managed type.
				__result0Managed = (IXLAVIK.Inventor.DirectViznodes.SoDirectVizEnvironmentShader) SoUnmanagedObject.SoGetWrapper((System.IntPtr)__result0, __result0Type);
			}
			return __result0Managed;
		}

		/// <summary>
		/// Sets the shader used to manage the environment
		/// </summary>
		/// <param name="shader">Shader to use.</param>
		unsafe public void SetShader(IXLAVIK.Inventor.DirectViznodes.SoDirectVizEnvironmentShader shader)
		{
			System.IntPtr shaderIntPtr = SoNetBase.GetUnmanagedHandle(shader);
			System.IntPtr thisIntPtr = this.UnmanagedHandle;
			// Only the shader wrapper is kept alive here; the element handle is read from this
			// instance.
			IXLAVIK.Inventor.Elements.SoDirectVizEnvironmentShaderElement.SetShaderNative((global::SoDirectVizEnvironmentShaderElement*)((System.IntPtr)thisIntPtr).ToPointer(), (global::SoDirectVizEnvironmentShader*)((System.IntPtr)shaderIntPtr).ToPointer());

			// prevent garbage collection of wrappers in this method call
			System.GC.KeepAlive(shader);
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
			return IXLAVIK.Inventor.Elements.SoDirectVizEnvironmentShaderElement.GetClassStackIndexNative();
		}
	}
}
