/*
 * Wraps a native engine with two image input fields, inImage and inMaskImage, and an image output,
 * outImage. The output's type arguments are the image field type SoSFImageDataAdapter and the
 * image node type SoImageDataAdapter. Start-up follows a fixed order: the static constructor sets
 * classInitialized, runs SoNetBase's static constructor and then the native initClass, and
 * instance constructors throw if the flag is unset. The pointer constructor attaches the native
 * handle and then builds the wrappers that the disposal-checked getters return.
 */
namespace IXLAVIK.ImageViz.Engines.ImageFiltering.GrayscaleTransforms
{
    using IXLAVIK;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.ImageViz.Fields;
    using IXLAVIK.ImageViz.Nodes.Images;
    using IXLAVIK.ImageViz.Nodes.Analysis;
    using System;
    using System.Runtime.CompilerServices;
    using System.Security;

    public partial class SoBackgroundImageProcessing2d : SoImageVizEngine {
        
        /// <summary>
        /// Output wrapper made from this engine and "outImage"; it carries both the field type and
        /// the node type as type arguments rather than an analysis detail.
        /// </summary>
        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outImage;
        
        /// <summary>
        /// Checked by NativeDerivedClassInit and both instance constructors before they do anything
        /// else.
        /// </summary>
        private static bool classInitialized;
        
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;
        
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inMaskImage;
        
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inImage {
            get {
                // Same guard for all three getters: throw ObjectDisposedException after disposal,
                // otherwise return the stored wrapper, the same object on every call.
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter c = this.m_inImage;
                return c;
            }
        }
        
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inMaskImage {
            get {
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter c = this.m_inMaskImage;
                return c;
            }
        }
        
        public SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outImage {
            get {
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> c = this.m_outImage;
                return c;
            }
        }
        
        private static void NativeDerivedClassInit() {
            if (!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            // Guarded by the check above, so native setup only follows the static constructor's
            // flag assignment.
            NativeMethods.SoBackgroundImageProcessing2d_initClass();
        }
        
        /// <summary>
        /// Wraps an existing native object: the base is constructed Disabled and obj becomes the
        /// handle here.
        /// </summary>
        protected internal unsafe SoBackgroundImageProcessing2d(IntPtr obj, ConstructorCommand c) : 
                base(ConstructorCommand.Disabled) {
            bool flag = false;
            try {
                if (!classInitialized) {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                System.IntPtr unmanagedHandle;
                void* native = obj.ToPointer();
                unmanagedHandle = new System.IntPtr(native);
                // Handle first: InitializeManagedFields reads UnmanagedHandle in both of its
                // addField calls.
                SetUnmanagedHandle(unmanagedHandle, true);
                CandidateForStrongReference = true;
                this.InitializeManagedFields();
                flag = true;
            }
            finally {
                // Runs only when a step above threw; the partly built instance is disposed and the
                // exception carries on.
                if (!flag) {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// A new member, not an override; invoked directly by the pointer constructor, it builds
        /// the output and the two input wrappers and then runs the base version.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outImage");
            // The input wrapper comes from the pointer addField returns for the native handle and
            // the name "inImage".
            m_inImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inMaskImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inMaskImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }
        
        /// <summary>
        /// This body checks the static flag and nothing else; no handle or wrappers are created
        /// here.
        /// </summary>
        protected internal SoBackgroundImageProcessing2d(ConstructorCommand c) : 
                base(c) {
            bool flag = false;
            try {
                if (!classInitialized) {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                flag = true;
            }
            finally {
                if (!flag) {
                    Dispose(true);
                }
            }
        }
        
        static SoBackgroundImageProcessing2d() {
            // Set first, since NativeDerivedClassInit at the end throws otherwise.
            classInitialized = true;
            // Runs SoNetBase's static constructor before the native setup call.
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
