namespace IXLAVIK.MeshViz.Graph
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
	/// <summary>
	/// Class <b>PoRibbon</b> is a characteristic class which inherits from <b>PoCurveLine</b>.
	/// In this class, only one field is defined
	/// <list type="bullet">
	/// <item>
	/// <b>width</b>
	/// </item>
	/// </list>
	/// </summary>
	public partial class PoRibbon : PoCurveLine
	{
		#region Members

		/// <summary>
		/// This width belongs to PoRibbon alone, apart from PoCurveFilling's width, and is filled
		/// by InitializeManagedFields.
		/// </summary>
		private SoSFFloat m_width;

		#endregion

		public SoSFFloat width
		{
			get
			{
				// Throws once disposed, so the field is never reached after its native node is
				// released.
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_width;
			}
		}
		protected internal PoRibbon(ConstructorCommand c)
			: base(c)
		{
		}
		///<summary>
		///Internal constructor for global C functions who already have an instance  allocated
		///on C++ side and want return an allocated C# object.
		///</summary>
		#pragma warning disable CA2211 // NonConstantFieldsShouldNotBeVisible
		protected internal unsafe PoRibbon(IntPtr obj, ConstructorCommand c)
			: base(ConstructorCommand.BUILDED)
		{
			// Stays false until every step below has run, so the finally block can tell a partial
			// build from a complete one.
			bool success = false;
			try
			{
				global::PoRibbon* _obj = (global::PoRibbon*)obj.ToPointer();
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
			m_width = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "width")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		#pragma warning restore

		public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
		{
			// Runs the base library's static setup first so the native side is initialised before
			// the catalog is requested.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			global::SoNodekitCatalog* buf = PoRibbon_API.PoRibbon_GetClassNodekitCatalog();
			if (buf == null)
				return null;
			IntPtr _unmanaged_handle = new IntPtr(buf);
			return GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(_unmanaged_handle);
		}
	} //PoRibbon
} //IXLAVIK

namespace IXLAVIK.MeshViz.Graph
{
#region C Api
	unsafe static class PoRibbon_API
	{

		#region Static initializer for class SoNodekitCatalog

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::SoNodekitCatalog* PoRibbon_GetClassNodekitCatalog() => Module1.sdd();
		#endregion

	}
#endregion
} //IXLAVIK
