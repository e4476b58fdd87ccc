/*
 * Wraps a native watershed-based object separation engine for binary images. It exposes compute
 * mode, 3D neighborhood, algorithm mode, separation mode, an integer contrast value and the input
 * image, plus an output separation image, as managed wrappers. The static constructor raises
 * classInitialized, forces SoNetBase's static constructor to run, and then performs native class
 * setup. The public parameterless constructor creates the native object by class name and passes
 * its pointer to the protected constructor. That constructor attaches the handle and then binds
 * each input to a native field by name. Every getter throws ObjectDisposedException after
 * disposal.
 */
namespace IXLAVIK.ImageViz.Engines.ImageSegmentation.SeparatingAndFilling {
    using System;
    using IXLAVIK;

    /// <summary>Separates connected objects of a binary image by a watershed computation.</summary>
    public partial class SoSeparateObjectsProcessing : SoImageVizEngine {
        /// <summary> VW_SEPARATE_OBJECTS_ALGO_repeatable or VW_SEPARATE_OBJECTS_ALGO_fast mode</summary>
        public enum AlgorithmModes {
            /// <summary>
            /// REPEATABLE is 0 and FAST is 1 by declaration order, so reordering them changes the
            /// value algorithmMode carries.
            /// </summary>
            REPEATABLE,
            FAST
        }

        /// <summary> Virtual watershed computation mode</summary>
        public enum SeparationModes {
            /// <summary>
            /// The five modes take the values 0 through 4 in declaration order, so
            /// CONTIGUOUS_OBJECTS is 4. Inserting a member in the middle shifts every later value.
            /// </summary>
            SEPARATED_OBJECTS,
            WATERSHED_RIDGES,
            SEPARATED_BASINS,
            CONTIGUOUS_BASINS,
            CONTIGUOUS_OBJECTS
        }

        /// <summary>
        /// Set only by the static constructor. Both instance constructors and
        /// NativeDerivedClassInit throw while it is false.
        /// </summary>
        private static bool classInitialized = false;
        /// <summary>
        /// A signed 32-bit value, bound to the native field named "contrastValue".
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFInt32 m_contrastValue;
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoSeparateObjectsProcessing.AlgorithmModes> m_algorithmMode;
        /// <summary>
        /// The only output. It is built from this engine and a name, not from an addField pointer
        /// like the inputs.
        /// </summary>
        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outSeparationImage;
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.Neighborhood3ds> m_neighborhood3d;
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoSeparateObjectsProcessing.SeparationModes> m_separationMode;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inBinaryImage;

        /// <summary>Compute mode.</summary>
        public IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes> computeMode {
            get {
                // Each getter repeats this guard, so no wrapper leaves a disposed engine.
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_computeMode;
            }
        }

        /// <summary>Connexity</summary>
        public IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.Neighborhood3ds> neighborhood3d {
            get {
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_neighborhood3d;
            }
        }

        /// <summary>Input 2D/3D binary image belonging to family VF_UINT8 or VF_UINT16.</summary>
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inBinaryImage {
            get {
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_inBinaryImage;
            }
        }

        /// <summary>Virtual watershed computation mode</summary>
        public IXLAVIK.Inventor.Fields.SoSFEnum<SoSeparateObjectsProcessing.SeparationModes> separationMode {
            get {
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_separationMode;
            }
        }

        /// <summary> VW_SEPARATE_OBJECTS_ALGO_repeatable or VW_SEPARATE_OBJECTS_ALGO_fast mode</summary>
        public IXLAVIK.Inventor.Fields.SoSFEnum<SoSeparateObjectsProcessing.AlgorithmModes> algorithmMode {
            get {
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_algorithmMode;
            }
        }

        /// <summary> Contrast value defines the minimal depth of watershed ridgeline in VW_SEPARATE_OBJECTS_MODE_watershedRidges mode.</summary>
        public IXLAVIK.Inventor.Fields.SoSFInt32 contrastValue {
            get {
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_contrastValue;
            }
        }

        /// <summary>Output 2D/3D separation image.</summary>
        /// <remarks>
        ///     <para> The output image receives watershed regions separated by watershed ridgelines.</para>
        ///     <para>If the input image doesn't know the spatial definition, the output image remains unspecified. Otherwise the spatial definition of the input is kept.</para>
        /// </remarks>
        public SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outSeparationImage {
            get {
                if (HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_outSeparationImage;
            }
        }

        /// <summary>
        /// Checks classInitialized and throws if it is false. Otherwise it performs native class
        /// setup for this type.
        /// </summary>
        private static void NativeDerivedClassInit() {
            if (! classInitialized) { 
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            SoSeparateObjectsProcessing.SoSeparateObjectsProcessing_initClass();
        }

        /// <summary>
        /// Calls the base with INIT, then takes the native pointer, which the public constructor
        /// obtains from NewNativeObject.
        /// </summary>
        protected internal unsafe SoSeparateObjectsProcessing(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c):base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.INIT) {
            bool _initialized = false;
            try {
                if (! classInitialized) { 
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                var p = obj.ToPointer();
                System.IntPtr ptr = new System.IntPtr(p);
                // InitializeManagedFields reads UnmanagedHandle for each addField lookup, so the
                // handle has to be set before it runs.
                this.SetUnmanagedHandle(ptr, true);
                base.CandidateForStrongReference = true;
                InitializeManagedFields();
                _initialized = true;
            }
            finally {
                if (! _initialized) {
                    // Runs only when a step above threw. Dispose(true) releases the partly built
                    // object, and the exception still reaches the caller.
                    this.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Hidden with new, not overridden, so it runs only through this type. Wrappers are created
        /// in declaration order, with the output third, and the base's fields are initialized last.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            // Every input binds by the string passed here. Editing a string changes which native
            // field the property reads, while renaming the property does not.
            m_contrastValue = new IXLAVIK.Inventor.Fields.SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "contrastValue")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_algorithmMode = new IXLAVIK.Inventor.Fields.SoSFEnum<SoSeparateObjectsProcessing.AlgorithmModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "algorithmMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outSeparationImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outSeparationImage");
            m_neighborhood3d = new IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.Neighborhood3ds>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "neighborhood3d")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_computeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_separationMode = new IXLAVIK.Inventor.Fields.SoSFEnum<SoSeparateObjectsProcessing.SeparationModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "separationMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inBinaryImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inBinaryImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates the native object from the name string, then forwards its pointer with
        /// CreateInstance. The pointer constructor does the attaching and field binding, and
        /// disposes on failure.
        /// </summary>
        public unsafe SoSeparateObjectsProcessing() : this(new IntPtr(global::Module1.NewNativeObject("SoSeparateObjectsProcessing")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// Sets no handle and builds no wrappers, so the properties return null on an object made
        /// only by this path.
        /// </summary>
        protected internal SoSeparateObjectsProcessing(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c):base(c) {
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

        static SoSeparateObjectsProcessing() {
            // Must be set before NativeDerivedClassInit, which throws while the flag is false.
            classInitialized = true;
            // Makes sure SoNetBase's static constructor has completed before native class setup
            // for this type.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            // Runs last, once the flag is raised and SoNetBase is initialized. The CLR runs a
            // static constructor once per type in an application domain, so this setup happens
            // once.
            SoSeparateObjectsProcessing.NativeDerivedClassInit();
        }
    }
}
