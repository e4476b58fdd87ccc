/*
 * Exposes a native 2D isolated-point detector with one binary image input and one binary image
 * output. The native-pointer constructor stores the handle, binds the input by name and builds the
 * output from this engine. The static constructor sets classInitialized, initialises SoNetBase and
 * calls Module1.auqv, and the instance constructors check that flag first.
 */
namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.HitOrMissAndSkeleton {
    /// Detects isolated points in a binary image.
    public partial class SoIsolatedPointsProcessing2d : SoImageVizEngine {
        /// The binary input image.
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inBinaryImage;
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inBinaryImage {
            get {
                // Throws once disposed. Otherwise it returns the stored wrapper, which is null if
                // InitializeManagedFields never ran.
                if (this.HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter retVal = this.m_inBinaryImage;
                return retVal;
            }
        }
        /// The binary output image.
        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outBinaryImage;
        public SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outBinaryImage {
            get {
                if (this.HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> retVal = this.m_outBinaryImage;
                return retVal;
            }
        }
        private static bool classInitialized;
        private static void NativeDerivedClassInit() {
            // Passes on the static-constructor path, where the flag has just been set.
            if (!classInitialized) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.auqv();
        }
        /// Native constructor.
        protected internal unsafe SoIsolatedPointsProcessing2d(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : 
                base(ConstructorCommand.SkipConstructor) {
            bool __initFailed = true;
            try {
                if (!classInitialized) {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                // Cast to the native type of the same name. The handle must be stored before
                // InitializeManagedFields reads it.
                global::SoIsolatedPointsProcessing2d* ptr = (global::SoIsolatedPointsProcessing2d*)obj.ToPointer();
                System.IntPtr sptr = new System.IntPtr(ptr);
                this.SetUnmanagedHandle(sptr, true);
                this.CandidateForStrongReference = true;
                InitializeManagedFields();
                __initFailed = false;
            }
            finally {
                // Disposes the object if the flag check or field binding threw.
                if (__initFailed) {
                    this.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Declared new, hiding the base method. The input is looked up by name, the output is
        /// built from this engine, and the base version runs last.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_inBinaryImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inBinaryImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outBinaryImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outBinaryImage");
            base.InitializeManagedFields();
        }
        /// <summary>
        /// No handle is stored and no fields are bound, so m_inBinaryImage and m_outBinaryImage
        /// stay null.
        /// </summary>
        protected internal SoIsolatedPointsProcessing2d(ConstructorCommand c) : 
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
        static SoIsolatedPointsProcessing2d() {
            // Set before NativeDerivedClassInit so its guard passes. SoNetBase is initialised
            // before Module1.auqv runs.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
