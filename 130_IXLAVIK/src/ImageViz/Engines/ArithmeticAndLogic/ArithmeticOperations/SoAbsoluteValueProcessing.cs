/*
 * Wraps a native absolute-value engine as a managed SoImageVizEngine with one image input field
 * and one image output. The static constructor sets the class flag, forces the base types' static
 * constructors and then runs the native class setup. Both instance constructors refuse to run
 * while that flag is unset. The pointer constructor adopts an existing native object, builds the
 * managed field wrappers from that object's handle, and disposes itself if any step throws.
 */
namespace IXLAVIK.ImageViz.Engines.ArithmeticAndLogic.ArithmeticOperations {
    public partial class SoAbsoluteValueProcessing : SoImageVizEngine {
        private static bool classInitialized;
        /// <summary>
        /// Output wrapper for "outImage". It is built from this engine and the output's name, not
        /// from a native field address like the input.
        /// </summary>
        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outImage;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;

        /// <summary>
        /// Returns the wrapper created in InitializeManagedFields, the same instance on every read.
        /// After disposal it throws instead of handing out a wrapper whose native field may be
        /// gone.
        /// </summary>
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inImage {
            get {
                if (base.HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter field = this.m_inImage;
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
            Module1.amjv();
        }
        /// <summary>
        /// The base always receives ConstructorCommand.Managed whatever command is given. The
        /// native object is the one obj points to.
        /// </summary>
        protected internal unsafe SoAbsoluteValueProcessing(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand command) : 
                base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Managed) {
            bool succeeded = false;
            try {
                if ((classInitialized == false)) {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                void* pointer = obj.ToPointer();
                global::SoAbsoluteValueProcessing* nativeObject = ((global::SoAbsoluteValueProcessing*)(pointer));
                System.IntPtr handle = new System.IntPtr(((void*)(nativeObject)));
                // The handle must be set before InitializeManagedFields, which reads
                // UnmanagedHandle to look up each native field.
                base.SetUnmanagedHandle(handle, true);
                this.CandidateForStrongReference = true;
                this.InitializeManagedFields();
                succeeded = true;
            }
            finally {
                // Any exception above leaves succeeded false, so the half-built wrapper is
                // disposed before the exception continues to the caller.
                if ((succeeded == false)) {
                    this.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Declared new, not override, so only this class's constructor runs it. It wraps this
        /// class's fields first and then lets the base wrap its own.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outImage");
            // The string must match the native field name. SoFieldContainer_addField returns that
            // field's address, which the wrapper adopts.
            m_inImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }
        
        /// <summary>
        /// Builds only the managed side through the base. This constructor adopts no native object
        /// and creates no field wrappers.
        /// </summary>
        protected internal SoAbsoluteValueProcessing(IXLAVIK.Inventor.SoNetBase.ConstructorCommand command) : 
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

        /// <summary>
        /// Flag first, because NativeDerivedClassInit throws while it is false; SoNetBase and
        /// SoImageVizEngine are forced to initialise before the native call.
        /// </summary>
        static SoAbsoluteValueProcessing() {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoImageVizEngine).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
