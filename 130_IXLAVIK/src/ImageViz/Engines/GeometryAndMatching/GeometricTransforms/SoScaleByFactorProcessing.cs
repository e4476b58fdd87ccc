/*
 * Wraps a native engine that rescales an image by a single float factor, and exposes compute mode,
 * input image, scale factor, precision mode and output image as managed wrappers. Static
 * construction raises classInitialized, makes sure SoNetBase is statically initialized, and then
 * performs native class setup. The pointer constructor attaches the native handle first, because
 * InitializeManagedFields needs it to look up each input field by its name string. Every getter
 * throws ObjectDisposedException once the engine has been disposed.
 */
namespace IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms {
    using System;
    using IXLAVIK;

    /// <summary>Scale the input image dimensions by a given scale factor.</summary>
    public partial class SoScaleByFactorProcessing : SoImageVizEngine {
        /// <summary>Precision mode.</summary>
        public enum PrecisionModes {
            /// <summary>
            /// The three modes take the values 0, 1 and 2 in declaration order, so
            /// SPLINE_INTERPOLATION is 2. Inserting or reordering a member shifts these numbers.
            /// </summary>
            NEARBY_PIXEL,
            INTERPOLATION,
            SPLINE_INTERPOLATION
        }

        /// <summary>
        /// Only the static constructor sets this flag to true, and every constructor and
        /// NativeDerivedClassInit checks it.
        /// </summary>
        private static bool classInitialized = false;
        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outImage;
        /// <summary>
        /// Uses the ComputeModes enum declared on the SoImageVizEngine base, not an enum of this
        /// class.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;
        private IXLAVIK.Inventor.Fields.SoSFFloat m_scaleFactor;
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoScaleByFactorProcessing.PrecisionModes> m_precisionMode;

        /// <summary>Compute mode.</summary>
        public IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes> computeMode {
            get {
                // Guards each read, so no field wrapper is handed out after disposal.
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_computeMode;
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

        /// <summary>Scale factor.</summary>
        /// <remarks>
        ///     <para>Each dimension will be multiplied by the corresponding scale factor.</para>
        /// </remarks>
        public IXLAVIK.Inventor.Fields.SoSFFloat scaleFactor {
            get {
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_scaleFactor;
            }
        }

        /// <summary>Precision mode.</summary>
        public IXLAVIK.Inventor.Fields.SoSFEnum<SoScaleByFactorProcessing.PrecisionModes> precisionMode {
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
        /// Throws if called before the static constructor has raised classInitialized, and
        /// otherwise performs this type's native class setup.
        /// </summary>
        private static void NativeDerivedClassInit() {
            if (! classInitialized) { 
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            SoScaleByFactorProcessing.SoScaleByFactorProcessing_initClass();
        }

        /// <summary>
        /// The base always receives INIT here, and the native pointer is attached in the body.
        /// </summary>
        protected internal unsafe SoScaleByFactorProcessing(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c):base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.INIT) {
            bool _initialized = false;
            try {
                if (! classInitialized) { 
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                var p = obj.ToPointer();
                System.IntPtr ptr = new System.IntPtr(p);
                // Has to run before InitializeManagedFields, whose addField calls read
                // UnmanagedHandle.
                this.SetUnmanagedHandle(ptr, true);
                base.CandidateForStrongReference = true;
                // Builds all the field wrappers. If it throws, the finally block below disposes
                // the object.
                InitializeManagedFields();
                _initialized = true;
            }
            finally {
                // _initialized becomes true only after every step succeeds. Otherwise
                // Dispose(true) cleans up before the exception leaves the constructor.
                if (! _initialized) {
                    this.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Hidden with new, not overridden, so it runs only through this type. The base's own
        /// fields are initialized after the ones here.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outImage");
            // Every input binds to its native field by the string passed here, so the string, not
            // the C# name, decides which field a property controls.
            m_computeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_scaleFactor = new IXLAVIK.Inventor.Fields.SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "scaleFactor")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_precisionMode = new IXLAVIK.Inventor.Fields.SoSFEnum<SoScaleByFactorProcessing.PrecisionModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "precisionMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Sets no handle and builds no wrappers, so the getters return null on an object made only
        /// by this path.
        /// </summary>
        protected internal SoScaleByFactorProcessing(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c):base(c) {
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

        static SoScaleByFactorProcessing() {
            // Has to be set before NativeDerivedClassInit, which throws while the flag is false.
            classInitialized = true;
            // Runs SoNetBase's static constructor first, if it has not already run, before native
            // class setup for this type.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            SoScaleByFactorProcessing.NativeDerivedClassInit();
        }
    }
}
