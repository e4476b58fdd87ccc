/*
 * Wraps a native PoScatter and exposes two native fields: a single integer zValuesIndex and a
 * multi-valued integer markerIndex. Construction, either from scratch by type name or from a
 * native pointer, stores the handle, flags the wrapper as a strong-reference candidate and binds
 * both field wrappers before the inherited ones. Each getter returns the bound wrapper and throws
 * ObjectDisposedException after disposal.
 */
namespace IXLAVIK.MeshViz.Graph
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using System.Runtime.CompilerServices;
	/// <summary>
	/// Class <b>PoScatter</b> is a class which inherits from <b>PoChart</b>, with two additional
	///  fields : 
	/// <list type="bullet">
	/// <item>
	/// <b>zValuesIndex </b>
	/// </item>
	/// <item>
	/// <b>markerIndex </b>
	/// </item>
	/// </list>
	/// </summary>
	public partial class PoScatter : PoChart
	{
		#region Members

		private SoSFInt32 m_zValuesIndex;
		/// <summary>
		/// Multi-valued integer field, unlike the single-valued zValuesIndex.
		/// </summary>
		private SoMFInt32 m_markerIndex;

		#endregion

		public SoMFInt32 markerIndex
		{
			get
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_markerIndex;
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
		/// <summary>
		/// Creates the native object from the type name and adopts it through the pointer
		/// constructor, which ignores the CreateInstance value.
		/// </summary>
		public unsafe PoScatter() : this(new IntPtr(global::Module1.NewNativeObject("PoScatter")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }

		///<summary>
		///Internal constructor for global C functions who already have an instance  allocated
		///on C++ side and want return an allocated C# object.
		///</summary>
		#pragma warning disable CA2211 // NonConstantFieldsShouldNotBeVisible
		protected internal unsafe PoScatter(IntPtr obj, ConstructorCommand c)
			: base(ConstructorCommand.BUILDED)
		{
			bool success = false;
			try
			{
				global::PoScatter* _obj = (global::PoScatter*)obj.ToPointer();
				IntPtr _unmanaged_handle = new IntPtr(_obj);
				SetUnmanagedHandle(_unmanaged_handle, true);
				CandidateForStrongReference = true;
				InitializeManagedFields();
				success = true;
			}
			finally
			{
				// Any exception from the steps above leaves success false, so the wrapper is
				// disposed here before the exception continues to the caller.
				if (!success) Dispose(true); 
			}

		}

		/// <summary>
		/// Declared with new, so it hides the base method; it binds zValuesIndex and markerIndex by
		/// name on the native handle and then calls the base version explicitly for the inherited
		/// fields.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			m_zValuesIndex = new SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "zValuesIndex")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_markerIndex = new SoMFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "markerIndex")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		#pragma warning restore

		protected internal PoScatter(ConstructorCommand c)
			: base(c)
		{
		}
		public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
		{
			// Forces the SoNetBase static constructor to run, if it has not yet, before the native
			// call.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			global::SoNodekitCatalog* buf = PoScatter_API.PoScatter_GetClassNodekitCatalog();
			if (buf == null)
				return null;
			IntPtr _unmanaged_handle = new IntPtr(buf);
			return GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(_unmanaged_handle);
		}
	} //PoScatter
} //IXLAVIK

namespace IXLAVIK.MeshViz.Graph
{
#region C Api
	unsafe static class PoScatter_API
	{

		#region Static initializer for class SoNodekitCatalog

		/// <summary>
		/// Inlined forwarder; GetClassNodekitCatalog turns its pointer into a managed
		/// SoNodekitCatalog, or null when the pointer is null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::SoNodekitCatalog* PoScatter_GetClassNodekitCatalog() => Module1.sgz();
		#endregion

	}
#endregion
} //IXLAVIK
