/*
 * Gives managed code access to a native engine object whose results come out as a label analysis
 * result rather than an image. The static constructor sets the class flag, runs SoNetBase's static
 * setup and registers the native class. Construction from a native pointer stores the handle and
 * wraps five named inputs: measureAttributes, measureList, computeMode, inBinaryImage and
 * inIntensityImage. It also attaches the outAnalysis output. The properties return the stored
 * wrappers and throw once the object is disposed. Any exception during construction disposes the
 * partial object first.
 */
namespace IXLAVIK.ImageViz.Engines.ImageAnalysis.GlobalMeasures {
using System;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Analysis;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Fields;

	public partial class SoGlobalAnalysisQuantification : SoImageVizEngine {
		/// <summary>
		/// Wraps the single-value field fetched under the name measureAttributes.
		/// </summary>
		private SoSFDataMeasureAttributes m_measureAttributes;
		private SoImageVizEngineOutput<SoSFLabelAnalysisResult, SoLabelAnalysisResult> m_outAnalysis;
		/// <summary>
		/// Set only by the static constructor; both instance constructors and
		/// NativeDerivedClassInit throw while it is false.
		/// </summary>
		private static bool classInitialized;
		/// <summary>
		/// A multi-value field type, unlike the other inputs, which are single-value.
		/// </summary>
		private SoMFDataMeasure m_measureList;
		/// <summary>
		/// Uses the ComputeModes enum declared on SoImageVizEngine, not one local to this class.
		/// </summary>
		private SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
		private SoSFImageDataAdapter m_inBinaryImage;
		private SoSFImageDataAdapter m_inIntensityImage;
		public SoSFEnum<SoImageVizEngine.ComputeModes> computeMode {
			get {
				// Disposal check first, then the wrapper built in InitializeManagedFields is
				// returned; every read gets that same instance.
				if (base.HasDispose) {
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoSFEnum<SoImageVizEngine.ComputeModes> result = this.m_computeMode;
				return result;
			}
		}
		public SoSFImageDataAdapter inBinaryImage {
			get {
				if (base.HasDispose) {
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoSFImageDataAdapter result = this.m_inBinaryImage;
				return result;
			}
		}
		public SoSFImageDataAdapter inIntensityImage {
			get {
				if (base.HasDispose) {
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoSFImageDataAdapter result = this.m_inIntensityImage;
				return result;
			}
		}
		public SoMFDataMeasure measureList {
			get {
				if (base.HasDispose) {
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoMFDataMeasure result = this.m_measureList;
				return result;
			}
		}
		public SoSFDataMeasureAttributes measureAttributes {
			get {
				if (base.HasDispose) {
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoSFDataMeasureAttributes result = this.m_measureAttributes;
				return result;
			}
		}
		/// <summary>
		/// The output's type pairs SoSFLabelAnalysisResult with SoLabelAnalysisResult, where the
		/// image engines pair image adapter types.
		/// </summary>
		public SoImageVizEngineOutput<SoSFLabelAnalysisResult, SoLabelAnalysisResult> outAnalysis {
			get {
				if (base.HasDispose) {
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoImageVizEngineOutput<SoSFLabelAnalysisResult, SoLabelAnalysisResult> result = this.m_outAnalysis;
				return result;
			}
		}
		/// <summary>
		/// Hidden with new. It refuses to run before the static flag is set, then performs the
		/// native class registration.
		/// </summary>
		private static new void NativeDerivedClassInit() {
			if (!SoGlobalAnalysisQuantification.classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			NativeModule.InitGlobalAnalysisQuantificationClass();
		}
		/// <summary>
		/// The base always gets kDeferInitToDerived and c is passed nowhere. shouldDispose is set
		/// only after the handle, strong-reference flag and field wrappers are all in place. If,
		/// say, the fourth addField lookup throws, the finally block still sees false, calls
		/// Dispose(true), and the exception propagates.
		/// </summary>
		protected internal unsafe SoGlobalAnalysisQuantification(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.kDeferInitToDerived) {
			bool shouldDispose = false;
			try {
				if (!SoGlobalAnalysisQuantification.classInitialized) {
					throw new Exception("Unexpected behavior of static constructors.");
				}
				// Retyping casts only: the handle stored equals obj.
				base.SetUnmanagedHandle(new IntPtr((void*)((global::SoGlobalAnalysisQuantification*)((void*)obj))), true);
				base.CandidateForStrongReference = true;
				// Runs after SetUnmanagedHandle because every addField call inside reads
				// UnmanagedHandle.
				this.InitializeManagedFields();
				shouldDispose = true;
			} finally {
				if (!shouldDispose) {
					// disposing if exception
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Hides the base method, so the constructor must call it directly; it calls the base
		/// version after wrapping its own six members.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			// Each input is fetched by name through addField and wrapped with CreateFromInstance
			// around the returned native pointer.
			m_measureAttributes = new SoSFDataMeasureAttributes(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "measureAttributes")), SoNetBase.ConstructorCommand.CreateFromInstance);
			// The output takes this engine and its name instead of an addField pointer.
			m_outAnalysis = new SoImageVizEngineOutput<SoSFLabelAnalysisResult, SoLabelAnalysisResult>(this, "outAnalysis");
			m_measureList = new SoMFDataMeasure(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "measureList")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_computeMode = new SoSFEnum<SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inBinaryImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inBinaryImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inIntensityImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inIntensityImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		/// <summary>
		/// Forwards c to the base and checks the static flag; if the flag is false it throws and
		/// the finally block disposes before the exception leaves.
		/// </summary>
		protected internal SoGlobalAnalysisQuantification(SoNetBase.ConstructorCommand c) : base(c) {
			bool shouldDispose = false;
			try {
				if (SoGlobalAnalysisQuantification.classInitialized) {
					shouldDispose = true;
					return;
				}
				throw new Exception("Unexpected behavior of static constructors.");
			} finally {
				if (!shouldDispose) {
					// disposing if exception
					base.Dispose(true);
				}
			}
		}
		/// <summary>
		/// Setting the flag first lets NativeDerivedClassInit pass its own check.
		/// </summary>
		static SoGlobalAnalysisQuantification() {
			SoGlobalAnalysisQuantification.classInitialized = true;
			// a static constructor of SoNetBase needs to be called in order to make the derived class working.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			// a static constructor of GlobalAnalysisQuantification needs to be called in order to make the derived class working.
			SoGlobalAnalysisQuantification.NativeDerivedClassInit();
		}
	}
}
