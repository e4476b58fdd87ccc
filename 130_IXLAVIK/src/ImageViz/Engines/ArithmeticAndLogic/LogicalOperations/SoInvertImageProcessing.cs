/*
 * Wraps a native invert engine so managed code can reach its image input, its bit-number parameter
 * and its image output as field objects. The native-pointer constructor stores the handle, and
 * then InitializeManagedFields binds one wrapper per field by name. The getters return those
 * wrappers from then until disposal. The static constructor sets classInitialized, makes sure
 * SoNetBase is initialised and calls into Module1, and each instance constructor refuses to go on
 * while that flag is false.
 */
namespace IXLAVIK.ImageViz.Engines.ArithmeticAndLogic.LogicalOperations {
    /// Invert bits from the input image.
    public partial class SoInvertImageProcessing : SoImageVizEngine {
        /// The image to invert.
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inImage {
            get {
                // After disposal every getter here throws instead of returning its stored wrapper.
                // On an object built through the command constructor the wrapper is still null.
                if (this.HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter retVal = this.m_inImage;
                return retVal;
            }
        }
        /// The bit number parameter.
        private IXLAVIK.Inventor.Fields.SoSFInt32 m_bitNumber;
        public IXLAVIK.Inventor.Fields.SoSFInt32 bitNumber {
            get {
                if (this.HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFInt32 retVal = this.m_bitNumber;
                return retVal;
            }
        }
        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outImage;
        public SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outImage {
            get {
                if (this.HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> retVal = this.m_outImage;
                return retVal;
            }
        }
        private static bool classInitialized;
        /// <summary>
        /// This is called from the static constructor after the flag is set, so the guard passes on
        /// that path before control goes to Module1.aupn.
        /// </summary>
        private static void NativeDerivedClassInit() {
            if (!classInitialized) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.aupn();
        }
        /// Native constructor.
        protected internal unsafe SoInvertImageProcessing(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : 
                base(ConstructorCommand.SkipConstructor) {
            bool __initFailed = true;
            try {
                if (!classInitialized) {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                // The pointer is reinterpreted as the native type of the same name. The handle
                // must be stored before InitializeManagedFields, because its field lookups all
                // read UnmanagedHandle.
                global::SoInvertImageProcessing* ptr = (global::SoInvertImageProcessing*)obj.ToPointer();
                System.IntPtr sptr = new System.IntPtr(ptr);
                this.SetUnmanagedHandle(sptr, true);
                this.CandidateForStrongReference = true;
                InitializeManagedFields();
                __initFailed = false;
            }
            finally {
                // A throw anywhere above, including the flag check, leaves __initFailed true, so
                // the partly built object is disposed before the exception escapes.
                if (__initFailed) {
                    this.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Declared with new, so it hides rather than overrides the base method. This class's
        /// fields are bound first and the base version runs last.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_inImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_bitNumber = new IXLAVIK.Inventor.Fields.SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "bitNumber")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outImage");
            base.InitializeManagedFields();
        }
        /// <summary>
        /// Forwards the command to the base and binds no handle or fields, so m_inImage,
        /// m_bitNumber and m_outImage are still null when it returns.
        /// </summary>
        protected internal SoInvertImageProcessing(ConstructorCommand c) : 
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
        /// The flag is set first because NativeDerivedClassInit checks it. RunClassConstructor
        /// makes sure the SoNetBase type initializer has run before Module1.aupn is called.
        /// </summary>
        static SoInvertImageProcessing() {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
