/*
 * Wraps a native engine that resamples an image to a requested integer size, and exposes compute
 * mode, a three-component target size, input image, precision mode and output image as managed
 * wrappers. The static constructor raises classInitialized, makes sure SoNetBase is statically
 * initialized, and then performs native class setup. The pointer constructor attaches the native
 * handle and then binds each input wrapper to a native field looked up by name. Each getter throws
 * ObjectDisposedException after disposal.
 */
namespace IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms {
    using System;
    using IXLAVIK;

    /// <summary>Scale the input image to the desired size.</summary>
    public partial class SoScaleImageToSizeProcessing : SoImageVizEngine {
        /// <summary>Precision mode.</summary>
        public enum PrecisionModes {
            /// <summary>
            /// Declaration order gives the values 0, 1 and 2, so any reordering changes the number
            /// stored in precisionMode.
            /// </summary>
            NEARBY_PIXEL,
            INTERPOLATION,
            SPLINE_INTERPOLATION
        }

        /// <summary>
        /// Only the static constructor sets this. Until then every instance constructor and
        /// NativeDerivedClassInit throws.
        /// </summary>
        private static bool classInitialized = false;
        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outImage;

        private IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
        /// <summary>
        /// Holds three 32-bit integer components, one per dimension of the target size.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFVec3i32 m_imageSize;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoScaleImageToSizeProcessing.PrecisionModes> m_precisionMode;

        /// <summary>Compute mode.</summary>
        public IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes> computeMode {
            get {
                // Checked on every read, so a disposed engine throws instead of returning a stale
                // wrapper.
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_computeMode;
            }
        }

        /// <summary>New image size.</summary>
        public IXLAVIK.Inventor.Fields.SoSFVec3i32 imageSize {
            get {
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_imageSize;
            }
        }

        /// <summary>Input 2D/3D image belonging to VF_BOOL, VF_UINT8, VF_UINT16, VF_INT16, VF_UINT32, VF_INT32, VF_FLOAT32, VF_CFLOAT32, VF_VEC2UINT8, VF_VEC2UINT16, VF_VEC2S16, VF_VEC2INT32, VF_VEC2F32, VF_VEC3UINT8, VF_VEC3UINT16, VF_VEC3S16, VF_VEC3INT32, VF_VEC3F32, VF_VEC4UINT8, VF_VEC4UINT16, VF_VEC4S16, VF_VEC4INT32, VF_VEC4F32 family.</summary>
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inImage {
            get {
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_inImage;
            }
        }

        /// <summary>Precision mode.</summary>
        public IXLAVIK.Inventor.Fields.SoSFEnum<SoScaleImageToSizeProcessing.PrecisionModes> precisionMode {
            get {
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_precisionMode;
            }
        }

        /// <summary>Output 2D/3D image belonging to VF_BOOL, VF_UINT8, VF_UINT16, VF_INT16, VF_UINT32, VF_INT32, VF_FLOAT32, VF_CFLOAT32, VF_VEC2UINT8, VF_VEC2UINT16, VF_VEC2S16, VF_VEC2INT32, VF_VEC2F32, VF_VEC3UINT8, VF_VEC3UINT16, VF_VEC3S16, VF_VEC3INT32, VF_VEC3F32, VF_VEC4UINT8, VF_VEC4UINT16, VF_VEC4S16, VF_VEC4INT32, VF_VEC4F32 family.</summary>
        public SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outImage {
            get {
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_outImage;
            }
        }

        /// <summary>
        /// The classInitialized check ensures this setup runs only after the static constructor has
        /// started and raised the flag.
        /// </summary>
        private static void NativeDerivedClassInit() {
            if (! classInitialized) { 
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            SoScaleImageToSizeProcessing.SoScaleImageToSizeProcessing_initClass();
        }

        /// <summary>
        /// Passes INIT to the base and attaches the native pointer in the body, before any wrappers
        /// exist.
        /// </summary>
        protected internal unsafe SoScaleImageToSizeProcessing(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c):base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.INIT) {
            bool _initialized = false;
            try {
                if (! classInitialized) { 
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                var p = obj.ToPointer();
                System.IntPtr ptr = new System.IntPtr(p);
                // Must precede InitializeManagedFields, because each addField call there
                // dereferences UnmanagedHandle.
                this.SetUnmanagedHandle(ptr, true);
                base.CandidateForStrongReference = true;
                // If a field lookup throws, _initialized stays false and the finally block
                // disposes the object.
                InitializeManagedFields();
                _initialized = true;
            }
            finally {
                // Runs only on failure, tearing down the partly built object while the exception
                // continues to the caller.
                if (! _initialized) {
                    this.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Declared with new, so it hides the base method and runs only through this type. It
        /// initializes the base's fields last.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outImage");
            m_computeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            // The name string passed here decides which native field imageSize binds to. Renaming
            // the property alone does not change the binding.
            m_imageSize = new IXLAVIK.Inventor.Fields.SoSFVec3i32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "imageSize")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_precisionMode = new IXLAVIK.Inventor.Fields.SoSFEnum<SoScaleImageToSizeProcessing.PrecisionModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "precisionMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Sets neither the handle nor the wrappers, so the properties return null for an object
        /// built only this way, unless InitializeManagedFields is called later.
        /// </summary>
        protected internal SoScaleImageToSizeProcessing(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c):base(c) {
            bool _initialized = false;
            try {
                if (! classInitialized) {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                _initialized = true;
            }
            finally {
                if (! _initialized) {
                    this.Dispose(true);
                }
            }
        }

        static SoScaleImageToSizeProcessing() {
            // Must be set before NativeDerivedClassInit, which throws while the flag is false.
            classInitialized = true;
            // Makes sure SoNetBase's static constructor has completed before this type's native
            // class setup.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            SoScaleImageToSizeProcessing.NativeDerivedClassInit();
        }
    }
}
