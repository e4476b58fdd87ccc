/*
 * Managed wrapper for a native grayscale engine that takes an input image, two reference images
 * and a float factor and yields one output image. The static constructor registers the native
 * class, the handle-taking constructor adopts a native object and then wraps each field by name,
 * and accessors refuse to return wrappers after disposal.
 */
namespace IXLAVIK.ImageViz.Engines.ImageFiltering.GrayscaleTransforms
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;

	public partial class SoShadingCorrectionProcessing : SoImageVizEngine
	{
		/// <summary>
		/// Guard flag set by the static constructor before anything reads it.
		/// </summary>
		private static bool classInitialized;

		private SoSFImageDataAdapter m_inImage;

		private SoSFImageDataAdapter m_inBlackReferenceImage;

		private SoSFImageDataAdapter m_inWhiteReferenceImage;

		private SoSFFloat m_normalizationFactor;

		/// <summary>
		/// Created from this engine and the name outImage, after the input fields and before the
		/// base fields.
		/// </summary>
		private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;

		public SoSFImageDataAdapter inImage
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_inImage;
			}
		}

		public SoSFImageDataAdapter inBlackReferenceImage
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_inBlackReferenceImage;
			}
		}

		public SoSFImageDataAdapter inWhiteReferenceImage
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_inWhiteReferenceImage;
			}
		}

		public SoSFFloat normalizationFactor
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_normalizationFactor;
			}
		}

		public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outImage
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_outImage;
			}
		}

		private static void NativeDerivedClassInit()
		{
			if (!classInitialized)
				throw new Exception("Unexpected behavior of static constructors.");
			NativeModule.InitSoShadingCorrectionProcessingClass();
		}

		/// <summary>
		/// NoCreation stops the base from building its own native object, since the one passed in
		/// is adopted instead.
		/// </summary>
		protected internal SoShadingCorrectionProcessing(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.NoCreation)
		{
			// Reaches true only after InitializeManagedFields returns; otherwise the finally block
			// disposes the engine and the exception continues.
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
		/// Hides the base method with new; the order is inputs, then the output, then
		/// base.InitializeManagedFields.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			// Each name string goes to SoFieldContainer_addField along with the native handle, so
			// it must match the field name the native class uses.
			m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inBlackReferenceImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inBlackReferenceImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inWhiteReferenceImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inWhiteReferenceImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_normalizationFactor = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "normalizationFactor")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Passes the command through to the base; it neither sets a handle nor wraps fields.
		/// </summary>
		protected internal SoShadingCorrectionProcessing(SoNetBase.ConstructorCommand c)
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

		static SoShadingCorrectionProcessing()
		{
			// Set before NativeDerivedClassInit so its guard passes.
			classInitialized = true;
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
	}
}
