/*
 * Wraps a native 3D engine that fills the border of an input image, with a neighborhood
 * connectivity choice and an output image. The pointer constructor adopts the native object and
 * then builds one wrapper per field. The input image and the connectivity field are requested from
 * the native container by name; the output wrapper is tied to this engine. Each getter throws
 * after disposal and otherwise returns the cached wrapper. The static constructor's flag must be
 * true for any instance constructor to complete.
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
	public class SoFillImageBorderProcessing3d : SoImageVizEngine
	{
		/// <summary>
		/// The numbers do not match the neighbor counts: CONNECTIVITY_8 is 0 and CONNECTIVITY_4 is
		/// 1. A field holding 1 therefore means four-connectivity, and integer 0 means
		/// eight-connectivity.
		/// </summary>
		public enum NeighborhoodConnectivities : int
		{
			CONNECTIVITY_8 = 0,
			CONNECTIVITY_4 = 1
		}
		public SoSFImageDataAdapter inImage
		{
			get
			{
				if(HasDispose)
				    throw new ObjectDisposedException("Object already disposed.");
				SoSFImageDataAdapter @this_ = m_inImage;
				return @this_;
			}
 		}
		public SoSFEnum<SoFillImageBorderProcessing3d.NeighborhoodConnectivities> neighborhoodConnectivity
		{
			get
			{
				if(HasDispose)
				    throw new ObjectDisposedException("Object already disposed.");
				SoSFEnum<SoFillImageBorderProcessing3d.NeighborhoodConnectivities> @this_ = m_neighborhoodConnectivity;
				return @this_;
			}
 		}
		public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outImage
		{
			
 			get
 			{
				if(HasDispose)
				    throw new ObjectDisposedException("Object already disposed.");
				SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> @this_ = m_outImage;
				return @this_;
			}
		}
		static private void NativeDerivedClassInit()
		{
			if(!classInitialized)
			    throw new Exception("Unexpected behavior of static constructors.");
			ShadowSoFillImageBorderProcessing3d.NativeDerivedClassInit();
		}
		/// <summary>
		/// The handle is set before InitializeManagedFields, which passes it to the native addField
		/// calls. Any exception leads to Dispose(true) in the finally block and then continues up
		/// the stack.
		/// </summary>
		protected internal SoFillImageBorderProcessing3d(IntPtr obj, SoNetBase.ConstructorCommand c): base(SoNetBase.ConstructorCommand.NONE)
		{
			bool _success = false;

			try
			{
                		if(!classInitialized)
					throw new Exception("Unexpected behavior of static constructors.");
				unsafe
				{
					global::SoFillImageBorderProcessing3d* _nativePtr = (global::SoFillImageBorderProcessing3d *)obj.ToPointer();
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
		/// The output wrapper is created first but needs only this engine and its name. The two
		/// inputs come from addField with "inImage" and "neighborhoodConnectivity", and the base
		/// version is called last.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
			m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_neighborhoodConnectivity = new SoSFEnum<SoFillImageBorderProcessing3d.NeighborhoodConnectivities>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "neighborhoodConnectivity")), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		/// <summary>
		/// Wraps nothing: the three properties return null until InitializeManagedFields runs.
		/// </summary>
		protected internal SoFillImageBorderProcessing3d(SoNetBase.ConstructorCommand c) : base(c)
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
		/// classInitialized is raised before the native setup call that checks it.
		/// </summary>
		static SoFillImageBorderProcessing3d()
		{
			classInitialized = true;

			// Force calling IXLAVIK static constructor.
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

			NativeDerivedClassInit();
		}

		private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;
		private static bool classInitialized = false;
		private SoSFImageDataAdapter m_inImage;
		private SoSFEnum<SoFillImageBorderProcessing3d.NeighborhoodConnectivities> m_neighborhoodConnectivity;
	}
}
