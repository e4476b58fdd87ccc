using IXLAVIK.Inventor;
using IXLAVIK.Inventor.DirectViznodes;
using IXLAVIK.Inventor.LibraryUtil;
using IXLAVIK.Inventor.Nodes;
using System;
using System.ComponentModel;

namespace IXLAVIK.Inventor.Elements
{
	/// <inheritdoc from='IXLAVIK.Inventor.Elements.SoGLColorMapElement' />
	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	[ObsoleteAttribute("See documentation for more details")]
	public partial class SoGLColorMapElement : SoColorMapElement
	{
		

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="obj">An instance of native Inventor object.</param>
		/// <param name="c">Constructor command to run no initialization.</param>
		unsafe protected internal SoGLColorMapElement(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.NoInit) 
		{
			// This class has no classInitialized guard or static constructor, so none of its
			// members check native class setup.
			var actual_obj_ptr = (global::SoGLColorMapElement*)obj.ToPointer();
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
		protected internal SoGLColorMapElement(SoNetBase.ConstructorCommand c)
			: base(c) 
		{
		}
		
		/// <summary>
		/// Returns element's class stack index used to implement full class inheritance.
		/// </summary>
		/// <returns>Class stack index.</returns>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[Obsolete()]
		public static new int GetClassStackIndex()
		{
			// Forces SoNetBase's static constructor because this class has no static constructor
			// of its own to do it.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
					typeof(SoNetBase).TypeHandle);
			return IXLAVIK.Inventor.Elements.SoGLColorMapElement.GetClassStackIndexNative();
		}
	}
}
