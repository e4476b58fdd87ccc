/*
 * Wraps a native adaptive histogram equalization engine as a managed SoImageVizEngine that exposes
 * an input image, a neighborhood size, a compute mode and one output image. A static constructor
 * sets the class flag, forces SoNetBase's static constructor and runs the native class setup.
 * Every instance constructor checks that flag first. The pointer constructor adopts an existing
 * native object and then wraps each native field by name through that object's handle; a failure
 * at any step disposes the partly built object.
 */
namespace IXLAVIK.ImageViz.Engines.ImageFiltering.GrayscaleTransforms {
    public partial class SoAdaptiveHistogramEqualizationProcessing : SoImageVizEngine {
        /// <summary>
        /// Output wrapper, built from this engine and the name "outImage" rather than from a native
        /// field address.
        /// </summary>
        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outImage;
        private static bool classInitialized;
        /// <summary>
        /// Single 32-bit integer field. This wrapper puts no range on it, so any value reaches the
        /// native field unchanged.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFInt32 m_neighborhoodSize;
        /// <summary>
        /// Holds a SoImageVizEngine.ComputeModes value: MODE_2D = 0, MODE_3D = 1, MODE_AUTO = 2.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;

        /// <summary>
        /// Each getter throws ObjectDisposedException after disposal. Otherwise it returns the
        /// wrapper built in InitializeManagedFields, the same instance on every read.
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes> computeMode {
            get {
                if (base.HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes> field = this.m_computeMode;
                return field;
            }
        }

        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inImage {
            get {
                if (base.HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter field = this.m_inImage;
                return field;
            }
        }

        public IXLAVIK.Inventor.Fields.SoSFInt32 neighborhoodSize {
            get {
                if (base.HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFInt32 field = this.m_neighborhoodSize;
                return field;
            }
        }

        public SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outImage {
            get {
                if (base.HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> field = this.m_outImage;
                return field;
            }
        }
        private static void NativeDerivedClassInit() {
            if ((classInitialized == false)) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.amlf();
        }
        /// <summary>
        /// The base receives ConstructorCommand.Managed whatever command is given. The native
        /// object is the one obj points to.
        /// </summary>
        protected internal unsafe SoAdaptiveHistogramEqualizationProcessing(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand command) : 
                base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Managed) {
            bool succeeded = false;
            try {
                if ((classInitialized == false)) {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                void* pointer = obj.ToPointer();
                global::SoAdaptiveHistogramEqualizationProcessing* nativeObject = ((global::SoAdaptiveHistogramEqualizationProcessing*)(pointer));
                System.IntPtr handle = new System.IntPtr(((void*)(nativeObject)));
                // Set before InitializeManagedFields because every field lookup there goes through
                // UnmanagedHandle.
                base.SetUnmanagedHandle(handle, true);
                this.CandidateForStrongReference = true;
                this.InitializeManagedFields();
                succeeded = true;
            }
            finally {
                // Reached only when something above threw. The partly built wrapper is disposed
                // and the exception still propagates.
                if ((succeeded == false)) {
                    this.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Declared new, not override, so a virtual call from the base cannot reach it. This
        /// class's pointer constructor calls it, and it then chains to the base version.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outImage");
            // Each name passed to SoFieldContainer_addField must match a native field name. The
            // returned field address becomes that wrapper's handle.
            m_neighborhoodSize = new IXLAVIK.Inventor.Fields.SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "neighborhoodSize")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_computeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }
        
        /// <summary>
        /// Managed-only construction through the base. It checks the class flag but adopts no
        /// native object and builds no field wrappers.
        /// </summary>
        protected internal SoAdaptiveHistogramEqualizationProcessing(IXLAVIK.Inventor.SoNetBase.ConstructorCommand command) : 
                base(command) {
            bool succeeded = false;
            try {
                if ((classInitialized == false)) {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                succeeded = true;
            }
            finally {
                if ((succeeded == false)) {
                    this.Dispose(true);
                }
            }
        }
        
        static SoAdaptiveHistogramEqualizationProcessing() {
            // Set before the native setup call, which throws while the flag is false.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
