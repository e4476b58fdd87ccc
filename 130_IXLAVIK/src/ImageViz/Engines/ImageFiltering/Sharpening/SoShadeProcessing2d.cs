/*
 * Smallest wrapper in the set: one input image field and one output image around a native 2D
 * engine, registered in the static constructor and bound to a native object by the handle-taking
 * constructor.
 */
namespace IXLAVIK.ImageViz.Engines.ImageFiltering.Sharpening
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.Inventor;

	public partial class SoShadeProcessing2d : SoImageVizEngine
	{
		private static bool classInitialized;

		private SoSFImageDataAdapter m_inImage;

		/// <summary>
		/// Not a native field lookup; built from this engine and the name outImage.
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
			NativeModule.InitSoShadeProcessing2dClass();
		}

		protected internal SoShadeProcessing2d(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.NoCreation)
		{
			bool initialized = false;
			try
			{
				if (!classInitialized)
					throw new Exception("Unexpected behavior of static constructors.");
				// Set before InitializeManagedFields, which reads UnmanagedHandle for the inImage
				// lookup.
				SetUnmanagedHandle(obj, true);
				CandidateForStrongReference = true;
				InitializeManagedFields();
				initialized = true;
			}
			finally
			{
				// Any failure above leaves the flag false, so the engine is disposed before the
				// exception leaves the constructor.
				if (!initialized)
					Dispose(true);
			}
		}

		/// <summary>
		/// Hides the base version; wraps the input, then the output, then runs base initialization.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
			base.InitializeManagedFields();
		}

		protected internal SoShadeProcessing2d(SoNetBase.ConstructorCommand c)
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

		static SoShadeProcessing2d()
		{
			classInitialized = true;
			// Forces SoNetBase's type initializer to run, if it has not, before the native class
			// is registered.
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
	}
}
