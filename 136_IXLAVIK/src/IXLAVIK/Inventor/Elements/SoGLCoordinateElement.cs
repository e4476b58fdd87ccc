using IXLAVIK.Inventor;
using IXLAVIK.Inventor.DirectViznodes;
using IXLAVIK.Inventor.LibraryUtil;
using IXLAVIK.Inventor.Nodes;
using System;
using System.ComponentModel;

namespace IXLAVIK.Inventor.Elements
{
	/// <inheritdoc from='IXLAVIK.Inventor.Elements.SoGLCoordinateElement' />
	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	[ObsoleteAttribute("See documentation for more details")]
	public partial class SoGLCoordinateElement : SoCoordinateElement
	{
		/// <summary>
		/// Guards static members; set by the static constructor before the native class is
		/// registered.
		/// </summary>
		private static bool classInitialized;
		#region Construction, Destruction and Initialization
		static private void NativeDerivedClassInit()
		{
			if (!classInitialized) // sanity check
			{ throw new System.Exception("Unexpected behavior of static constructors.");}
			IXLAVIK.Inventor.Elements.SoGLCoordinateElement.InitClassNative();
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="c">Constructor command to create an unmanaged instance and initialize managed fields.</param>
		/// <remarks>
		/// <para>If <c>notifyEnabled</c> is<c> FALSE</c>, the stack is not notified about this element. 
		/// The set method can then be called explicitly. This is useful for elements that cannot be 
		/// reliably restored automatically.</para></remarks>
		protected internal SoGLCoordinateElement(SoNetBase.ConstructorCommand c)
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
		unsafe protected internal SoGLCoordinateElement(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.NoInit) 
		{
			if (!classInitialized) // sanity check
			{ throw new System.Exception("Unexpected behavior of static constructors.");}
			var actual_obj_ptr = (global::SoGLCoordinateElement*)obj.ToPointer();
			System.IntPtr obj_ptr = new System.IntPtr(actual_obj_ptr);
			this.SetUnmanagedHandle(obj_ptr);
			this.InitializeManagedFields();
		}
		
		#endregion


		/// <summary>
		/// The flag comes first; NativeDerivedClassInit throws if it has not been set.
		/// </summary>
		static SoGLCoordinateElement()
		{
			classInitialized = true;
			// The native bootstrap must come before this class is registered natively.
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
			return IXLAVIK.Inventor.Elements.SoGLCoordinateElement.GetClassStackIndexNative();
		}

		/// <summary>
		/// Sends the coordinate at the given index to the GL.
		/// </summary>
		/// <param name="index">Index of the coordinate to send.</param>
		unsafe public void Send(int index)
		{
			System.IntPtr thisIntPtr = this.UnmanagedHandle;
			// The index is passed unchecked; a bounds check, if any, is up to the native element.
			IXLAVIK.Inventor.Elements.SoGLCoordinateElement.SendNative((global::SoGLCoordinateElement*)((System.IntPtr)thisIntPtr).ToPointer(), (System.Int32)index);
		}
	}
}
