/*
 * Exposes a native 3D isolated-point detector: a neighbourhood choice and a binary image go in,
 * and a binary image comes out. It follows the same construction path as the 2D detector, with one
 * extra input wrapper for the neighbourhood, bound by name. The static constructor sets
 * classInitialized, forces SoNetBase to initialise and calls Module1.ausd. Each instance
 * constructor checks the flag before continuing.
 */
namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.HitOrMissAndSkeleton {
    /// Detects isolated points in a binary image.
    public partial class SoIsolatedPointsProcessing3d : SoImageVizEngine {
        /// The 3D neighborhood configuration.
        private IXLAVIK.Inventor.Fields.SoSFEnum<Neighborhood3ds> m_neighborhood3d;
        /// <summary>
        /// Neighborhood3ds resolves without qualification because it is nested in the base class
        /// SoImageVizEngine.
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFEnum<Neighborhood3ds> neighborhood3d {
            get {
                // Every getter throws once disposed and otherwise returns its stored wrapper,
                // which is null if the fields were never bound.
                if (this.HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFEnum<Neighborhood3ds> retVal = this.m_neighborhood3d;
                return retVal;
            }
        }
        /// The binary input image.
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inBinaryImage;
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inBinaryImage {
            get {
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
            Module1.ausd();
        }
        /// Native constructor.
        protected internal unsafe SoIsolatedPointsProcessing3d(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : 
                base(ConstructorCommand.SkipConstructor) {
            bool __initFailed = true;
            try {
                if (!classInitialized) {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                // Cast to the native type of the same name. The handle is stored before
                // InitializeManagedFields needs it.
                global::SoIsolatedPointsProcessing3d* ptr = (global::SoIsolatedPointsProcessing3d*)obj.ToPointer();
                System.IntPtr sptr = new System.IntPtr(ptr);
                this.SetUnmanagedHandle(sptr, true);
                this.CandidateForStrongReference = true;
                InitializeManagedFields();
                __initFailed = false;
            }
            finally {
                // Disposes the object when anything above threw.
                if (__initFailed) {
                    this.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Declared new, hiding the base method. The neighbourhood and binary inputs are bound by
        /// name, the output comes from this engine, and the base version runs last.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_neighborhood3d = new IXLAVIK.Inventor.Fields.SoSFEnum<Neighborhood3ds>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "neighborhood3d")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inBinaryImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inBinaryImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outBinaryImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outBinaryImage");
            base.InitializeManagedFields();
        }
        /// <summary>
        /// No handle or fields are set, so m_neighborhood3d, m_inBinaryImage and m_outBinaryImage
        /// remain null.
        /// </summary>
        protected internal SoIsolatedPointsProcessing3d(ConstructorCommand c) : 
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
        static SoIsolatedPointsProcessing3d() {
            // The flag is set first so the guard in NativeDerivedClassInit holds. SoNetBase's
            // static constructor then runs before Module1.ausd.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
