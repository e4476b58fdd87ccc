/*
 * Wraps a native 3D analysis engine whose result is a one-float struct: the static constructor
 * registers the native class, and the handle-taking constructor adopts a native object and wraps
 * its image and kernel-size fields plus the result output. Accessors throw after disposal.
 */
namespace IXLAVIK.ImageViz.Engines.ImageAnalysis.Morphometry
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;

	public partial class SoStructureModelIndexQuantification3d : SoImageVizEngine
	{
		/// <summary>
		/// Sequential layout keeps the single float at offset zero; the struct is the element type
		/// of outResult, so changing its fields changes what that output carries.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct SbStructureModelIndexDetail
		{
			private float m_modelIndex;
		}

		private static bool classInitialized;

		private SoSFImageDataAdapter m_inImage;

		/// <summary>
		/// One integer here, whereas the filter engines in this document use a three-component
		/// vector for kernelSize.
		/// </summary>
		private SoSFInt32 m_kernelSize;

		private SoImageVizEngineAnalysisOutput<SbStructureModelIndexDetail> m_outResult;

		public SoSFImageDataAdapter inImage
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_inImage;
			}
		}

		public SoSFInt32 kernelSize
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_kernelSize;
			}
		}

		public SoImageVizEngineAnalysisOutput<SbStructureModelIndexDetail> outResult
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_outResult;
			}
		}

		private static void NativeDerivedClassInit()
		{
			if (!classInitialized)
				throw new Exception("Unexpected behavior of static constructors.");
			NativeModule.InitSoStructureModelIndexQuantification3dClass();
		}

		protected internal SoStructureModelIndexQuantification3d(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.NoCreation)
		{
			bool initialized = false;
			try
			{
				if (!classInitialized)
					throw new Exception("Unexpected behavior of static constructors.");
				SetUnmanagedHandle(obj, true);
				CandidateForStrongReference = true;
				// Runs only after the handle is set, because each lookup reads UnmanagedHandle.
				InitializeManagedFields();
				initialized = true;
			}
			finally
			{
				// Releases the partly built engine when any earlier step threw; the exception
				// still propagates.
				if (!initialized)
					Dispose(true);
			}
		}

		protected new unsafe void InitializeManagedFields()
		{
			m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_kernelSize = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "kernelSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_outResult = new SoImageVizEngineAnalysisOutput<SbStructureModelIndexDetail>(this, "outResult");
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Defers entirely to the base constructor; no handle or field wrappers are set up here.
		/// </summary>
		protected internal SoStructureModelIndexQuantification3d(SoNetBase.ConstructorCommand c)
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

		static SoStructureModelIndexQuantification3d()
		{
			// Must precede NativeDerivedClassInit, whose guard throws while the flag is false.
			classInitialized = true;
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
	}
}
