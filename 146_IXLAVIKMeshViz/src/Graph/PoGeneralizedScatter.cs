/*
 * Wraps a native PoGeneralizedScatter and exposes four native fields: a list of marker nodes, a
 * list of 3D scale factors, and two integer indexes for z values and size values. The public
 * constructor makes the native object by type name and then takes the same path as adopting an
 * existing pointer: store the handle, flag the wrapper as a strong-reference candidate, bind the
 * field wrappers. Every field getter refuses access after disposal.
 */
namespace IXLAVIK.MeshViz.Graph
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using System.Runtime.CompilerServices;
	/// <summary>
	/// Class <b>PoGeneralizedScatter</b> is a "scatter plot" specialization which uses an
	/// <b>SoMFNode</b> as different markers.
	/// </summary>
	public partial class PoGeneralizedScatter : PoChart
	{
		#region Members

		private SoSFInt32 m_zValuesIndex;
		/// <summary>
		/// Multi-valued: one 3D vector per entry, unlike the single-valued index fields beside it.
		/// </summary>
		private SoMFVec3f m_scaleFactor;
		/// <summary>
		/// Multi-valued node field, so several marker nodes can be held at once.
		/// </summary>
		private SoMFNode m_markers;
		private SoSFInt32 m_sizeValuesIndex;

		#endregion

		public SoMFNode markers
		{
			get
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_markers;
			}
		}
		public SoSFInt32 sizeValuesIndex
		{
			get
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_sizeValuesIndex;
			}
		}
		public SoSFInt32 zValuesIndex
		{
			get
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_zValuesIndex;
			}
		}
		public SoMFVec3f scaleFactor
		{
			get
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_scaleFactor;
			}
		}
		/// <summary>
		/// Delegates to the pointer constructor with a fresh native object created from the type
		/// name; the CreateInstance value is not read there.
		/// </summary>
		public unsafe PoGeneralizedScatter() : this(new IntPtr(global::Module1.NewNativeObject("PoGeneralizedScatter")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }

		///<summary>
		///Internal constructor for global C functions who already have an instance  allocated
		///on C++ side and want return an allocated C# object.
		///</summary>
		#pragma warning disable CA2211 // NonConstantFieldsShouldNotBeVisible
		protected internal unsafe PoGeneralizedScatter(IntPtr obj, ConstructorCommand c)
			: base(ConstructorCommand.BUILDED)
		{
			// Set true only after the last step, so the finally block disposes the wrapper when
			// any earlier step throws and leaves it alone otherwise.
			bool success = false;
			try
			{
				global::PoGeneralizedScatter* _obj = (global::PoGeneralizedScatter*)obj.ToPointer();
				IntPtr _unmanaged_handle = new IntPtr(_obj);
				SetUnmanagedHandle(_unmanaged_handle, true);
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
		/// Own fields are bound first, each by name through SoFieldContainer_addField on the
		/// handle, then the inherited ones through the explicit base call, which is needed because
		/// new hides the base method rather than overriding it.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			m_zValuesIndex = new SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "zValuesIndex")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_scaleFactor = new SoMFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "scaleFactor")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_markers = new SoMFNode(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "markers")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_sizeValuesIndex = new SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "sizeValuesIndex")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		#pragma warning restore

		protected internal PoGeneralizedScatter(ConstructorCommand c)
			: base(c)
		{
		}
		public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
		{
			// Runs the SoNetBase static constructor first, at most once per process, before any
			// native call here.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			global::SoNodekitCatalog* buf = PoGeneralizedScatter_API.PoGeneralizedScatter_GetClassNodekitCatalog();
			// Null from the native side gives a null catalog rather than a wrapper.
			if (buf == null)
				return null;
			IntPtr _unmanaged_handle = new IntPtr(buf);
			return GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(_unmanaged_handle);
		}
	} //PoGeneralizedScatter
} //IXLAVIK

namespace IXLAVIK.MeshViz.Graph
{
#region C Api
	unsafe static class PoGeneralizedScatter_API
	{

		#region Static initializer for class SoNodekitCatalog

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::SoNodekitCatalog* PoGeneralizedScatter_GetClassNodekitCatalog() => Module1.rnr();
		#endregion

	}
#endregion
} //IXLAVIK
