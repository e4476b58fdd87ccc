namespace IXLAVIK.MeshViz.Graph
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using System.Runtime.CompilerServices;
	using Orientations = PoCurveFilling.Orientations;

	/// <summary>
	/// Class <b>PoCurveFilling</b> is a class which inherits from <b>PoCurveLine</b>, with
	///  three additional fields : 
	/// <list type="bullet">
	/// <item>
	/// <b>orientation</b> : (VERTICAL or HORIZONTAL)
	///  </item>
	/// <item>
	/// <b>width</b> : defines the width of the buffer.
	///  </item>
	/// <item>
	/// <b>threshold</b> : defines the value (on the axis opposite to this defined by orientation)
	/// of the buffer to be drawn.
	///  </item>
	/// </list>
	/// </summary>
	public partial class PoCurveFilling : PoCurveLine
	{
		#region Members

		/// <summary>
		/// These fields are filled by InitializeManagedFields, on top of the ones inherited from
		/// PoCurveLine.
		/// </summary>
		private SoSFEnum<Orientations> m_orientation;
		private SoSFFloat m_width;
		private SoSFFloat m_threshold;

		#endregion

		public SoSFFloat threshold
		{
			get
			{
				// Every field getter throws once the object is disposed, so no field is reached
				// after its native node is released.
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_threshold;
			}
		}
		public SoSFFloat width
		{
			get
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_width;
			}
		}
		public SoSFEnum<Orientations> orientation
		{
			get
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_orientation;
			}
		}
		protected internal PoCurveFilling(ConstructorCommand c)
			: base(c)
		{
		}
		///<summary>
		///Internal constructor for global C functions who already have an instance  allocated
		///on C++ side and want return an allocated C# object.
		///</summary>
		#pragma warning disable CA2211 // NonConstantFieldsShouldNotBeVisible
		protected internal unsafe PoCurveFilling(IntPtr obj, ConstructorCommand c)
			: base(ConstructorCommand.BUILDED)
		{
			// Stays false until every step below has run, so the finally block can tell a partial
			// build from a complete one.
			bool success = false;
			try
			{
				global::PoCurveFilling* _obj = (global::PoCurveFilling*)obj.ToPointer();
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
			m_orientation = new SoSFEnum<Orientations>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "orientation")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_width = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "width")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_threshold = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "threshold")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		#pragma warning restore

		public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
		{
			// Runs the base library's static setup first so the native side is initialised before
			// the catalog is requested.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			global::SoNodekitCatalog* buf = PoCurveFilling_API.PoCurveFilling_GetClassNodekitCatalog();
			if (buf == null)
				return null;
			IntPtr _unmanaged_handle = new IntPtr(buf);
			return GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(_unmanaged_handle);
		}
		/// <summary>
		/// The values are implicit, HORIZONTAL being 0 and VERTICAL 1, so reordering them would
		/// change what the orientation field holds.
		/// </summary>
		public enum Orientations
		{
			HORIZONTAL,
			VERTICAL,
		}
	} //PoCurveFilling
} //IXLAVIK

namespace IXLAVIK.MeshViz.Graph
{
#region C Api
	unsafe static class PoCurveFilling_API
	{

		#region Static initializer for class SoNodekitCatalog

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::SoNodekitCatalog* PoCurveFilling_GetClassNodekitCatalog() => Module1.rll();
		#endregion

	}
#endregion
} //IXLAVIK
