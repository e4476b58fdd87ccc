/*
 * Wraps a native PoProfileBar and declares no fields of its own. Both the public constructor,
 * which creates the native object from the type name, and native code returning an existing object
 * go through the pointer constructor. It adopts the handle and binds the inherited field wrappers.
 */
namespace IXLAVIK.MeshViz.Graph
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using System.Runtime.CompilerServices;
	/// <summary>
	/// Class <b>PoProfileBar</b> defines a bar chart built along the X axis.
	/// </summary>
	public partial class PoProfileBar : PoBar
	{
		#region Members


		#endregion

		protected internal PoProfileBar(ConstructorCommand c)
			: base(c)
		{
		}
		///<summary>
		///Internal constructor for global C functions who already have an instance  allocated
		///on C++ side and want return an allocated C# object.
		///</summary>
		#pragma warning disable CA2211 // NonConstantFieldsShouldNotBeVisible
		protected internal unsafe PoProfileBar(IntPtr obj, ConstructorCommand c)
			: base(ConstructorCommand.BUILDED)
		{
			// Becomes true only after the last step, so the finally block disposes the wrapper
			// exactly when something threw.
			bool success = false;
			try
			{
				global::PoProfileBar* _obj = (global::PoProfileBar*)obj.ToPointer();
				IntPtr _unmanaged_handle = new IntPtr(_obj);
				SetUnmanagedHandle(_unmanaged_handle, true);
				// Runs the inherited InitializeManagedFields, since this class declares none; a
				// throw there leads to disposal in the finally block.
				CandidateForStrongReference = true;
				InitializeManagedFields();
				success = true;
			}
			finally
			{
				if (!success) Dispose(true); 
			}

		}

		/// <summary>
		/// The CreateInstance value is not read by the pointer constructor, whose base call always
		/// passes BUILDED.
		/// </summary>
		public unsafe PoProfileBar() : this(new System.IntPtr(global::Module1.NewNativeObject("PoProfileBar")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }
		#pragma warning restore

		public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
		{
			// Makes sure the SoNetBase static constructor has run before the native catalog call.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			global::SoNodekitCatalog* buf = PoProfileBar_API.PoProfileBar_GetClassNodekitCatalog();
			// A null native pointer gives a null result rather than a wrapper.
			if (buf == null)
				return null;
			IntPtr _unmanaged_handle = new IntPtr(buf);
			return GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(_unmanaged_handle);
		}
	} //PoProfileBar
} //IXLAVIK

namespace IXLAVIK.MeshViz.Graph
{
#region C Api
	unsafe static class PoProfileBar_API
	{

		#region Static initializer for class SoNodekitCatalog

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::SoNodekitCatalog* PoProfileBar_GetClassNodekitCatalog() => Module1.sbf();
		#endregion

	}
#endregion
} //IXLAVIK
