/*
 * Managed wrapper for a native engine with an image input, a compute mode, a three-component
 * integer kernel size and an image output. The static constructor registers the native class, the
 * handle-taking constructor adopts a native object and wraps each field by name, and accessors
 * throw once disposed.
 */
namespace IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;

	public partial class SoSNNFilterProcessing : SoImageVizEngine
	{
		private static bool classInitialized;

		private SoSFImageDataAdapter m_inImage;

		private SoSFEnum<ComputeModes> m_computeMode;

		/// <summary>
		/// Three 32-bit integer components, unlike the single integer kernelSize of the 3D analysis
		/// engine.
		/// </summary>
		private SoSFVec3i32 m_kernelSize;

		private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;

		/// <summary>
		/// Accessor order differs from field order without effect; lookup order is set in
		/// InitializeManagedFields.
		/// </summary>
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
			NativeModule.InitSoSNNFilterProcessingClass();
		}

		/// <summary>
		/// Adopts the given native object rather than letting the base create one.
		/// </summary>
		protected internal SoSNNFilterProcessing(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.NoCreation)
		{
			bool initialized = false;
			try
			{
				if (!classInitialized)
					throw new Exception("Unexpected behavior of static constructors.");
				// Must come before InitializeManagedFields, which reads UnmanagedHandle for every
				// lookup.
				SetUnmanagedHandle(obj, true);
				CandidateForStrongReference = true;
				InitializeManagedFields();
				initialized = true;
			}
			finally
			{
				// Reached with the flag false only when a step above threw; the engine is then
				// disposed and the exception continues.
				if (!initialized)
					Dispose(true);
			}
		}

		/// <summary>
		/// Hides the base method with new; wraps inImage, computeMode and kernelSize by name,
		/// builds the output, then initializes base fields.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_computeMode = new SoSFEnum<ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_kernelSize = new SoSFVec3i32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "kernelSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
			base.InitializeManagedFields();
		}

		protected internal SoSNNFilterProcessing(SoNetBase.ConstructorCommand c)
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

		static SoSNNFilterProcessing()
		{
			// Set before NativeDerivedClassInit, whose guard throws while it is false.
			classInitialized = true;
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
	}
}
