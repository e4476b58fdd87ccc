/*
 * Wraps a native PoCircle3 object for managed code and declares no fields of its own. A wrapper
 * either adopts an existing native pointer, storing it as its handle and then setting up the
 * inherited field wrappers, or is built bare through the ConstructorCommand constructor.
 * GetClassNodekitCatalog reaches the class catalog through the inlined forwarder in PoCircle3_API.
 */
namespace IXLAVIK.MeshViz.Graph
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using System.Runtime.CompilerServices;
	/// <summary>
	/// Class <b>PoCircle3</b> is a Circle character .
	/// </summary>
	public class PoCircle3 : PoGraphMaster
	{
		#region Members


		#endregion

		///<summary>
		///Internal constructor for global C functions who already have an instance  allocated
		///on C++ side and want return an allocated C# object.
		///</summary>
		#pragma warning disable CA2211 // NonConstantFieldsShouldNotBeVisible
		protected internal unsafe PoCircle3(IntPtr obj, ConstructorCommand c)
			: base(ConstructorCommand.BUILDED)
		{
			// Stays false until every step below has run, so the finally block can tell a finished
			// build from one cut short by an exception.
			bool success = false;
			try
			{
				global::PoCircle3* _obj = (global::PoCircle3*)obj.ToPointer();
				IntPtr _unmanaged_handle = new IntPtr(_obj);
				// The pointer was cast to the native type and wrapped again as an IntPtr, so the
				// stored handle is the address passed in.
				SetUnmanagedHandle(_unmanaged_handle, true);
				CandidateForStrongReference = true;
				InitializeManagedFields();
				success = true;
			}
			finally
			{
				// A throw from any step above leaves success false, so the partly built wrapper is
				// disposed here while the exception keeps propagating.
				if (!success) Dispose(true); 
			}

		}
		#pragma warning restore

		protected internal PoCircle3(ConstructorCommand c)
			: base(c)
		{
		}
		public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			global::SoNodekitCatalog* buf = PoCircle3_API.PoCircle3_GetClassNodekitCatalog();
			if (buf == null)
				return null;
			IntPtr _unmanaged_handle = new IntPtr(buf);
			return GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(_unmanaged_handle);
		}
	} //PoCircle3
} //IXLAVIK

namespace IXLAVIK.MeshViz.Graph
{
#region C Api
	unsafe static class PoCircle3_API
	{

		#region Static initializer for class SoNodekitCatalog

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::SoNodekitCatalog* PoCircle3_GetClassNodekitCatalog() => Module1.rjw();
		#endregion

	}
#endregion
} //IXLAVIK
