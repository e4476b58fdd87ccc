/*
 * Wraps a native engine that writes a 2D image into one slice of a 3D volume, and exposes the two
 * input images, the axis, the integer plane index and the output volume as managed wrappers. The
 * static constructor sets classInitialized, forces SoNetBase's static constructor to run, and then
 * performs native class setup. The pointer constructor attaches the native handle before
 * InitializeManagedFields binds each input to a native field by name. Every getter throws
 * ObjectDisposedException once the engine is disposed.
 */
namespace IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing {
    using System;
    using IXLAVIK;

    /// <summary>Replace the volume slice along the input axis by a 2D image.</summary>
    public partial class SoSetPlaneToVolumeProcessing3d : SoImageVizEngine {
        /// <summary>Axis</summary>
        public enum AxisSelections {
            /// <summary>
            /// The axes take the values 0, 1 and 2 in declaration order, so Z_AXIS is 2. Reordering
            /// them changes which axis a stored number selects.
            /// </summary>
            X_AXIS,
            Y_AXIS,
            Z_AXIS
        }

        /// <summary>
        /// Raised only by the static constructor, and checked by every constructor and by
        /// NativeDerivedClassInit.
        /// </summary>
        private static bool classInitialized = false;
        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outImage;
        /// <summary>
        /// A signed 32-bit index, paired with axisSelection to choose the slice.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFInt32 m_planeIndex;
        /// <summary>
        /// The two inputs are bound separately by the names "inImage1" and "inImage2", so
        /// exchanging those strings would swap which image plays which role.
        /// </summary>
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage1;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage2;
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoSetPlaneToVolumeProcessing3d.AxisSelections> m_axisSelection;

        /// <summary>2D image belonging to VF_BOOL, VF_UINT8, VF_UINT16, VF_INT16, VF_UINT32, VF_INT32, VF_FLOAT32 or VF_CFLOAT32 family.</summary>
        /// <remarks>
        ///     <para>The 2D resulting should have the same family as the 3D image.</para>
        /// </remarks>
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inImage1 {
            get {
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_inImage1;
            }
        }

        /// <summary>3D image belonging to VF_BOOL, VF_UINT8, VF_UINT16, VF_INT16, VF_UINT32, VF_INT32, VF_FLOAT32 or VF_CFLOAT32 family.</summary>
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inImage2 {
            get {
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_inImage2;
            }
        }

        /// <summary>Axis</summary>
        public IXLAVIK.Inventor.Fields.SoSFEnum<SoSetPlaneToVolumeProcessing3d.AxisSelections> axisSelection {
            get {
                // Guards every read, so the public properties never return wrappers from a
                // disposed engine.
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_axisSelection;
            }
        }

        /// <summary>Index of the volume slice along the input axis.</summary>
        public IXLAVIK.Inventor.Fields.SoSFInt32 planeIndex {
            get {
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_planeIndex;
            }
        }

        /// <summary>3D output image.</summary>
        /// <remarks>
        ///     <para>The 2D image is added in the 3D image at the given axis and plane index.</para>
        /// </remarks>
        public SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outImage {
            get {
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_outImage;
            }
        }

        /// <summary>
        /// Performs native class setup only after confirming the static constructor has raised
        /// classInitialized, and throws otherwise.
        /// </summary>
        private static void NativeDerivedClassInit() {
            if (! classInitialized) { 
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            SoSetPlaneToVolumeProcessing3d.SoSetPlaneToVolumeProcessing3d_initClass();
        }

        /// <summary>
        /// The base always gets INIT, and this constructor attaches the native pointer itself.
        /// </summary>
        protected internal unsafe SoSetPlaneToVolumeProcessing3d(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c):base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.INIT) {
            bool _initialized = false;
            try {
                if (! classInitialized) { 
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                var p = obj.ToPointer();
                System.IntPtr ptr = new System.IntPtr(p);
                // InitializeManagedFields reads UnmanagedHandle for each addField call, so the
                // handle must be set first.
                this.SetUnmanagedHandle(ptr, true);
                base.CandidateForStrongReference = true;
                InitializeManagedFields();
                _initialized = true;
            }
            finally {
                if (! _initialized) {
                    // Reached only if a step threw. Disposal runs before the exception propagates
                    // out of the constructor.
                    this.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Uses new to hide the base method, so only calls through this type reach it. Base fields
        /// are initialized after the wrappers here.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outImage");
            // Binds planeIndex by its string. The native field is found by name, not by the C#
            // identifier.
            m_planeIndex = new IXLAVIK.Inventor.Fields.SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "planeIndex")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage1 = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage1")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage2 = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage2")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_axisSelection = new IXLAVIK.Inventor.Fields.SoSFEnum<SoSetPlaneToVolumeProcessing3d.AxisSelections>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "axisSelection")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Attaches no handle and builds no wrappers, so the getters return null on objects made
        /// only through this path.
        /// </summary>
        protected internal SoSetPlaneToVolumeProcessing3d(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c):base(c) {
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

        static SoSetPlaneToVolumeProcessing3d() {
            // Must precede NativeDerivedClassInit, which throws while this flag is false.
            classInitialized = true;
            // Makes sure SoNetBase is statically initialized before native class setup for this
            // type.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            SoSetPlaneToVolumeProcessing3d.NativeDerivedClassInit();
        }
    }
}
