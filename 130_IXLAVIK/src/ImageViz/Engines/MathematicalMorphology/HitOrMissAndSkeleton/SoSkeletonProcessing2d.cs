/*
 * Managed wrapper for a native 2D engine with a compute mode, a binary image input and a binary
 * image output. The static constructor registers the native class, the handle-taking constructor
 * adopts a native object and builds the wrappers, and accessors throw after disposal.
 */
namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.HitOrMissAndSkeleton
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;

	public partial class SoSkeletonProcessing2d : SoImageVizEngine
	{
		private static bool classInitialized;

		private SoSFEnum<ComputeModes> m_computeMode;

		/// <summary>
		/// Built from this engine and the name outBinaryImage rather than by native field lookup.
		/// </summary>
		private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outBinaryImage;

		private SoSFImageDataAdapter m_inBinaryImage;

		public SoSFEnum<ComputeModes> computeMode
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_computeMode;
			}
		}

		public SoSFImageDataAdapter inBinaryImage
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_inBinaryImage;
			}
		}

		public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outBinaryImage
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_outBinaryImage;
			}
		}

		private static void NativeDerivedClassInit()
		{
			if (!classInitialized)
				throw new Exception("Unexpected behavior of static constructors.");
			NativeModule.InitSoSkeletonProcessing2dClass();
		}

		protected internal SoSkeletonProcessing2d(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.NoCreation)
		{
			bool initialized = false;
			try
			{
				if (!classInitialized)
					throw new Exception("Unexpected behavior of static constructors.");
				// Must precede InitializeManagedFields, which reads UnmanagedHandle for each
				// lookup.
				SetUnmanagedHandle(obj, true);
				CandidateForStrongReference = true;
				InitializeManagedFields();
				initialized = true;
			}
			finally
			{
				// Disposes the partly built engine when a step above threw; the exception still
				// propagates.
				if (!initialized)
					Dispose(true);
			}
		}

		/// <summary>
		/// Builds the output wrapper between the computeMode and inBinaryImage lookups; all three
		/// exist before base.InitializeManagedFields runs.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			m_computeMode = new SoSFEnum<ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_outBinaryImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outBinaryImage");
			m_inBinaryImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inBinaryImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Passes the command to the base and sets nothing up itself.
		/// </summary>
		protected internal SoSkeletonProcessing2d(SoNetBase.ConstructorCommand c)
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

		static SoSkeletonProcessing2d()
		{
			// Must be set before NativeDerivedClassInit, whose guard throws while it is false.
			classInitialized = true;
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
	}
}
