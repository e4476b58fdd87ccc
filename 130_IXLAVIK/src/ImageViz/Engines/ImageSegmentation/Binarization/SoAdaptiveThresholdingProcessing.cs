/*
 * Wraps a native adaptive thresholding engine as a managed SoImageVizEngine. It has a gray image
 * input and an object image input, low and high measure fields, a measure-attributes field, a
 * compute mode, and a binary image output. The static constructor sets the class flag, forces
 * SoNetBase's static constructor and runs the native class setup. Both instance constructors check
 * that flag first. The pointer constructor adopts an existing native object, wraps every field by
 * its native name through that object's handle, and then lets the base wrap its own fields; an
 * exception anywhere disposes the partly built object.
 */
namespace IXLAVIK.ImageViz.Engines.ImageSegmentation.Binarization {
    public partial class SoAdaptiveThresholdingProcessing : SoImageVizEngine {
        /// <summary>
        /// High measure field. It is a separate native field from m_measureLow, and nothing in this
        /// wrapper compares or orders the two.
        /// </summary>
        private IXLAVIK.ImageViz.Fields.SoSFDataMeasure m_measureHigh;
        /// <summary>
        /// Single field of type SoSFDataMeasureAttributes, wrapped from the native field named
        /// "measureAttributes".
        /// </summary>
        private IXLAVIK.ImageViz.Fields.SoSFDataMeasureAttributes m_measureAttributes;
        private static bool classInitialized;
        /// <summary>
        /// The only output here. Unlike the inputs it is built from this engine and the name
        /// "outBinaryImage", not from a field address.
        /// </summary>
        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outBinaryImage;
        /// <summary>
        /// Second image input, distinct from m_inGrayImage. Each is wrapped from its own native
        /// field.
        /// </summary>
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inObjectImage;
        /// <summary>
        /// Takes SoImageVizEngine.ComputeModes values 0 to 2 (MODE_2D, MODE_3D, MODE_AUTO).
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
        private IXLAVIK.ImageViz.Fields.SoSFDataMeasure m_measureLow;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inGrayImage;

        /// <summary>
        /// Every getter in this class follows one pattern. It throws ObjectDisposedException once
        /// HasDispose is set, and otherwise returns the wrapper stored by InitializeManagedFields,
        /// so repeated reads give the same object.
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

        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inObjectImage {
            get {
                if (base.HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter field = this.m_inObjectImage;
                return field;
            }
        }

        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inGrayImage {
            get {
                if (base.HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter field = this.m_inGrayImage;
                return field;
            }
        }

        /// <summary>
        /// The low and high measures have separate getters over separate wrappers. Setting one does
        /// not touch the other.
        /// </summary>
        public IXLAVIK.ImageViz.Fields.SoSFDataMeasure measureLow {
            get {
                if (base.HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.ImageViz.Fields.SoSFDataMeasure field = this.m_measureLow;
                return field;
            }
        }

        public IXLAVIK.ImageViz.Fields.SoSFDataMeasureAttributes measureAttributes {
            get {
                if (base.HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.ImageViz.Fields.SoSFDataMeasureAttributes field = this.m_measureAttributes;
                return field;
            }
        }

        public IXLAVIK.ImageViz.Fields.SoSFDataMeasure measureHigh {
            get {
                if (base.HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.ImageViz.Fields.SoSFDataMeasure field = this.m_measureHigh;
                return field;
            }
        }

        public SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outBinaryImage {
            get {
                if (base.HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> field = this.m_outBinaryImage;
                return field;
            }
        }
        private static void NativeDerivedClassInit() {
            if ((classInitialized == false)) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.ammn();
        }
        /// <summary>
        /// The base always gets ConstructorCommand.Managed. The native object comes only from obj.
        /// </summary>
        protected internal unsafe SoAdaptiveThresholdingProcessing(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand command) : 
                base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Managed) {
            bool succeeded = false;
            try {
                if ((classInitialized == false)) {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                void* pointer = obj.ToPointer();
                global::SoAdaptiveThresholdingProcessing* nativeObject = ((global::SoAdaptiveThresholdingProcessing*)(pointer));
                System.IntPtr handle = new System.IntPtr(((void*)(nativeObject)));
                // Must precede InitializeManagedFields, whose field lookups all dereference
                // UnmanagedHandle.
                base.SetUnmanagedHandle(handle, true);
                this.CandidateForStrongReference = true;
                this.InitializeManagedFields();
                succeeded = true;
            }
            finally {
                if ((succeeded == false)) {
                    // Runs only when a step above threw. It releases what was built, and the
                    // original exception still reaches the caller.
                    this.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Hides the base method, so only this class's pointer constructor runs it. The seven
        /// wrappers are built first and the base chain runs last.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            // Each string must match a native field name. The address returned by
            // SoFieldContainer_addField becomes that wrapper's handle.
            m_measureHigh = new IXLAVIK.ImageViz.Fields.SoSFDataMeasure(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "measureHigh")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_measureAttributes = new IXLAVIK.ImageViz.Fields.SoSFDataMeasureAttributes(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "measureAttributes")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outBinaryImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outBinaryImage");
            m_inObjectImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inObjectImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_computeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_measureLow = new IXLAVIK.ImageViz.Fields.SoSFDataMeasure(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "measureLow")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inGrayImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inGrayImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }
        
        /// <summary>
        /// Managed-only construction through the base. This constructor adopts no native object and
        /// builds none of the seven wrappers.
        /// </summary>
        protected internal SoAdaptiveThresholdingProcessing(IXLAVIK.Inventor.SoNetBase.ConstructorCommand command) : 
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
        
        static SoAdaptiveThresholdingProcessing() {
            // Set first because NativeDerivedClassInit throws while the flag is false. SoNetBase's
            // static constructor is forced before the native call.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
