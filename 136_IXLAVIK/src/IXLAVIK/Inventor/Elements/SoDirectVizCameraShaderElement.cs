using IXLAVIK.Inventor;
using IXLAVIK.Inventor.DirectViznodes;
using IXLAVIK.Inventor.LibraryUtil;
using IXLAVIK.Inventor.Nodes;
using System;
using System.ComponentModel;

namespace IXLAVIK.Inventor.Elements
{
	/// <inheritdoc from='IXLAVIK.Inventor.Elements.SoDirectVizCameraShaderElement' />
	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	[ObsoleteAttribute("See documentation for more details")]
	public partial class SoDirectVizCameraShaderElement : SoReplacedElement
	{
		/// <summary>
		/// Guards static members against use before the static constructor has run.
		/// </summary>
		private static bool classInitialized;
		#region Construction, Destruction and Initialization
		static private void NativeDerivedClassInit()
		{
			if (!classInitialized) // sanity check
			{ throw new System.Exception("Unexpected behavior of static constructors.");}
			IXLAVIK.Inventor.Elements.SoDirectVizCameraShaderElement.InitClassNative();
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="obj">An instance of native Inventor object.</param>
		/// <param name="c">Constructor command to run no initialization.</param>
		unsafe protected internal SoDirectVizCameraShaderElement(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.NoInit) 
		{
			if (!classInitialized) // sanity check
			{ throw new System.Exception("Unexpected behavior of static constructors.");}
			var actual_obj_ptr = (global::SoDirectVizCameraShaderElement*)obj.ToPointer();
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
		protected internal SoDirectVizCameraShaderElement(SoNetBase.ConstructorCommand c)
			: base(c) 
		{
			if (!classInitialized) // sanity check
			{ throw new System.Exception("Unexpected behavior of static constructors.");}
		}
		
		#endregion


		static SoDirectVizCameraShaderElement()
		{
			classInitialized = true;
			// Loads the native bootstrap before this element class registers natively.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
		/// <summary>
		/// Sets the camera shader element for federation.
		/// </summary>
		/// <param name="state">State.</param>
		/// <param name="node">Node.</param>
		/// <remarks>
		/// <para>Sets the camera shader element for federation.</para></remarks>
		unsafe public static void Set(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node)
		{
			if (!classInitialized) // sanity check
			{ throw new System.Exception("Unexpected behavior of static constructors.");}
			System.IntPtr stateIntPtr = SoNetBase.GetUnmanagedHandle(state);
			System.IntPtr nodeIntPtr = SoNetBase.GetUnmanagedHandle(node);
			// The node handle goes to the native side as is; both wrappers are kept alive below
			// until the call returns.
			IXLAVIK.Inventor.Elements.SoDirectVizCameraShaderElement.SetNative((global::SoState*)((System.IntPtr)stateIntPtr).ToPointer(), (global::SoNode*)((System.IntPtr)nodeIntPtr).ToPointer());

			// prevent garbage collection of wrappers in this method call
			System.GC.KeepAlive(state);
			System.GC.KeepAlive(node);
		}

		/// <summary>
		/// Gets the user shader.
		/// </summary>
		/// <param name="state">State.</param>
		/// <returns>SoDirectVizCameraShader.</returns>
		unsafe public static IXLAVIK.Inventor.DirectViznodes.SoDirectVizCameraShader Get(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (!classInitialized) // sanity check
			{ throw new System.Exception("Unexpected behavior of static constructors.");}
			System.IntPtr stateIntPtr = SoNetBase.GetUnmanagedHandle(state);
			
			// State must stay alive only until the native read is done; the shader pointer comes
			// back separately.
			global::SoDirectVizCameraShader* __result0 = IXLAVIK.Inventor.Elements.SoDirectVizCameraShaderElement.GetNative((global::SoState*)((System.IntPtr)stateIntPtr).ToPointer());
			// prevent garbage collection of wrappers in this method call
			System.GC.KeepAlive(state);
			IXLAVIK.Inventor.DirectViznodes.SoDirectVizCameraShader __result0Managed = null;
			// No shader in the state gives null instead of a wrapper around a null pointer.
			if (__result0 != null)
			{
				System.Type __result0Type = typeof(IXLAVIK.Inventor.DirectViznodes.SoDirectVizCameraShader);
				// Asks for a wrapper of the given type for the native pointer rather than always
				// building a new object.
				__result0Managed = (IXLAVIK.Inventor.DirectViznodes.SoDirectVizCameraShader) SoUnmanagedObject.SoGetWrapper((System.IntPtr)__result0, __result0Type);
			}
			return __result0Managed;
		}

		/// <summary>
		/// Sets the shader used to manage camera
		/// </summary>
		/// <param name="shader">Shader to use.</param>
		/// <remarks>
		/// <para>Sets the shader which will be used by this element for the next SoSwitch with the camera config.</para></remarks>
		unsafe public void SetShader(IXLAVIK.Inventor.DirectViznodes.SoDirectVizCameraShader shader)
		{
			System.IntPtr shaderIntPtr = SoNetBase.GetUnmanagedHandle(shader);
			System.IntPtr thisIntPtr = this.UnmanagedHandle;
			// This instance is not kept alive by an explicit call here; only the shader wrapper
			// is.
			IXLAVIK.Inventor.Elements.SoDirectVizCameraShaderElement.SetShaderNative((global::SoDirectVizCameraShaderElement*)((System.IntPtr)thisIntPtr).ToPointer(), (global::SoDirectVizCameraShader*)((System.IntPtr)shaderIntPtr).ToPointer());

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
			return IXLAVIK.Inventor.Elements.SoDirectVizCameraShaderElement.GetClassStackIndexNative();
		}
	}
}
