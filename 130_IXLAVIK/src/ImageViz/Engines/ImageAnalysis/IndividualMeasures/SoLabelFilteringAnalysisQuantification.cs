/*
 * Wraps a native engine that measures each labelled zone like the plain label analysis, but also
 * takes a filter string and produces a second output, a label image. Module1.NewNativeObject
 * creates the native instance by class name, and the native-pointer constructor stores its handle.
 * InitializeManagedFields then binds six input wrappers by name and creates two outputs from this
 * engine. The getters return those wrappers and throw once the object is disposed. An instance
 * constructor aborts if the static constructor has not yet set classInitialized.
 */
namespace IXLAVIK.ImageViz.Engines.ImageAnalysis.IndividualMeasures {
    /// Measures on a filtered labelled image.
    /// This engine computes the required measures for each non zero zone of the labelled image. 
    public partial class SoLabelFilteringAnalysisQuantification : SoImageVizEngine {
        /// The compute mode.
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
        public IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes> computeMode {
            get {
                // Every getter repeats this guard. A disposed object never yields a wrapper, and
                // one built through the command constructor yields null.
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
        /// The filter string evaluated for each labelled zone of inLabelImage.
        private IXLAVIK.Inventor.Fields.SoSFString m_inFilter;
        public IXLAVIK.Inventor.Fields.SoSFString inFilter {
            get {
                if (this.HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFString retVal = this.m_inFilter;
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
        /// Labelled output image with filtered zone only.
        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outLabelImage;
        public SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outLabelImage {
            get {
                if (this.HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> retVal = this.m_outLabelImage;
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
            // The guard passes whenever this is reached from the static constructor, since the
            // flag is set just before; Module1.auut follows.
            if (!classInitialized) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.auut();
        }
        /// Native constructor.
        protected internal unsafe SoLabelFilteringAnalysisQuantification(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : 
                base(ConstructorCommand.SkipConstructor) {
            bool __initFailed = true;
            try {
                // Static construction comes before instance construction, so this throws only if
                // that order has been broken.
                if (!classInitialized) {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                // The pointer is cast to the native class of the same name and wrapped again as an
                // IntPtr before it is stored as the unmanaged handle.
                global::SoLabelFilteringAnalysisQuantification* ptr = (global::SoLabelFilteringAnalysisQuantification*)obj.ToPointer();
                System.IntPtr sptr = new System.IntPtr(ptr);
                this.SetUnmanagedHandle(sptr, true);
                this.CandidateForStrongReference = true;
                // Must follow SetUnmanagedHandle, because every addField call inside reads
                // UnmanagedHandle.
                InitializeManagedFields();
                __initFailed = false;
            }
            finally {
                // A throw from the flag check or from field binding arrives here with __initFailed
                // still true, and the object is disposed before the exception propagates.
                if (__initFailed) {
                    this.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Declared new, so it hides the base method. The native constructor calls it directly,
        /// which is what makes this class's version run.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_computeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inLabelImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inLabelImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inIntensityImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inIntensityImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            // The filter field is bound like the other inputs, through the name inFilter. The
            // quoted names are what tie each wrapper to a native field.
            m_inFilter = new IXLAVIK.Inventor.Fields.SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inFilter")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_measureList = new IXLAVIK.ImageViz.Fields.SoMFDataMeasure(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "measureList")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_measureAttributes = new IXLAVIK.ImageViz.Fields.SoSFDataMeasureAttributes(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "measureAttributes")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            // Both outputs are created from this engine and a name rather than looked up with
            // addField. outLabelImage and outAnalysis are separate objects.
            m_outLabelImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outLabelImage");
            m_outAnalysis = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFLabelAnalysisResult, IXLAVIK.ImageViz.Nodes.Analysis.SoLabelAnalysisResult>(this, "outAnalysis");
            // Inherited fields are bound last, after both outputs exist.
            base.InitializeManagedFields();
        }

        /// <summary>
        /// The literal must name the same native class that the native-pointer constructor casts
        /// to. CreateInstance is the command passed along.
        /// </summary>
        public unsafe SoLabelFilteringAnalysisQuantification() : this(new System.IntPtr(global::Module1.NewNativeObject("SoLabelFilteringAnalysisQuantification")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }
        /// <summary>
        /// Passes the command to the base and stops after the flag check. No handle is stored, so
        /// all eight m_ fields stay null.
        /// </summary>
        protected internal SoLabelFilteringAnalysisQuantification(ConstructorCommand c) : 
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
        static SoLabelFilteringAnalysisQuantification() {
            // Set before NativeDerivedClassInit so its guard passes. The next line makes sure
            // SoNetBase is initialised before Module1.auut runs.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
