/*
 * Exposes a native engine that interlaces two frames into one image. An even-frame image, an
 * odd-frame image and a split mode go in, and the combined image comes out. The native-pointer
 * constructor stores the handle, binds each input wrapper by field name and builds the output from
 * this engine, and the getters return those wrappers until disposal. The static constructor sets
 * classInitialized and calls Module1.auof, and each instance constructor checks that flag before
 * doing anything else.
 */
namespace IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing {
    /// Interlaces two input images.
    /// The first image contains the even pixels of the output image. 
    /// The second one contains its odd pixels. 
    public partial class SoInterlaceFramesProcessing2d : SoImageVizEngine {
        /// The image with even indice pixels (even frame).
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inEvenImage;
        /// The image with odd indice pixels (odd frame).
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inOddImage;
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inEvenImage {
            get {
                // Like every getter here, it throws once disposed and otherwise returns the stored
                // wrapper, which is null if the fields were never bound.
                if (this.HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter retVal = this.m_inEvenImage;
                return retVal;
            }
        }
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inOddImage {
            get {
                if (this.HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter retVal = this.m_inOddImage;
                return retVal;
            }
        }
        /// The way this engine should behave.
        /// 
        /// Possible enumeration values are:
        /// SoInterlaceFramesProcessing2d.SplitModes.HALF_IMAGE
        /// SoInterlaceFramesProcessing2d.SplitModes.FULL_IMAGE
        private IXLAVIK.Inventor.Fields.SoSFEnum<SplitModes> m_splitMode;
        public IXLAVIK.Inventor.Fields.SoSFEnum<SplitModes> splitMode {
            get {
                if (this.HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFEnum<SplitModes> retVal = this.m_splitMode;
                return retVal;
            }
        }
        /// The complete image, resulting from the interlace of even and odd images.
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
        /// The way this engine should behave.
        public enum SplitModes {
            /// <summary>
            /// The splitMode field is typed by this enum, so these constants are what that field's
            /// values map to. Renumbering HALF_IMAGE or FULL_IMAGE changes which mode a given
            /// number selects.
            /// </summary>
            HALF_IMAGE = 0,
            FULL_IMAGE = 1,
        }
        private static bool classInitialized;
        private static void NativeDerivedClassInit() {
            // Passes when called from the static constructor, which sets the flag immediately
            // before.
            if (!classInitialized) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.auof();
        }
        /// Native constructor.
        protected internal unsafe SoInterlaceFramesProcessing2d(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : 
                base(ConstructorCommand.SkipConstructor) {
            bool __initFailed = true;
            try {
                if (!classInitialized) {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                // The pointer becomes the native SoInterlaceFramesProcessing2d and is wrapped
                // again. Storing it as the handle has to come before InitializeManagedFields.
                global::SoInterlaceFramesProcessing2d* ptr = (global::SoInterlaceFramesProcessing2d*)obj.ToPointer();
                System.IntPtr sptr = new System.IntPtr(ptr);
                this.SetUnmanagedHandle(sptr, true);
                this.CandidateForStrongReference = true;
                InitializeManagedFields();
                __initFailed = false;
            }
            finally {
                // Disposes the object if anything above threw.
                if (__initFailed) {
                    this.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Declared new, so a call through a base-typed reference reaches the base method instead.
        /// The constructor above calls this one directly.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_inEvenImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inEvenImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inOddImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inOddImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            // The split-mode wrapper is bound by name like the two image inputs, and is typed by
            // the nested SplitModes enum.
            m_splitMode = new IXLAVIK.Inventor.Fields.SoSFEnum<SplitModes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "splitMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outImage");
            // Runs after this class's four wrappers exist.
            base.InitializeManagedFields();
        }
        /// <summary>
        /// Sets no handle and binds no fields, so m_inEvenImage, m_inOddImage, m_splitMode and
        /// m_outImage stay null.
        /// </summary>
        protected internal SoInterlaceFramesProcessing2d(ConstructorCommand c) : 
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
        static SoInterlaceFramesProcessing2d() {
            // The flag is set first so the guard in NativeDerivedClassInit passes. SoNetBase is
            // then forced to initialise before Module1.auof runs.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
