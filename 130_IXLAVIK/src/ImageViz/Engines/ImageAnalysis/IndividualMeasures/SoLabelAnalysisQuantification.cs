/*
 * Gives managed code a native per-label measurement engine. A compute mode, a label image, an
 * intensity image, a list of measures and their attributes go in, and a label-analysis result
 * comes out. The public constructor creates the native object by class name through
 * Module1.NewNativeObject and passes the pointer to the native-pointer constructor. That
 * constructor stores the pointer and binds every field wrapper by name, and the getters return
 * those wrappers until disposal. The static constructor must complete before any instance is
 * built, which each instance constructor checks.
 */
namespace IXLAVIK.ImageViz.Engines.ImageAnalysis.IndividualMeasures {
    /// Measures on a labelled image.
    /// This engine computes the required measures for each non zero zone of the labelled image. 
    public partial class SoLabelAnalysisQuantification : SoImageVizEngine {
        /// The compute mode.
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
        public IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes> computeMode {
            get {
                // Every getter in the class has this same disposed guard: once HasDispose is set,
                // the wrapper is never handed out.
                if (this.HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes> retVal = this.m_computeMode;
                return retVal;
            }
        }
        /// Labelled input image from which we want to calculate the measures.
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inLabelImage;
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inLabelImage {
            get {
                if (this.HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter retVal = this.m_inLabelImage;
                return retVal;
            }
        }
        /// Intensity input image.
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inIntensityImage;
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inIntensityImage {
            get {
                if (this.HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter retVal = this.m_inIntensityImage;
                return retVal;
            }
        }
        /// List of the DataMeasures required with their parameters.
        private IXLAVIK.ImageViz.Fields.SoMFDataMeasure m_measureList;
        public IXLAVIK.ImageViz.Fields.SoMFDataMeasure measureList {
            get {
                if (this.HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.ImageViz.Fields.SoMFDataMeasure retVal = this.m_measureList;
                return retVal;
            }
        }
        /// List of the Specified Attributes.
        private IXLAVIK.ImageViz.Fields.SoSFDataMeasureAttributes m_measureAttributes;
        public IXLAVIK.ImageViz.Fields.SoSFDataMeasureAttributes measureAttributes {
            get {
                if (this.HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.ImageViz.Fields.SoSFDataMeasureAttributes retVal = this.m_measureAttributes;
                return retVal;
            }
        }
        /// Result of the analysis done on each non zero label of the input image.
        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFLabelAnalysisResult, IXLAVIK.ImageViz.Nodes.Analysis.SoLabelAnalysisResult> m_outAnalysis;
        public SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFLabelAnalysisResult, IXLAVIK.ImageViz.Nodes.Analysis.SoLabelAnalysisResult> outAnalysis {
            get {
                if (this.HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFLabelAnalysisResult, IXLAVIK.ImageViz.Nodes.Analysis.SoLabelAnalysisResult> retVal = this.m_outAnalysis;
                return retVal;
            }
        }
        private static bool classInitialized;
        private static void NativeDerivedClassInit() {
            if (!classInitialized) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            // Reached from the static constructor after classInitialized has been set, so
            // Module1.autl is called once per type initialisation.
            Module1.autl();
        }
        /// Native constructor.
        protected internal unsafe SoLabelAnalysisQuantification(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : 
                base(ConstructorCommand.SkipConstructor) {
            bool __initFailed = true;
            try {
                // Static constructors run before any instance constructor, so this guard throws
                // only if that ordering has been broken.
                if (!classInitialized) {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                // Casts to the native SoLabelAnalysisQuantification type and wraps it again. The
                // handle has to be set before InitializeManagedFields reads UnmanagedHandle.
                global::SoLabelAnalysisQuantification* ptr = (global::SoLabelAnalysisQuantification*)obj.ToPointer();
                System.IntPtr sptr = new System.IntPtr(ptr);
                this.SetUnmanagedHandle(sptr, true);
                this.CandidateForStrongReference = true;
                InitializeManagedFields();
                __initFailed = false;
            }
            finally {
                // When any step above threw, the object is disposed, so a half-initialised wrapper
                // holding a native handle is not left behind.
                if (__initFailed) {
                    this.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Each input wrapper is bound to the pointer that SoFieldContainer_addField returns for
        /// the quoted name. Changing a string changes which native field, if any, that property
        /// wraps.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_computeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inLabelImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inLabelImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inIntensityImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inIntensityImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_measureList = new IXLAVIK.ImageViz.Fields.SoMFDataMeasure(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "measureList")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_measureAttributes = new IXLAVIK.ImageViz.Fields.SoSFDataMeasureAttributes(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "measureAttributes")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            // The output is not found through addField. It is constructed from this engine and the
            // name outAnalysis.
            m_outAnalysis = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFLabelAnalysisResult, IXLAVIK.ImageViz.Nodes.Analysis.SoLabelAnalysisResult>(this, "outAnalysis");
            // Runs last, after all of this class's wrappers exist. Because the method is declared
            // new, a call through a base-typed reference would skip this class's version.
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates the native engine from the literal class name and chains with CreateInstance.
        /// The native-pointer constructor then casts that pointer to the native type of the same
        /// name, so the literal and the class must agree.
        /// </summary>
        public unsafe SoLabelAnalysisQuantification() : this(new System.IntPtr(global::Module1.NewNativeObject("SoLabelAnalysisQuantification")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }
        /// <summary>
        /// Forwards the command to the base and sets no handle, so every m_ field is still null
        /// when it returns.
        /// </summary>
        protected internal SoLabelAnalysisQuantification(ConstructorCommand c) : 
                base(c) {
            bool __initFailed = true;
            try {
                if (!classInitialized) {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                __initFailed = false;
            }
            finally {
                if (__initFailed) {
                    this.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Sets the flag before NativeDerivedClassInit checks it, and forces the SoNetBase static
        /// constructor to run before Module1.autl.
        /// </summary>
        static SoLabelAnalysisQuantification() {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
