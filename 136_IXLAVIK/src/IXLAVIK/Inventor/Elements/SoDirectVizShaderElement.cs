using IXLAVIK.Inventor;
using IXLAVIK.Inventor.DirectViznodes;
using IXLAVIK.Inventor.LibraryUtil;
using IXLAVIK.Inventor.Nodes;
using System;
using System.ComponentModel;

namespace IXLAVIK.Inventor.Elements
{
	/// <inheritdoc from='IXLAVIK.Inventor.Elements.SoDirectVizShaderElement' />
	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	[ObsoleteAttribute("See documentation for more details")]
	public partial class SoDirectVizShaderElement : SoReplacedElement
	{
		/// <summary>
		/// Guards static members; set first by the static constructor.
		/// </summary>
		private static bool classInitialized;
		#region Construction, Destruction and Initialization
		static private void NativeDerivedClassInit()
		{
			if (!classInitialized) // sanity check
			{ throw new System.Exception("Unexpected behavior of static constructors.");}
			IXLAVIK.Inventor.Elements.SoDirectVizShaderElement.InitClassNative();
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="c">Constructor command to create an unmanaged instance and initialize managed fields.</param>
		/// <remarks>
		/// <para>If <c>notifyEnabled</c> is<c> FALSE</c>, the stack is not notified about this element. 
		/// The set method can then be called explicitly. This is useful for elements that cannot be 
		/// reliably restored automatically.</para></remarks>
		protected internal SoDirectVizShaderElement(SoNetBase.ConstructorCommand c)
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
		unsafe protected internal SoDirectVizShaderElement(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.NoInit) 
		{
			if (!classInitialized) // sanity check
			{ throw new System.Exception("Unexpected behavior of static constructors.");}
			var actual_obj_ptr = (global::SoDirectVizShaderElement*)obj.ToPointer();
			System.IntPtr obj_ptr = new System.IntPtr(actual_obj_ptr);
			this.SetUnmanagedHandle(obj_ptr);
			this.InitializeManagedFields();
		}
		
		#endregion

		/// <summary>
		/// Exposes the protected SetShader to code in this assembly.
		/// </summary>
		internal void CallSetShader(IXLAVIK.Inventor.DirectViznodes.SoDirectVizShader shader)
		{
			SetShader(shader);
		}

		static SoDirectVizShaderElement()
		{
			classInitialized = true;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			// Must run after the flag is set and after the SoNetBase bootstrap, or it throws.
			NativeDerivedClassInit();
		}
		/// <summary>
		/// Gets the user shader.
		/// </summary>
		/// <param name="state">State.</param>
		/// <returns>SoDirectVizShader.</returns>
		unsafe public static IXLAVIK.Inventor.DirectViznodes.SoDirectVizShader Get(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (!classInitialized) // sanity check
			{ throw new System.Exception("Unexpected behavior of static constructors.");}
			System.IntPtr stateIntPtr = SoNetBase.GetUnmanagedHandle(state);
			
			global::SoDirectVizShader* __result0 = IXLAVIK.Inventor.Elements.SoDirectVizShaderElement.GetNative((global::SoState*)((System.IntPtr)stateIntPtr).ToPointer());
			// prevent garbage collection of wrappers in this method call
			System.GC.KeepAlive(state);
			IXLAVIK.Inventor.DirectViznodes.SoDirectVizShader __result0Managed = null;
			// An empty shader slot gives null instead of a wrapper.
			if (__result0 != null)
			{
				System.Type __result0Type = typeof(IXLAVIK.Inventor.DirectViznodes.SoDirectVizShader);
				// Looks up or builds a managed wrapper of SoDirectVizShader type for the native
				// pointer.
				__result0Managed = (IXLAVIK.Inventor.DirectViznodes.SoDirectVizShader) SoUnmanagedObject.SoGetWrapper((System.IntPtr)__result0, __result0Type);
			}
			return __result0Managed;
		}

		/// <summary>
		/// Sets the shader element for federation.
		/// </summary>
		/// <param name="state">State.</param>
		/// <param name="node">Node.</param>
		/// <param name="shader">Shader.</param>
		/// <remarks>
		/// <para>Sets the shader element for federation.</para></remarks>
		unsafe public static void Set(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, IXLAVIK.Inventor.DirectViznodes.SoDirectVizShader shader)
		{
			if (!classInitialized) // sanity check
			{ throw new System.Exception("Unexpected behavior of static constructors.");}
			System.IntPtr stateIntPtr = SoNetBase.GetUnmanagedHandle(state);
			System.IntPtr nodeIntPtr = SoNetBase.GetUnmanagedHandle(node);
			System.IntPtr shaderIntPtr = SoNetBase.GetUnmanagedHandle(shader);
			// All three handles go to the native side in one call; none is checked for null here.
			IXLAVIK.Inventor.Elements.SoDirectVizShaderElement.SetNative((global::SoState*)((System.IntPtr)stateIntPtr).ToPointer(), (global::SoNode*)((System.IntPtr)nodeIntPtr).ToPointer(), (global::SoDirectVizShader*)((System.IntPtr)shaderIntPtr).ToPointer());

			// prevent garbage collection of wrappers in this method call
			System.GC.KeepAlive(state);
			System.GC.KeepAlive(node);
			// All three wrappers stay alive until the native call returns, so none of their
			// finalizers can run during it.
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
			return IXLAVIK.Inventor.Elements.SoDirectVizShaderElement.GetClassStackIndexNative();
		}


		protected virtual unsafe void SetShader(IXLAVIK.Inventor.DirectViznodes.SoDirectVizShader shader)
		{
		    global::Module1.SoDirectVizShaderElement_setShader((global::SoDirectVizShaderElement*)UnmanagedHandle.ToPointer(), (global::SoDirectVizShader*)GetUnmanagedHandle(shader).ToPointer());
		    System.GC.KeepAlive(shader);
		    System.GC.KeepAlive(this);
		}
	}
}
