/*
 * Wraps a native PoPieChartRep and exposes thirteen native fields: radii, height, a string index,
 * annotation placement and font size, visibility flags for name, value and percentage, a
 * slice-colour flag, and two multi-valued slice-translation lists. Besides the field getters it
 * offers SetSliceToTranslate and GetSliceToTranslate, which pass the raw native handle straight to
 * entry points in Module1 through PoPieChartRep_API. Wrappers come either from a native pointer,
 * whose handle is adopted and whose fields are bound by name, or from the bare ConstructorCommand
 * constructor.
 */
namespace IXLAVIK.MeshViz.Graph
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using System.Runtime.CompilerServices;
	/// <summary>
	/// Class <b>PoPieChartRep</b> is a "pie chart" specialization of the generic class
	/// <b>PoChart</b>.
	/// </summary>
	public partial class PoPieChartRep : PoChart
	{
		#region Members

		private SoSFFloat m_annoDistToCenter;
		private SoSFBool m_isPercentageVisible;
		private SoSFBool m_isValueVisible;
		private SoSFBool m_isAnnoSliceColor;
		private SoSFFloat m_annoFontSize;
		private SoSFFloat m_annoHeightFromSlice;
		private SoSFBool m_isNameVisible;
		private SoSFFloat m_radiusMax;
		private SoSFFloat m_radiusMin;
		private SoSFInt32 m_stringsIndex;
		private SoSFFloat m_height;
		/// <summary>
		/// Multi-valued float field, one float per entry.
		/// </summary>
		private SoMFFloat m_sliceToTranslateRadius;
		/// <summary>
		/// Multi-valued field of 16-bit short values.
		/// </summary>
		private SoMFShort m_sliceToTranslateNumber;

		#endregion

		/// <summary>
		/// Every getter below follows the same rule: it throws ObjectDisposedException once
		/// HasDispose is set, and otherwise returns the wrapper bound in InitializeManagedFields,
		/// so callers read and edit the native field through that object.
		/// </summary>
		public SoSFInt32 stringsIndex
		{
			get
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_stringsIndex;
			}
		}
		public SoSFFloat radiusMin
		{
			get
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_radiusMin;
			}
		}
		public SoSFFloat radiusMax
		{
			get
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_radiusMax;
			}
		}
		public SoMFShort sliceToTranslateNumber
		{
			get
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_sliceToTranslateNumber;
			}
		}
		public SoMFFloat sliceToTranslateRadius
		{
			get
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_sliceToTranslateRadius;
			}
		}
		public SoSFFloat height
		{
			get
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_height;
			}
		}
		public SoSFBool isNameVisible
		{
			get
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_isNameVisible;
			}
		}
		public SoSFBool isValueVisible
		{
			get
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_isValueVisible;
			}
		}
		public SoSFBool isPercentageVisible
		{
			get
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_isPercentageVisible;
			}
		}
		public SoSFFloat annoDistToCenter
		{
			get
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_annoDistToCenter;
			}
		}
		public SoSFFloat annoHeightFromSlice
		{
			get
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_annoHeightFromSlice;
			}
		}
		public SoSFFloat annoFontSize
		{
			get
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_annoFontSize;
			}
		}
		public SoSFBool isAnnoSliceColor
		{
			get
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_isAnnoSliceColor;
			}
		}
		/// <summary>
		/// Bare constructor: passes the command to the base and binds no fields in its own body.
		/// </summary>
		protected internal PoPieChartRep(ConstructorCommand c)
			: base(c)
		{
		}

		///<summary>
		///Internal constructor for global C functions who already have an instance  allocated
		///on C++ side and want return an allocated C# object.
		///</summary>
		#pragma warning disable CA2211 // NonConstantFieldsShouldNotBeVisible
		protected internal unsafe PoPieChartRep(IntPtr obj, ConstructorCommand c)
			: base(ConstructorCommand.BUILDED)
		{
			// Stays false until every step has run, so the finally block knows whether to dispose.
			bool success = false;
			try
			{
				// The pointer is cast to the native type and wrapped again as an IntPtr, so the
				// stored handle is the address passed in.
				global::PoPieChartRep* _obj = (global::PoPieChartRep*)obj.ToPointer();
				IntPtr _unmanaged_handle = new IntPtr(_obj);
				SetUnmanagedHandle(_unmanaged_handle, true);
				CandidateForStrongReference = true;
				InitializeManagedFields();
				success = true;
			}
			finally
			{
				// A throw from any step above leaves success false, so the half-built wrapper is
				// disposed here before the exception reaches the caller.
				if (!success) Dispose(true); 
			}

		}

		/// <summary>
		/// Each of the thirteen wrappers is bound to the native field found by its name string on
		/// this object's handle, all with CreateFromInstance. The base call comes last and is
		/// needed because this method hides the base one with new rather than overriding it.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			m_annoDistToCenter = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "annoDistToCenter")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_isPercentageVisible = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "isPercentageVisible")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_isValueVisible = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "isValueVisible")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_isAnnoSliceColor = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "isAnnoSliceColor")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_annoFontSize = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "annoFontSize")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_annoHeightFromSlice = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "annoHeightFromSlice")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_isNameVisible = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "isNameVisible")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_radiusMax = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "radiusMax")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_radiusMin = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "radiusMin")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_stringsIndex = new SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "stringsIndex")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_height = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "height")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_sliceToTranslateRadius = new SoMFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "sliceToTranslateRadius")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_sliceToTranslateNumber = new SoMFShort(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "sliceToTranslateNumber")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		#pragma warning restore
		/// <summary>
		/// sliceNumber and radius go to the native entry point unchanged; no range check is made on
		/// the managed side.
		/// </summary>
		public unsafe void SetSliceToTranslate(int sliceNumber,float radius)
		{
			IntPtr _unmanaged_instance = UnmanagedHandle;
			PoPieChartRep_API.SetSliceToTranslate((global::PoPieChartRep*)_unmanaged_instance.ToPointer(),sliceNumber,radius);
			// Keeps this wrapper reachable until the native call has returned, so it cannot be
			// collected while the raw pointer taken from it is still in use.
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Returns the float the native side reports for sliceNumber, which is passed on unchanged
		/// with no check here.
		/// </summary>
		public unsafe float GetSliceToTranslate(int sliceNumber)
		{
			// The native result is held in a local so GC.KeepAlive can run after the call and
			// before the value is returned.
			float _r_;
			IntPtr _unmanaged_instance = UnmanagedHandle;
			_r_ = PoPieChartRep_API.GetSliceToTranslate((global::PoPieChartRep*)_unmanaged_instance.ToPointer(),sliceNumber);
			GC.KeepAlive(this);
			return _r_;
		}
		public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
		{
			// Makes sure the SoNetBase static constructor has run before the native catalog call.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			global::SoNodekitCatalog* buf = PoPieChartRep_API.PoPieChartRep_GetClassNodekitCatalog();
			// A null catalog pointer yields null rather than a wrapper.
			if (buf == null)
				return null;
			IntPtr _unmanaged_handle = new IntPtr(buf);
			return GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(_unmanaged_handle);
		}
	} //PoPieChartRep
} //IXLAVIK

namespace IXLAVIK.MeshViz.Graph
{
#region C Api
	/// <summary>
	/// Inlined forwarders from the wrapper methods to Module1 entry points; the instance methods
	/// take the raw native object pointer first.
	/// </summary>
	unsafe static class PoPieChartRep_API
	{

		#region Methods

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static void SetSliceToTranslate(global::PoPieChartRep* obj, int sliceNumber, float radius) => Module1.sac(obj, sliceNumber, radius);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static float GetSliceToTranslate(global::PoPieChartRep* obj, int sliceNumber) => Module1.sad(obj, sliceNumber);
		#endregion

		#region Static initializer for class SoNodekitCatalog

		/// <summary>
		/// Inlined forwarder; GetClassNodekitCatalog turns the returned pointer into a managed
		/// catalog, or null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::SoNodekitCatalog* PoPieChartRep_GetClassNodekitCatalog() => Module1.rzz();
		#endregion

	}
#endregion
} //IXLAVIK
