namespace IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing {
    using System;
    using IXLAVIK;

    /// <summary>Sample an image by selecting evenly pixel/voxels along each dimension.</summary>
    public partial class SoSampleImageProcessing : SoImageVizEngine {
        /// <summary>
        /// This flag guards constructors and NativeDerivedClassInit. Only the static constructor
        /// sets it to true.
        /// </summary>
        private static bool classInitialized = false;
        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outImage;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
        /// <summary>
        /// Each component divides the matching input dimension. For example, factor (1, 2, 2) on a
        /// 100×150×200 image gives 100×75×100.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFVec3i32 m_sampleFactor;

        /// <summary>Compute mode.</summary>
        public IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes> computeMode {
            get {
                // The getter throws after disposal, like every accessor in this engine.
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_computeMode;
            }
        }

        /// <summary>Sample factor.</summary>
        /// <remarks>
        ///     <para>Each dimension of the output image will be equal to the corresponding dimension of the input image divided by the factor for this dimension.<br/> Example: for a 3D image with x dimension set to 100 pixels, y dimension set to 150 pixels and z dimension set to 200 pixels, factor = (1, 2, 2) will provide an output image with x dimension set to 100 pixels, y dimension set to 75 pixels, and z dimension set to 100 pixels.</para>
        /// </remarks>
        public IXLAVIK.Inventor.Fields.SoSFVec3i32 sampleFactor {
            get {
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_sampleFactor;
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
        /// This registers the native class. It throws unless the static constructor has already
        /// raised the flag.
        /// </summary>
        private static void NativeDerivedClassInit() {
            if (! classInitialized) { 
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            SoSampleImageProcessing.SoSampleImageProcessing_initClass();
        }

        /// <summary>
        /// This adopts an existing unmanaged object. The command parameter is ignored, and INIT is
        /// passed to the base.
        /// </summary>
        protected internal unsafe SoSampleImageProcessing(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c):base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.INIT) {
            bool _initialized = false;
            try {
                if (! classInitialized) { 
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                var p = obj.ToPointer();
                System.IntPtr ptr = new System.IntPtr(p);
                // The wrapper becomes owner of the handle.
                this.SetUnmanagedHandle(ptr, true);
                base.CandidateForStrongReference = true;
                // This runs only after the handle is set, since the field wrappers depend on it.
                InitializeManagedFields();
                _initialized = true;
            }
            finally {
                // A failure at any earlier step disposes the object instead of leaving a partly
                // built wrapper.
                if (! _initialized) {
                    this.Dispose(true);
                }
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            m_outImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outImage");
            m_inImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_computeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_sampleFactor = new IXLAVIK.Inventor.Fields.SoSFVec3i32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "sampleFactor")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// The command is forwarded to the base without setting a handle.
        /// </summary>
        protected internal SoSampleImageProcessing(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c):base(c) {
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

        /// <summary>
        /// The flag is set before the native init check reads it. SoNetBase's static constructor is
        /// run explicitly so the base is ready before registration.
        /// </summary>
        static SoSampleImageProcessing() {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            SoSampleImageProcessing.NativeDerivedClassInit();
        }
    }
}
