/*
 * Exposes a native 3D hole-filling engine through a neighborhood setting, an input object image
 * and an output object image. The pointer constructor sets the unmanaged handle and immediately
 * wraps the three fields. The two inputs are fetched from the native container by name, and the
 * output is bound to this engine. Getters check HasDispose and return those wrappers. A static
 * flag set by the static constructor guards every instance constructor and the native class setup.
 */
namespace IXLAVIK.ImageViz.Engines.ImageSegmentation.SeparatingAndFilling
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.ImageViz.Fields;
	public class SoFillHolesProcessing3d : SoImageVizEngine
	{
		/// <summary>
		/// The enum type belongs to SoImageVizEngine, so its members and numbers are shared with
		/// other engines that use Neighborhood3ds.
		/// </summary>
		public SoSFEnum<SoImageVizEngine.Neighborhood3ds> neighborhood3d
		{
			get
			{
				if(HasDispose)
				    throw new ObjectDisposedException("Object already disposed.");
				SoSFEnum<SoImageVizEngine.Neighborhood3ds> @this_ = m_neighborhood3d;
				return @this_;
			}
 		}
		public SoSFImageDataAdapter inObjectImage
		{
			get
			{
				if(HasDispose)
				    throw new ObjectDisposedException("Object already disposed.");
				SoSFImageDataAdapter @this_ = m_inObjectImage;
				return @this_;
			}
 		}
		public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outObjectImage
		{
			get
			{
				if(HasDispose)
				    throw new ObjectDisposedException("Object already disposed.");
				SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> @this_ = m_outObjectImage;
				return @this_;
			}
 		}
		static private void NativeDerivedClassInit()
		{
			if(!classInitialized)
			    throw new Exception("Unexpected behavior of static constructors.");
			ShadowSoFillHolesProcessing3d.NativeDerivedClassInit();
		}
		/// <summary>
		/// The native pointer must be stored before InitializeManagedFields reads UnmanagedHandle.
		/// If anything fails, the finally block disposes the partly built engine and the exception
		/// propagates.
		/// </summary>
		protected internal SoFillHolesProcessing3d(IntPtr obj, SoNetBase.ConstructorCommand c): base(SoNetBase.ConstructorCommand.NONE)
		{
			bool _success = false;

			try
			{
                		if(!classInitialized)
					throw new Exception("Unexpected behavior of static constructors.");
				unsafe
				{
					global::SoFillHolesProcessing3d* _nativePtr = (global::SoFillHolesProcessing3d *)obj.ToPointer();
					this.SetUnmanagedHandle(new IntPtr(_nativePtr), true);
					this.CandidateForStrongReference = true;
					this.InitializeManagedFields();
				}
				_success = true;
			}
			finally
			{
				if(! _success)
					this.Dispose(true);
			}
		}

		/// <summary>
		/// The input names "neighborhood3d" and "inObjectImage" are what pick the native fields.
		/// The base version runs after all three wrappers exist.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			m_neighborhood3d = new SoSFEnum<SoImageVizEngine.Neighborhood3ds>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "neighborhood3d")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inObjectImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inObjectImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_outObjectImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outObjectImage");
			base.InitializeManagedFields();
		}
		/// <summary>
		/// No wrappers are built here, so each property returns null unless initialization happens
		/// later.
		/// </summary>
		protected internal SoFillHolesProcessing3d(SoNetBase.ConstructorCommand c) : base(c)
		{
			bool _success = false;

			try
			{
				if(!classInitialized)
                   	    throw new Exception("Unexpected behavior of static constructors.");
				_success = true;
			}
			finally
			{
				if(!_success)
				    this.Dispose(true);
			}
		}
		/// <summary>
		/// Setting the flag first lets NativeDerivedClassInit pass its check.
		/// </summary>
		static SoFillHolesProcessing3d()
		{
			classInitialized = true;

			// Force calling IXLAVIK static constructor.
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

			NativeDerivedClassInit();
		}
		private SoSFEnum<SoImageVizEngine.Neighborhood3ds> m_neighborhood3d;
		private SoSFImageDataAdapter m_inObjectImage;
		private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outObjectImage;
		private static bool classInitialized = false;
	}
}
