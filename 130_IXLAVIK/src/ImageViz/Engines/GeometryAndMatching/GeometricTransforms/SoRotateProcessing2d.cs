/*
 * Wraps a native 2D rotation engine and exposes its inputs (image, integer center, float angle,
 * precision mode) and its output image as managed field wrappers. The static constructor sets
 * classInitialized, forces the SoNetBase static constructor to run, then performs native class
 * setup. Both instance constructors throw unless that flag is set. The pointer constructor
 * attaches the native handle before calling InitializeManagedFields, which binds each input
 * wrapper to a native field found by its name string. Every property getter throws
 * ObjectDisposedException once HasDispose is true.
 */
namespace IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms {
    using System;
    using IXLAVIK;

    /// <summary>Rotate an image of a given precise angle in degrees.</summary>
    public partial class SoRotateProcessing2d : SoImageVizEngine {
        /// <summary>Precision mode.</summary>
        public enum PrecisionModes {
            /// <summary>
            /// Members take the values 0 and 1 in declaration order, so reordering them changes the
            /// number that precisionMode carries.
            /// </summary>
            NEARBY_PIXEL,
            INTERPOLATION
        }

        /// <summary>
        /// Only the static constructor sets this, and every instance constructor and
        /// NativeDerivedClassInit throws while it is still false.
        /// </summary>
        private static bool classInitialized = false;
        /// <summary>
        /// The output wrapper is built from this engine and a name string. The inputs are built
        /// from a pointer returned by SoFieldContainer_addField.
        /// </summary>
        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outImage;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;
        private IXLAVIK.Inventor.Fields.SoSFVec2i32 m_rotationCenter;
        private IXLAVIK.Inventor.Fields.SoSFFloat m_rotationAngle;
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoRotateProcessing2d.PrecisionModes> m_precisionMode;

        /// <summary>Input 2D image belonging to VF_BOOL, VF_UINT8, VF_UINT16, VF_INT16, VF_UINT32, VF_INT32, VF_FLOAT32, VF_CFLOAT32, VF_VEC2UINT8, VF_VEC2UINT16, VF_VEC2S16, VF_VEC2INT32, VF_VEC2F32, VF_VEC3UINT8, VF_VEC3UINT16, VF_VEC3S16, VF_VEC3INT32, VF_VEC3F32, VF_VEC4UINT8, VF_VEC4UINT16, VF_VEC4S16, VF_VEC4INT32, VF_VEC4F32 family.</summary>
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inImage {
            get {
                // This check runs on every read, so a disposed engine throws instead of returning
                // a wrapper tied to a released object.
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_inImage;
            }
        }

        /// <summary>Center of rotation.</summary>
        public IXLAVIK.Inventor.Fields.SoSFVec2i32 rotationCenter {
            get {
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_rotationCenter;
            }
        }

        /// <summary>Counter-clockwise rotation angle, in degrees (floating point extension).</summary>
        public IXLAVIK.Inventor.Fields.SoSFFloat rotationAngle {
            get {
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_rotationAngle;
            }
        }

        /// <summary>Precision mode.</summary>
        public IXLAVIK.Inventor.Fields.SoSFEnum<SoRotateProcessing2d.PrecisionModes> precisionMode {
            get {
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_precisionMode;
            }
        }

        /// <summary>Output 2D image belonging to VF_BOOL, VF_UINT8, VF_UINT16, VF_INT16, VF_UINT32, VF_INT32, VF_FLOAT32, VF_CFLOAT32, VF_VEC2UINT8, VF_VEC2UINT16, VF_VEC2S16, VF_VEC2INT32, VF_VEC2F32, VF_VEC3UINT8, VF_VEC3UINT16, VF_VEC3S16, VF_VEC3INT32, VF_VEC3F32, VF_VEC4UINT8, VF_VEC4UINT16, VF_VEC4S16, VF_VEC4INT32, VF_VEC4F32 family.</summary>
        public SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outImage {
            get {
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_outImage;
            }
        }

        /// <summary>
        /// Because of the classInitialized guard, native class setup runs only after the static
        /// constructor has raised the flag.
        /// </summary>
        private static void NativeDerivedClassInit() {
            if (! classInitialized) { 
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            SoRotateProcessing2d.SoRotateProcessing2d_initClass();
        }

        /// <summary>
        /// The base is always called with INIT, and the native pointer is attached in the body
        /// before any field wrapper is built.
        /// </summary>
        protected internal unsafe SoRotateProcessing2d(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c):base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.INIT) {
            bool _initialized = false;
            try {
                if (! classInitialized) { 
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                var p = obj.ToPointer();
                System.IntPtr ptr = new System.IntPtr(p);
                // This must run before InitializeManagedFields, which reads UnmanagedHandle for
                // every addField call.
                this.SetUnmanagedHandle(ptr, true);
                // Only this pointer-wrapping path sets the flag, and the command-only constructor
                // leaves it as the base set it.
                base.CandidateForStrongReference = true;
                InitializeManagedFields();
                _initialized = true;
            }
            finally {
                // If any step above threw, _initialized is still false, so Dispose(true) tears
                // down the partly built object before the exception propagates.
                if (! _initialized) {
                    this.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Declared with new, so it hides the base method rather than overriding it. It runs only
        /// when called through this type, as the pointer constructor does, and finishes by
        /// initializing the base's own fields.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outImage");
            // Each input binds by its string, so renaming the property or the m_ field leaves the
            // binding alone, but editing the string changes it.
            m_inImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_rotationCenter = new IXLAVIK.Inventor.Fields.SoSFVec2i32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "rotationCenter")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_rotationAngle = new IXLAVIK.Inventor.Fields.SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "rotationAngle")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_precisionMode = new IXLAVIK.Inventor.Fields.SoSFEnum<SoRotateProcessing2d.PrecisionModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "precisionMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Sets no handle and never calls InitializeManagedFields, so the getters return null on an
        /// object built only this way, unless the fields are filled later.
        /// </summary>
        protected internal SoRotateProcessing2d(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c):base(c) {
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

        static SoRotateProcessing2d() {
            // Must come before NativeDerivedClassInit, which throws while the flag is false.
            classInitialized = true;
            // Makes sure the SoNetBase static constructor has completed before this type's native
            // class setup runs.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            SoRotateProcessing2d.NativeDerivedClassInit();
        }
    }
}
