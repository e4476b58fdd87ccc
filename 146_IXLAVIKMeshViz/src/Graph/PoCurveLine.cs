/*
 * Wraps a native PoCurveLine and exposes its three thickness fields: a float factor, an enum
 * binding and an integer index. The public constructor has the native side create the object by
 * type name and then adopts that pointer through the pointer constructor, which stores the handle
 * and binds the field wrappers. Each property returns its bound wrapper, or throws
 * ObjectDisposedException once the wrapper is disposed.
 */
namespace IXLAVIK.MeshViz.Graph
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
	using ThicknessBindings = PoCurveLine.ThicknessBindings;

	/// <summary>
	/// Class <b>PoCurveLine</b> is the parent of <b>PoCurveFilling, PoRibbon and
	///  PoTube</b>. In this class, there are three fields : 
	/// <list type="bullet">
	/// <item>
	/// <b>thicknessIndex</b>
	///  </item>
	/// <item>
	/// <b>thicknessBinding</b>
	///  </item>
	/// <item>
	/// <b>thicknessFactor</b>
	///  </item>
	/// </list>
	/// </summary>
	public partial class PoCurveLine : PoChart
	{
		#region Members

		private SoSFFloat m_thicknessFactor;
		private SoSFEnum<ThicknessBindings> m_thicknessBinding;
		private SoSFInt32 m_thicknessIndex;

		#endregion

		public SoSFInt32 thicknessIndex
		{
			get
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_thicknessIndex;
			}
		}
		public SoSFEnum<ThicknessBindings> thicknessBinding
		{
			get
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_thicknessBinding;
			}
		}
		public SoSFFloat thicknessFactor
		{
			get
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_thicknessFactor;
			}
		}
		/// <summary>
		/// NewNativeObject receives the type name string; the CreateInstance command passed along
		/// is never read by the pointer constructor, which always hands BUILDED to the base.
		/// </summary>
		public unsafe PoCurveLine() : this(new IntPtr(global::Module1.NewNativeObject("PoCurveLine")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }

		///<summary>
		///Internal constructor for global C functions who already have an instance  allocated
		///on C++ side and want return an allocated C# object.
		///</summary>
		#pragma warning disable CA2211 // NonConstantFieldsShouldNotBeVisible
		protected internal unsafe PoCurveLine(IntPtr obj, ConstructorCommand c)
			: base(ConstructorCommand.BUILDED)
		{
			// Guards the finally block: it becomes true only once the handle is set and every
			// field wrapper is bound.
			bool success = false;
			try
			{
				global::PoCurveLine* _obj = (global::PoCurveLine*)obj.ToPointer();
				IntPtr _unmanaged_handle = new IntPtr(_obj);
				SetUnmanagedHandle(_unmanaged_handle, true);
				CandidateForStrongReference = true;
				InitializeManagedFields();
				success = true;
			}
			finally
			{
				// If any step threw, the half-built wrapper is disposed here so it does not hold
				// the native handle; the exception still reaches the caller.
				if (!success) Dispose(true); 
			}

		}

		/// <summary>
		/// Binds each field wrapper to the native field looked up by its name string on this
		/// object's handle. Declared with new, it hides the base method, so it must call
		/// base.InitializeManagedFields itself, after its own three fields, for the inherited ones
		/// to be wrapped.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			m_thicknessFactor = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "thicknessFactor")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_thicknessBinding = new SoSFEnum<ThicknessBindings>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "thicknessBinding")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_thicknessIndex = new SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "thicknessIndex")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		#pragma warning restore

		protected internal PoCurveLine(ConstructorCommand c)
			: base(c)
		{
		}
		public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
		{
			// Runs the SoNetBase static constructor, if it has not run yet, before the native call
			// below.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			global::SoNodekitCatalog* buf = PoCurveLine_API.PoCurveLine_GetClassNodekitCatalog();
			// A null pointer from the native side becomes a null result instead of a wrapper.
			if (buf == null)
				return null;
			IntPtr _unmanaged_handle = new IntPtr(buf);
			return GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(_unmanaged_handle);
		}
		/// <summary>
		/// Values for thicknessBinding, numbered by declaration order: PER_PART_THICKNESS is 0 and
		/// PER_VERTEX_THICKNESS is 1.
		/// </summary>
		public enum ThicknessBindings
		{
			PER_PART_THICKNESS,
			PER_VERTEX_THICKNESS,
		}
	} //PoCurveLine
} //IXLAVIK

namespace IXLAVIK.MeshViz.Graph
{
#region C Api
	unsafe static class PoCurveLine_API
	{

		#region Static initializer for class SoNodekitCatalog

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::SoNodekitCatalog* PoCurveLine_GetClassNodekitCatalog() => Module1.rln();
		#endregion

	}
#endregion
} //IXLAVIK
