/*
 * Exposes a native labelling engine: a compute mode, a 3D neighbourhood choice and a binary object
 * image go in, and a labelled image comes out. The public constructor creates the native object by
 * class name and passes it to the native-pointer constructor, which stores the handle and binds
 * each field wrapper by name. The getters return those wrappers and throw after disposal. No
 * instance constructor proceeds until the static constructor has set classInitialized.
 */
namespace IXLAVIK.ImageViz.Engines.ImageSegmentation.Labeling {
    /// Labels the connectivity components of a binary image.
    /// It associates a unique integer to each connected component of a binary image.
    public partial class SoLabelingProcessing : SoImageVizEngine {
        /// The compute mode.
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
        public IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes> computeMode {
            get {
                // Every getter shares this guard. The returned wrapper is null on an object built
                // with the command constructor.
                if (this.HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes> retVal = this.m_computeMode;
                return retVal;
            }
        }
        /// Connectivity used between two voxel (see SoImageVizEngine.Neighborhood3ds).
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.Neighborhood3ds> m_neighborhood3d;
        public IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.Neighborhood3ds> neighborhood3d {
            get {
                if (this.HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.Neighborhood3ds> retVal = this.m_neighborhood3d;
                return retVal;
            }
        }
        /// The binary object image.
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inObjectImage;
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inObjectImage {
            get {
                if (this.HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter retVal = this.m_inObjectImage;
                return retVal;
            }
        }
        /// The output labelled image.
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
            // The guard passes on the static-constructor path because the flag is set just before;
            // Module1.auyr is then called.
            if (!classInitialized) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.auyr();
        }
        /// Native constructor.
        protected internal unsafe SoLabelingProcessing(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : 
                base(ConstructorCommand.SkipConstructor) {
            bool __initFailed = true;
            try {
                if (!classInitialized) {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                // Cast to the native type of the same name and wrapped again. The handle must be
                // stored before field binding reads UnmanagedHandle.
                global::SoLabelingProcessing* ptr = (global::SoLabelingProcessing*)obj.ToPointer();
                System.IntPtr sptr = new System.IntPtr(ptr);
                this.SetUnmanagedHandle(sptr, true);
                this.CandidateForStrongReference = true;
                InitializeManagedFields();
                __initFailed = false;
            }
            finally {
                // A throw from any step above disposes the object before the exception leaves.
                if (__initFailed) {
                    this.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Hides the base method with new. This class's wrappers are created first and the base
        /// version runs last.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_computeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            // The neighbourhood wrapper uses the Neighborhood3ds enum nested in SoImageVizEngine
            // and is bound by name like the other inputs.
            m_neighborhood3d = new IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.Neighborhood3ds>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "neighborhood3d")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inObjectImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inObjectImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            // Created from this engine and the output name rather than through addField.
            m_outLabelImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outLabelImage");
            base.InitializeManagedFields();
        }

        /// <summary>
        /// The literal has to name the native class that the native-pointer constructor casts to.
        /// CreateInstance is forwarded as the command.
        /// </summary>
        public unsafe SoLabelingProcessing() : this(new System.IntPtr(global::Module1.NewNativeObject("SoLabelingProcessing")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }
        /// <summary>
        /// Binds no handle or fields, so m_computeMode, m_neighborhood3d, m_inObjectImage and
        /// m_outLabelImage stay null.
        /// </summary>
        protected internal SoLabelingProcessing(ConstructorCommand c) : 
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
        static SoLabelingProcessing() {
            // The flag is set before NativeDerivedClassInit checks it, and SoNetBase's static
            // constructor is forced to run before Module1.auyr.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
