namespace IXLAVIK.ImageViz.Engines.ImageFiltering.TextureFilters
{
    using IXLAVIK.ImageViz.Nodes.Images;
    using IXLAVIK.ImageViz.Fields;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Fields;

    /// <summary>
    /// Structure enhancing filters.
    /// </summary>
    /// <remarks>
    /// The type of isotropic structures is chosen by the parameter structureType. ROD is suitable for tubular structures in images 
    /// and BALL is suitable for enhancing very small structures. Apart from the structureType, the method also requires 
    /// a tensor choice, specified by parameter tensorType. There are two options: HESSIAN is generally more discriminate and sensitive 
    /// to structures, but also to noise; GRADIENT is generally more robust to noise. For example, GRADIENT type usually does not detect 
    /// the voids in HESSIAN while it can result in blurry images. Also, note that the heavily blurry areas of the output, 
    /// specifically around the strong intensity transition areas in the original images, are expected and due to the nature of the methodology. 
    /// To effectively filter the ridges, it should be run several times, starting with higher values for parameter standardDeviationRange 
    /// and gradually lowering it. Starting with the right standardDeviationRange value is highly data dependent. 
    /// It is related to the size of the structures search and should be approximately their radius. Lowering the parameter standardDeviationRange 
    /// should also lower the used standardDeviationStep; without adjusting it, the run time will be prohibitively longer.
    /// </remarks>
    public partial class SoMultiscaleStructureEnhancementProcessing2d : SoImageVizEngine
    {
        /// <summary>
        /// Tensor types.
        /// </summary>
        public enum TensorTypes : int
        {
            /// <summary>
            /// HESSIAN is 0 and GRADIENT is 1. The property documentation gives HESSIAN as the
            /// default, and reordering would change that stored value.
            /// </summary>
            HESSIAN,
            GRADIENT
        }

        /// <summary>
        /// Structure types.
        /// </summary>
        public enum StructureTypes : int
        {
            /// <summary>
            /// ROD is 0 and BALL is 1. ROD suits tubular structures and BALL suits very small
            /// structures, and ROD is the documented default.
            /// </summary>
            ROD,
            BALL
        }

        /// <summary>
        /// Lightness of the structures to enhance.
        /// </summary>
        public enum LightnessType : int
        {
            /// <summary>
            /// BRIGHT is 0 and DARK is 1. This selects whether light or dark structures are
            /// enhanced.
            /// </summary>
            BRIGHT,
            DARK
        }

        private SoSFImageDataAdapter m_inImage;
        private SoSFEnum<SoMultiscaleStructureEnhancementProcessing2d.TensorTypes> m_tensorType;
        private SoSFEnum<SoMultiscaleStructureEnhancementProcessing2d.StructureTypes> m_structureType;
        private SoSFEnum<SoMultiscaleStructureEnhancementProcessing2d.LightnessType> m_lightness;
        /// <summary>
        /// This holds {min, max} standard deviations and is documented as empty by default. Per the
        /// remarks, the values should be about the radius of the structures sought.
        /// </summary>
        private SoSFVec2f m_standardDeviationRange;
        /// <summary>
        /// This is the step between scales inside the range, documented as 1 by default. For
        /// example, a range of {1, 5} with step 1 gives the scales 1, 2, 3, 4 and 5. Per the
        /// remarks, a smaller range should come with a smaller step, or the run time grows sharply.
        /// </summary>
        private SoSFFloat m_standardDeviationStep;
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;
        private static bool classInitialized;

        /// <summary>
        /// Input image.
        /// </summary>
        public SoSFImageDataAdapter inImage
        {
            get
            {
                // Every accessor throws once the engine is disposed.
                if (this.HasDispose == true)
                    throw new System.ObjectDisposedException("Object already disposed.");

                SoSFImageDataAdapter tmp_r = m_inImage;
                return tmp_r;
            }
        }
        /// <summary>
        /// Choice of tensor type, HESSIAN or GRADIENT (HESSIAN by default).
        /// </summary>
        public SoSFEnum<SoMultiscaleStructureEnhancementProcessing2d.TensorTypes> tensorType
        {
            get
            {
                if (this.HasDispose == true)
                    throw new System.ObjectDisposedException("Object already disposed.");

                SoSFEnum<SoMultiscaleStructureEnhancementProcessing2d.TensorTypes> tmp_r = m_tensorType;
                return tmp_r;
            }
        }
        /// <summary>
        /// Scale range for the structure enhancement filtering, {min, max} (empty by default).
        /// </summary>
        public SoSFVec2f standardDeviationRange
        {
            get
            {
                if (this.HasDispose == true)
                    throw new System.ObjectDisposedException("Object already disposed.");

                SoSFVec2f tmp_r = m_standardDeviationRange;
                return tmp_r;
            }
        }
        /// <summary>
        /// Scale range step for the structure enhancement filtering (1 by default).
        /// </summary>
        public SoSFFloat standardDeviationStep
        {
            get
            {
                if (this.HasDispose == true)
                    throw new System.ObjectDisposedException("Object already disposed.");

                SoSFFloat tmp_r = m_standardDeviationStep;
                return tmp_r;
            }
        }
        /// <summary>
        /// Choice of lightness, BRIGHT or DARK.
        /// </summary>
        public SoSFEnum<SoMultiscaleStructureEnhancementProcessing2d.LightnessType> lightness
        {
            get
            {
                if (this.HasDispose == true)
                    throw new System.ObjectDisposedException("Object already disposed.");

                SoSFEnum<SoMultiscaleStructureEnhancementProcessing2d.LightnessType> tmp_r = m_lightness;
                return tmp_r;
            }
        }
        /// <summary>
        /// Choice of structure type, ROD or BALL (ROD by default).
        /// </summary>
        public SoSFEnum<SoMultiscaleStructureEnhancementProcessing2d.StructureTypes> structureType
        {
            get
            {
                if (this.HasDispose == true)
                    throw new System.ObjectDisposedException("Object already disposed.");

                SoSFEnum<SoMultiscaleStructureEnhancementProcessing2d.StructureTypes> tmp_r = m_structureType;
                return tmp_r;
            }
        }
        /// <summary>
        /// Output image.
        /// </summary>
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outImage
        {
            get
            {
                if (this.HasDispose == true)
                    throw new System.ObjectDisposedException("Object already disposed.");

                SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> tmp_r = m_outImage;
                return tmp_r;
            }
        }

        /// <summary>
        /// This registers this class natively, only from the static constructor. It throws if
        /// classInitialized is not yet set.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (classInitialized == false)
                throw new System.Exception("Unexpected behavior of static constructors.");

            __glueLib.NativeDerivedClassInit_SoMultiscaleStructureEnhancementProcessing2d();
        }

        /// <overloads>
        /// <summary>
        /// Constructors and dispose.
        /// </summary>
        /// <remarks>
        /// <b>Warning: This class wraps unmanaged Inventor C++ objects.
        /// Please dispose explicitly instances returned by any constructor.</b>
        /// </remarks>
        /// </overloads>
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="c">Constructor command.</param>
        /// <param name="obj">Object pointer.</param>
        protected internal unsafe SoMultiscaleStructureEnhancementProcessing2d(System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoImageVizEngine.ConstructorCommand.DONT_CREATE_UNMANAGED_INSTANCE)
        {
            // The flag is set true only after the last step succeeds. If any step throws, the
            // finally block disposes the object and releases any attached handle.
            bool auto_dispose_fail = false;
            try
            {
                if (classInitialized == false)
                    throw new System.Exception("Unexpected behavior of static constructors.");

                // This adopts the caller's native engine, and the base constructor is told not to
                // create one.
                System.IntPtr unmanagedPointer = new System.IntPtr(obj.ToPointer());
                this.SetUnmanagedHandle(unmanagedPointer, true);
                this.CandidateForStrongReference = true;

                // Managed fields are set up only after the native handle is attached.
                InitializeManagedFields();
                auto_dispose_fail = true;
            }
            finally
            {
                if (!auto_dispose_fail) this.Dispose(true);
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            m_inImage = new SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_tensorType = new SoSFEnum<SoMultiscaleStructureEnhancementProcessing2d.TensorTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "tensorType")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_structureType = new SoSFEnum<SoMultiscaleStructureEnhancementProcessing2d.StructureTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "structureType")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_lightness = new SoSFEnum<SoMultiscaleStructureEnhancementProcessing2d.LightnessType>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "lightness")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_standardDeviationRange = new SoSFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "standardDeviationRange")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_standardDeviationStep = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "standardDeviationStep")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
            base.InitializeManagedFields();
        }
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="c">Constructor command.</param>
        protected internal SoMultiscaleStructureEnhancementProcessing2d(SoNetBase.ConstructorCommand c) : base(c)
        {
            // Native creation on this path is handled by the base constructor according to c.
            bool auto_dispose_fail = false;
            try
            {
                if (classInitialized == false)
                    throw new System.Exception("Unexpected behavior of static constructors.");

                auto_dispose_fail = true;
            }
            finally
            {
                if (!auto_dispose_fail) this.Dispose(true);
            }
        }

        static SoMultiscaleStructureEnhancementProcessing2d()
        {
            // This must come before NativeDerivedClassInit, which throws while the flag is false.
            // SoNetBase's static constructor is forced to run in between.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
