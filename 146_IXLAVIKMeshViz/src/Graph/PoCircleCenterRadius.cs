/*
 * Wraps a native PoCircleCenterRadius and exposes its two native fields, center and radius, as
 * managed field objects. When a wrapper adopts a native pointer it stores the handle, and then
 * InitializeManagedFields binds m_radius and m_center by name before the inherited fields are set
 * up. The center and radius getters hand out those same objects until the wrapper is disposed,
 * after which they throw ObjectDisposedException.
 */
namespace IXLAVIK.MeshViz.Graph
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using System.Runtime.CompilerServices;
	/// <summary>
	/// Class <b>PoCircleCenterRadius</b> creates a circle defined by its center and its
	/// radius.
	/// </summary>
	public partial class PoCircleCenterRadius : PoCircle
	{
		#region Members

		private SoSFFloat m_radius;
		private SoSFVec2f m_center;

		#endregion

		public SoSFVec2f center
		{
			get
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_center;
			}
		}
		public SoSFFloat radius
		{
			get
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_radius;
			}
		}
		///<summary>
		///Internal constructor for global C functions who already have an instance  allocated
		///on C++ side and want return an allocated C# object.
		///</summary>
		#pragma warning disable CA2211 // NonConstantFieldsShouldNotBeVisible
		protected internal unsafe PoCircleCenterRadius(IntPtr obj, ConstructorCommand c)
			: base(ConstructorCommand.BUILDED)
		{
			// Read only by the finally block: true means the handle is stored and every field
			// wrapper is bound.
			bool success = false;
			try
			{
				global::PoCircleCenterRadius* _obj = (global::PoCircleCenterRadius*)obj.ToPointer();
				IntPtr _unmanaged_handle = new IntPtr(_obj);
				SetUnmanagedHandle(_unmanaged_handle, true);
				CandidateForStrongReference = true;
				InitializeManagedFields();
				success = true;
			}
			finally
			{
				// Disposes the half-built wrapper when any step above threw, so it does not keep a
				// handle it never finished setting up.
				if (!success) Dispose(true); 
			}

		}

		protected new unsafe void InitializeManagedFields()
		{
			// Each wrapper is bound to the native field that SoFieldContainer_addField finds on
			// this object's handle by the name string given.
			m_radius = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "radius")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_center = new SoSFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "center")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			// This method hides the base one with new, so the constructor's call reaches only this
			// version; the inherited fields get wrapped solely through this explicit base call,
			// made after the own fields.
			base.InitializeManagedFields();
		}
		#pragma warning restore

		protected internal PoCircleCenterRadius(ConstructorCommand c)
			: base(c)
		{
		}
		public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
		{
			// Makes the SoNetBase static constructor run, if it has not already, before the native
			// catalog call.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			global::SoNodekitCatalog* buf = PoCircleCenterRadius_API.PoCircleCenterRadius_GetClassNodekitCatalog();
			// A null catalog pointer yields null rather than a wrapper.
			if (buf == null)
				return null;
			IntPtr _unmanaged_handle = new IntPtr(buf);
			return GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(_unmanaged_handle);
		}
	} //PoCircleCenterRadius
} //IXLAVIK

namespace IXLAVIK.MeshViz.Graph
{
#region C Api
	unsafe static class PoCircleCenterRadius_API
	{

		#region Static initializer for class SoNodekitCatalog

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::SoNodekitCatalog* PoCircleCenterRadius_GetClassNodekitCatalog() => Module1.rks();
		#endregion

	}
#endregion
} //IXLAVIK
