/*
 * Wraps a native engine that keeps only some patterns of an image, ranked by a chosen measure. Its
 * inputs are a count, a direction enum (highest or lowest values), the measure and its attributes,
 * a compute mode, and two images. The output is a single image. The pointer constructor sets the
 * unmanaged handle and then builds all eight field wrappers in InitializeManagedFields. Seven of
 * them are registered with the native container by name; the output is tied to this engine. Every
 * getter rejects access after disposal and otherwise returns the same cached wrapper. Static
 * initialization sets a flag that both instance constructors and the native class setup require.
 */
namespace IXLAVIK.ImageViz.Engines.ImageAnalysis.IndividualMeasures
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Images;
	public class SoFilterByMeasureProcessing : SoImageVizEngine
	{
		/// <summary>
		/// HIGHEST_VALUES is 0 and LOWEST_VALUES is 1. A field left at its integer 0 therefore
		/// stands for HIGHEST_VALUES.
		/// </summary>
		public enum MeasureFilterTypes : int
		{
			HIGHEST_VALUES = 0,
			LOWEST_VALUES = 1
		}
		public SoSFEnum<SoImageVizEngine.ComputeModes> computeMode
		{
			get
			{
				if(HasDispose)
				    throw new ObjectDisposedException("Object already disposed.");
				SoSFEnum<SoImageVizEngine.ComputeModes> @this_ = m_computeMode;
				return @this_;
			}
 		}
		/// <summary>
		/// Both image inputs have the same wrapper type. Only the field name given in
		/// InitializeManagedFields, "inImage" here and "inIntensityImage" below, tells them apart.
		/// </summary>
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
		/// <summary>
		/// Swapping the two image name strings in InitializeManagedFields would make this property
		/// reach the other native field without any error in this class.
		/// </summary>
		public SoSFImageDataAdapter inIntensityImage
		{
			get
			{
				if(HasDispose)
				    throw new ObjectDisposedException("Object already disposed.");
				SoSFImageDataAdapter @this_ = m_inIntensityImage;
				return @this_;
			}
 		}
		/// <summary>
		/// The measure and its attributes are separate fields, each registered under its own name.
		/// </summary>
		public SoSFDataMeasure measure
		{
			
 			get
 			{
				if(HasDispose)
				    throw new ObjectDisposedException("Object already disposed.");
				SoSFDataMeasure @this_ = m_measure;
				return @this_;
			}
		}
		public SoSFDataMeasureAttributes measureAttributes
		{
			get
			{
				if(HasDispose)
				    throw new ObjectDisposedException("Object already disposed.");
				SoSFDataMeasureAttributes @this_ = m_measureAttributes;
				return @this_;
			}
 		}
		public SoSFEnum<SoFilterByMeasureProcessing.MeasureFilterTypes> measureFilterType
		{
			get
			{
				if(HasDispose)
				    throw new ObjectDisposedException("Object already disposed.");
				SoSFEnum<SoFilterByMeasureProcessing.MeasureFilterTypes> @this_ = m_measureFilterType;
				return @this_;
			}
 		}
		/// <summary>
		/// This class applies no range check of its own to the count; it only exposes the wrapper.
		/// </summary>
		public SoSFInt32 numberOfPatterns
		{
			get
			{
				if(HasDispose)
				    throw new ObjectDisposedException("Object already disposed.");
				SoSFInt32 @this_ = m_numberOfPatterns;
				return @this_;
			}
 		}
		/// <summary>
		/// The single output. Unlike the seven inputs, it is not created through
		/// SoFieldContainer_addField.
		/// </summary>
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
			ShadowSoFilterByMeasureProcessing.NativeDerivedClassInit();
		}
		/// <summary>
		/// Adopts an existing native object: SetUnmanagedHandle runs before InitializeManagedFields
		/// so the addField calls receive a valid handle. If anything throws, Dispose(true) in the
		/// finally block releases what was set up, and the exception continues.
		/// </summary>
		protected internal SoFilterByMeasureProcessing(IntPtr obj, SoNetBase.ConstructorCommand c): base(SoNetBase.ConstructorCommand.NONE)
		{
			bool _success = false;

			try
			{
                		if(!classInitialized)
					throw new Exception("Unexpected behavior of static constructors.");
				unsafe
				{
					global::SoFilterByMeasureProcessing* _nativePtr = (global::SoFilterByMeasureProcessing *)obj.ToPointer();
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
		/// Wrappers are created in a different order from the property list. Each input gets its
		/// pointer from addField by its own name, and the output gets this engine and "outImage".
		/// base.InitializeManagedFields runs only after all eight are assigned.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			m_numberOfPatterns = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "numberOfPatterns")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_measureFilterType = new SoSFEnum<SoFilterByMeasureProcessing.MeasureFilterTypes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "measureFilterType")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
			m_measureAttributes = new SoSFDataMeasureAttributes(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "measureAttributes")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_computeMode = new SoSFEnum<SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_measure = new SoSFDataMeasure(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "measure")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inIntensityImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inIntensityImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		/// <summary>
		/// Creates no wrappers; all eight properties return null unless InitializeManagedFields
		/// runs later.
		/// </summary>
		protected internal SoFilterByMeasureProcessing(SoNetBase.ConstructorCommand c) : base(c)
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
		/// The flag is set before the call that checks it.
		/// </summary>
		static SoFilterByMeasureProcessing()
		{
			classInitialized = true;

			// Force calling IXLAVIK static constructor.
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

			NativeDerivedClassInit();
		}
		/// <summary>
		/// All instance fields here are private and assigned only in InitializeManagedFields.
		/// </summary>
		private SoSFInt32 m_numberOfPatterns;
		private SoSFEnum<SoFilterByMeasureProcessing.MeasureFilterTypes> m_measureFilterType;
		private static bool classInitialized = false;
		private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;
		private SoSFDataMeasureAttributes m_measureAttributes;
		private SoSFImageDataAdapter m_inImage;
		private SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
		private SoSFDataMeasure m_measure;
		private SoSFImageDataAdapter m_inIntensityImage;
	}
}
