namespace IXLAVIK.MeshViz.Graph
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using System.Runtime.CompilerServices;
	/// <summary>
	/// Class <b>PoCircleThreePoints</b> creates a circle defined by three points (a triangle).
	///  The circle's center is on the intersection of the perpendicular bisectors point
	/// and its radius is the distance between this point and each of the triangle's vertices.
	/// </summary>
	public partial class PoCircleThreePoints : PoCircle
	{
		#region Members

		/// <summary>
		/// The three 2D points p, q and r are filled by InitializeManagedFields when a native
		/// instance is wrapped.
		/// </summary>
		private SoSFVec2f m_r;
		private SoSFVec2f m_q;
		private SoSFVec2f m_p;

		#endregion

		public SoSFVec2f p
		{
			get
			{
				// Every field getter throws once the object is disposed, so no field is reached
				// after its native node is released.
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_p;
			}
		}
		public SoSFVec2f q
		{
			get
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_q;
			}
		}
		public SoSFVec2f r
		{
			get
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_r;
			}
		}
		protected internal PoCircleThreePoints(ConstructorCommand c)
			: base(c)
		{
		}
		///<summary>
		///Internal constructor for global C functions who already have an instance  allocated
		///on C++ side and want return an allocated C# object.
		///</summary>
		#pragma warning disable CA2211 // NonConstantFieldsShouldNotBeVisible
		protected internal unsafe PoCircleThreePoints(IntPtr obj, ConstructorCommand c)
			: base(ConstructorCommand.BUILDED)
		{
			// Stays false until every step below has run, so the finally block can tell a partial
			// build from a complete one.
			bool success = false;
			try
			{
				global::PoCircleThreePoints* _obj = (global::PoCircleThreePoints*)obj.ToPointer();
				IntPtr _unmanaged_handle = new IntPtr(_obj);
				// The handle is attached before the managed fields are set up, because those
				// fields wrap parts of this native object.
				SetUnmanagedHandle(_unmanaged_handle, true);
				CandidateForStrongReference = true;
				InitializeManagedFields();
				success = true;
			}
			finally
			{
				// If any step threw, the wrapper is disposed at once so a half-built object never
				// keeps hold of the native handle.
				if (!success) Dispose(true); 
			}

		}

		protected new unsafe void InitializeManagedFields()
		{
			m_r = new SoSFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "r")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_q = new SoSFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "q")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_p = new SoSFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "p")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		#pragma warning restore

		public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
		{
			// Runs the base library's static setup first so the native side is initialised before
			// the catalog is requested.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			global::SoNodekitCatalog* buf = PoCircleThreePoints_API.PoCircleThreePoints_GetClassNodekitCatalog();
			// A null catalog pointer is returned as null rather than wrapped.
			if (buf == null)
				return null;
			IntPtr _unmanaged_handle = new IntPtr(buf);
			return GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(_unmanaged_handle);
		}
	} //PoCircleThreePoints
} //IXLAVIK

namespace IXLAVIK.MeshViz.Graph
{
#region C Api
	unsafe static class PoCircleThreePoints_API
	{

		#region Static initializer for class SoNodekitCatalog

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::SoNodekitCatalog* PoCircleThreePoints_GetClassNodekitCatalog() => Module1.rku();
		#endregion

	}
#endregion
} //IXLAVIK
