/*
 * Wraps a native 3D rotation engine and exposes an input image, three float angles (X, Y and Z), a
 * precision mode and an output image as managed field wrappers. The static constructor raises
 * classInitialized, forces SoNetBase's static constructor to run, and then performs native class
 * setup. Instance constructors throw if the flag is not set. The pointer constructor attaches the
 * native handle and then builds each input wrapper by looking up a native field by name through
 * SoFieldContainer_addField. Every getter rejects use after disposal with ObjectDisposedException.
 */
namespace IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms {
    using System;
    using IXLAVIK;

    /// <summary>Rotate an image of a given precise angle in degrees.</summary>
    public partial class SoRotateProcessing3d : SoImageVizEngine {
        /// <summary>Precision mode.</summary>
        public enum PrecisionModes {
            /// <summary>
            /// Declaration order gives NEARBY_PIXEL the value 0 and INTERPOLATION the value 1, and
            /// the precisionMode field stores these values.
            /// </summary>
            NEARBY_PIXEL,
            INTERPOLATION
        }

        /// <summary>
        /// Raised only in the static constructor, and checked by both instance constructors and by
        /// NativeDerivedClassInit.
        /// </summary>
        private static bool classInitialized = false;
        /// <summary>
        /// Built from the engine and the name "outImage", not from an addField pointer like the
        /// inputs.
        /// </summary>
        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outImage;
        /// <summary>
        /// The three angle fields are independent SoSFFloat wrappers, each bound by its own name
        /// string ("rotationAngleX", "rotationAngleY" or "rotationAngleZ").
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFFloat m_rotationAngleZ;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;
        private IXLAVIK.Inventor.Fields.SoSFFloat m_rotationAngleX;
        private IXLAVIK.Inventor.Fields.SoSFFloat m_rotationAngleY;
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoRotateProcessing3d.PrecisionModes> m_precisionMode;

        /// <summary>Input 3D image belonging to VF_BOOL, VF_UINT8, VF_UINT16, VF_INT16, VF_UINT32, VF_INT32, VF_FLOAT32, VF_CFLOAT32, VF_VEC2UINT8, VF_VEC2UINT16, VF_VEC2S16, VF_VEC2INT32, VF_VEC2F32, VF_VEC3UINT8, VF_VEC3UINT16, VF_VEC3S16, VF_VEC3INT32, VF_VEC3F32, VF_VEC4UINT8, VF_VEC4UINT16, VF_VEC4S16, VF_VEC4INT32, VF_VEC4F32 family.</summary>
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inImage {
            get {
                // Every getter repeats this guard, so after disposal no field wrapper can be
                // obtained through the public surface.
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_inImage;
            }
        }

        /// <summary>Counter-clockwise rotation angle in degrees along X axis (floating point extension).</summary>
        public IXLAVIK.Inventor.Fields.SoSFFloat rotationAngleX {
            get {
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_rotationAngleX;
            }
        }

        /// <summary>Counter-clockwise rotation angle in degrees along Y axis (floating point extension).</summary>
        public IXLAVIK.Inventor.Fields.SoSFFloat rotationAngleY {
            get {
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_rotationAngleY;
            }
        }

        /// <summary>Counter-clockwise rotation angle in degrees along Z axis (floating point extension).</summary>
        public IXLAVIK.Inventor.Fields.SoSFFloat rotationAngleZ {
            get {
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_rotationAngleZ;
            }
        }

        /// <summary>Precision mode.</summary>
        public IXLAVIK.Inventor.Fields.SoSFEnum<SoRotateProcessing3d.PrecisionModes> precisionMode {
            get {
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_precisionMode;
            }
        }

        /// <summary>Output 3D image belonging to VF_BOOL, VF_UINT8, VF_UINT16, VF_INT16, VF_UINT32, VF_INT32, VF_FLOAT32, VF_CFLOAT32, VF_VEC2UINT8, VF_VEC2UINT16, VF_VEC2S16, VF_VEC2INT32, VF_VEC2F32, VF_VEC3UINT8, VF_VEC3UINT16, VF_VEC3S16, VF_VEC3INT32, VF_VEC3F32, VF_VEC4UINT8, VF_VEC4UINT16, VF_VEC4S16, VF_VEC4INT32, VF_VEC4F32 family.</summary>
        public SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outImage {
            get {
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_outImage;
            }
        }

        /// <summary>
        /// Throws unless the static constructor has already set classInitialized. Only after that
        /// check does it perform native class setup.
        /// </summary>
        private static void NativeDerivedClassInit() {
            if (! classInitialized) { 
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            SoRotateProcessing3d.SoRotateProcessing3d_initClass();
        }

        /// <summary>
        /// Always calls the base with INIT, then takes ownership of the native pointer in the body.
        /// </summary>
        protected internal unsafe SoRotateProcessing3d(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c):base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.INIT) {
            bool _initialized = false;
            try {
                if (! classInitialized) { 
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                var p = obj.ToPointer();
                System.IntPtr ptr = new System.IntPtr(p);
                // InitializeManagedFields dereferences UnmanagedHandle, so the handle has to be
                // set here before that call.
                this.SetUnmanagedHandle(ptr, true);
                // Set only on the pointer-wrapping path, and before the field wrappers are
                // created.
                base.CandidateForStrongReference = true;
                InitializeManagedFields();
                _initialized = true;
            }
            finally {
                // Any exception before _initialized = true leaves the flag false, so Dispose(true)
                // runs and the exception still propagates to the caller.
                if (! _initialized) {
                    this.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Hides the base method with new instead of overriding it, so only calls made through this
        /// type reach it, and the base's fields are initialized after this class's own.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outImage");
            // Each angle is bound by its own name string. Swapping the strings on these lines
            // would silently swap which axis a property controls.
            m_rotationAngleZ = new IXLAVIK.Inventor.Fields.SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "rotationAngleZ")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_rotationAngleX = new IXLAVIK.Inventor.Fields.SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "rotationAngleX")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_rotationAngleY = new IXLAVIK.Inventor.Fields.SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "rotationAngleY")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_precisionMode = new IXLAVIK.Inventor.Fields.SoSFEnum<SoRotateProcessing3d.PrecisionModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "precisionMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Leaves the native handle and all m_ fields unset, so on this path the properties return
        /// null unless InitializeManagedFields is called later.
        /// </summary>
        protected internal SoRotateProcessing3d(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c):base(c) {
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

        static SoRotateProcessing3d() {
            // Must precede NativeDerivedClassInit, which throws while this flag is false.
            classInitialized = true;
            // Makes sure SoNetBase's static constructor has finished before native class setup for
            // this type runs.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            SoRotateProcessing3d.NativeDerivedClassInit();
        }
    }
}
