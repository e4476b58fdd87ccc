/*
 * Managed wrapper for a native engine with a compute mode, an image, a float standard deviation, a
 * three-component kernel size and an integer population threshold, plus one output image. The
 * static constructor registers the native class, the handle-taking constructor adopts a native
 * object and wraps each field by name, and accessors throw after disposal.
 */
namespace IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;

	public partial class SoSigmaFilterProcessing : SoImageVizEngine
	{
		/// <summary>
		/// Read by NativeDerivedClassInit and both instance constructors, which throw while it is
		/// false.
		/// </summary>
		private static bool classInitialized;

		private SoSFEnum<ComputeModes> m_computeMode;

		private SoSFImageDataAdapter m_inImage;

		private SoSFFloat m_standardDeviation;

		private SoSFVec3i32 m_kernelSize;

		/// <summary>
		/// Single 32-bit integer field, distinct from the three-component kernelSize.
		/// </summary>
		private SoSFInt32 m_populationThreshold;

		private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;

		public SoSFEnum<ComputeModes> computeMode
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_computeMode;
			}
		}

		public SoSFVec3i32 kernelSize
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_kernelSize;
			}
		}

		public SoSFImageDataAdapter inImage
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_inImage;
			}
		}

		public SoSFFloat standardDeviation
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_standardDeviation;
			}
		}

		public SoSFInt32 populationThreshold
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_populationThreshold;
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

		/// <summary>
		/// Registers the native class; reached from the static constructor after the flag is set,
		/// so its guard passes there.
		/// </summary>
		private static void NativeDerivedClassInit()
		{
			if (!classInitialized)
				throw new Exception("Unexpected behavior of static constructors.");
			NativeModule.InitSoSigmaFilterProcessingClass();
		}

		/// <summary>
		/// Wraps an existing native object: the base skips creation, the handle is set, the engine
		/// is marked as a candidate for a strong reference, and the field wrappers are built.
		/// </summary>
		protected internal SoSigmaFilterProcessing(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.NoCreation)
		{
			// If any step throws, this stays false and the finally block disposes the engine while
			// the exception propagates.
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
		/// Hides the base method; wraps five native fields in declaration order, builds the output
		/// from this engine, and runs base initialization last.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			m_computeMode = new SoSFEnum<ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_standardDeviation = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "standardDeviation")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_kernelSize = new SoSFVec3i32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "kernelSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_populationThreshold = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "populationThreshold")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Leaves all setup to the base constructor; no handle is set and no wrapper is built here.
		/// </summary>
		protected internal SoSigmaFilterProcessing(SoNetBase.ConstructorCommand c)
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

		static SoSigmaFilterProcessing()
		{
			// Set ahead of NativeDerivedClassInit so its guard passes; SoNetBase's initializer is
			// then forced to run before registration.
			classInitialized = true;
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
	}
}
