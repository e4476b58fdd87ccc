/*
 * Exposes a native label-filtering engine: a filter string, a compute mode, a label image and an
 * intensity image go in, and a filtered label image comes out. The native-pointer constructor
 * stores the handle, binds the four inputs by name and builds the output from this engine. The
 * getters return those wrappers from then until disposal. The static constructor sets
 * classInitialized, makes SoNetBase initialise and calls Module1.auwb, and both instance
 * constructors check that flag first.
 */
namespace IXLAVIK.ImageViz.Engines.ImageAnalysis.IndividualMeasures {
    /// Filter labelled objects by selecting non zero labels values.
    public partial class SoLabelFilteringProcessing : SoImageVizEngine {
        /// String filter applied to each non zero label defined in the inLabelImage.
        private IXLAVIK.Inventor.Fields.SoSFString m_inFilter;
        public IXLAVIK.Inventor.Fields.SoSFString inFilter {
            get {
                // Throws after disposal. Otherwise it returns the wrapper, which is null if
                // InitializeManagedFields was never run.
                if (this.HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFString retVal = this.m_inFilter;
                return retVal;
            }
        }
        /// Defines computing modes. 
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
        public IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes> computeMode {
            get {
                if (this.HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes> retVal = this.m_computeMode;
                return retVal;
            }
        }
        /// The labelled image to filter.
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
        /// The input intensity image from which the data measures are computed.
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
        /// The filtered labelled output image.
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
        private static bool classInitialized;
        private static void NativeDerivedClassInit() {
            // Reached from the static constructor after the flag is set, so this guard holds on
            // that path.
            if (!classInitialized) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.auwb();
        }
        /// Native constructor.
        protected internal unsafe SoLabelFilteringProcessing(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : 
                base(ConstructorCommand.SkipConstructor) {
            bool __initFailed = true;
            try {
                if (!classInitialized) {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                // Reinterprets the pointer as the native SoLabelFilteringProcessing and wraps it
                // again. The handle must be set before the field lookups below.
                global::SoLabelFilteringProcessing* ptr = (global::SoLabelFilteringProcessing*)obj.ToPointer();
                System.IntPtr sptr = new System.IntPtr(ptr);
                this.SetUnmanagedHandle(sptr, true);
                this.CandidateForStrongReference = true;
                InitializeManagedFields();
                __initFailed = false;
            }
            finally {
                // Any failure above disposes the object before the exception leaves the
                // constructor.
                if (__initFailed) {
                    this.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Hides the base method with new. This class's five wrappers are built first and the base
        /// version runs at the end.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            // Each wrapper wraps whatever pointer SoFieldContainer_addField returns for its quoted
            // name, so editing a string changes which native field the property reaches.
            m_inFilter = new IXLAVIK.Inventor.Fields.SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inFilter")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_computeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inLabelImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inLabelImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inIntensityImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inIntensityImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            // The output is built from this engine and its name instead of through addField.
            m_outLabelImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outLabelImage");
            base.InitializeManagedFields();
        }
        /// <summary>
        /// Forwards the command and binds nothing, so m_inFilter, m_computeMode, m_inLabelImage,
        /// m_inIntensityImage and m_outLabelImage stay null.
        /// </summary>
        protected internal SoLabelFilteringProcessing(ConstructorCommand c) : 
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
        static SoLabelFilteringProcessing() {
            // Set first because NativeDerivedClassInit throws while it is still false.
            // RunClassConstructor then makes sure SoNetBase's static constructor has run before
            // Module1.auwb.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
