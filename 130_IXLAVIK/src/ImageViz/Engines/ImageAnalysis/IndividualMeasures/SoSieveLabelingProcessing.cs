/*
 * Exposes a native image engine to managed code: the static constructor registers the native
 * class, the handle-taking constructor adopts an existing native object and wraps its fields, and
 * the accessors hand out those wrappers. Six fields are looked up on the native container by name,
 * while the label image output is built from the engine itself. The handle must be set before any
 * field lookup.
 */
namespace IXLAVIK.ImageViz.Engines.ImageAnalysis.IndividualMeasures
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;

	public partial class SoSieveLabelingProcessing : SoImageVizEngine
	{
		/// <summary>
		/// Set first in the static constructor; NativeDerivedClassInit and both instance
		/// constructors throw while it is false.
		/// </summary>
		private static bool classInitialized;

		private SoSFEnum<ComputeModes> m_computeMode;

		private SoSFImageDataAdapter m_inObjectImage;

		private SoSFImageDataAdapter m_inIntensityImage;

		private SoMFFloat m_sieveArray;

		private SoSFDataMeasure m_measure;

		private SoSFDataMeasureAttributes m_measureAttributes;

		private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outLabelImage;

		public SoSFEnum<ComputeModes> computeMode
		{
			get
			{
				// Each accessor checks this first, so a disposed engine raises
				// ObjectDisposedException rather than returning a wrapper.
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_computeMode;
			}
		}

		public SoSFImageDataAdapter inObjectImage
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_inObjectImage;
			}
		}

		public SoSFImageDataAdapter inIntensityImage
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_inIntensityImage;
			}
		}

		public SoMFFloat sieveArray
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_sieveArray;
			}
		}

		public SoSFDataMeasure measure
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_measure;
			}
		}

		public SoSFDataMeasureAttributes measureAttributes
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_measureAttributes;
			}
		}

		public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outLabelImage
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_outLabelImage;
			}
		}

		private static void NativeDerivedClassInit()
		{
			if (!classInitialized)
				throw new Exception("Unexpected behavior of static constructors.");
			NativeModule.InitSoSieveLabelingProcessingClass();
		}

		/// <summary>
		/// NoCreation keeps the base from creating a native object; the adopted handle is set
		/// before InitializeManagedFields, which passes UnmanagedHandle to every lookup.
		/// </summary>
		protected internal SoSieveLabelingProcessing(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.NoCreation)
		{
			// Turns true only after the last step; if any step throws, the finally block disposes
			// the partly built engine and the exception still propagates.
			bool initialized = false;
			try
			{
				if (!classInitialized)
					throw new Exception("Unexpected behavior of static constructors.");
				SetUnmanagedHandle(obj, true);
				CandidateForStrongReference = true;
				InitializeManagedFields();
				initialized = true;
			}
			finally
			{
				if (!initialized)
					Dispose(true);
			}
		}

		/// <summary>
		/// Hides the base method with new rather than overriding it, so only calls typed as this
		/// class reach it; each string is the field name given to the native lookup and must match
		/// the native class, and base fields are set up last.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			m_computeMode = new SoSFEnum<ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inObjectImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inObjectImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inIntensityImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inIntensityImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_sieveArray = new SoMFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "sieveArray")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_measure = new SoSFDataMeasure(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "measure")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_measureAttributes = new SoSFDataMeasureAttributes(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "measureAttributes")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_outLabelImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outLabelImage");
			base.InitializeManagedFields();
		}

		protected internal SoSieveLabelingProcessing(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			bool initialized = false;
			try
			{
				if (!classInitialized)
					throw new Exception("Unexpected behavior of static constructors.");
				initialized = true;
			}
			finally
			{
				if (!initialized)
					Dispose(true);
			}
		}

		/// <summary>
		/// The flag is set before NativeDerivedClassInit, whose guard would throw otherwise, and
		/// SoNetBase's type initializer is forced to run, if not yet run, before native
		/// registration.
		/// </summary>
		static SoSieveLabelingProcessing()
		{
			classInitialized = true;
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
	}
}
