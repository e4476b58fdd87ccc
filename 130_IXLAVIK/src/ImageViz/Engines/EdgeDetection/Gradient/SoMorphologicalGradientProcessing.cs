/*
 * Wraps a native morphological gradient engine for managed callers. It offers one image input, one
 * image output, and settings for structuring element size, compute mode, internal or external
 * gradient, and faster or precise computation. Each setting is a managed wrapper around a native
 * field that InitializeManagedFields fetches by name from the engine's unmanaged handle, so the
 * handle must be set before that call. The static constructor marks the class initialized, runs
 * SoNetBase's static constructor and registers the native derived class. The constructors throw if
 * that mark is missing, and a failure partway through the pointer constructor disposes the object.
 */
namespace IXLAVIK.ImageViz.Engines.EdgeDetection.Gradient
{
    using IXLAVIK.ImageViz.Nodes.Images;
    using IXLAVIK.ImageViz.Fields;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Fields;

    /// <summary>
    /// Computes the magnitude gradient of an image.
    /// </summary>
    public partial class SoMorphologicalGradientProcessing : SoImageVizEngine
    {
        /// <summary>
        /// Precision modes of the gradient computation.
        /// </summary>
        public enum PrecisionModes : int
        {
            /// <summary>
            /// With no explicit values, FASTER is 0 and PRECISE is 1 on the int backing type;
            /// reordering the members changes which number each name maps to.
            /// </summary>
            FASTER,
            PRECISE
        }

        /// <summary>
        /// Gradient modes.
        /// </summary>
        public enum GradientModes : int
        {
            /// <summary>
            /// INTERNAL is 0 and EXTERNAL is 1; the gradientMode summary names Internal as the
            /// default.
            /// </summary>
            INTERNAL,
            EXTERNAL
        }

        /// <summary>
        /// Holds the structuring element size. Like every other wrapper here, it is assigned only
        /// in InitializeManagedFields.
        /// </summary>
        private SoSFInt32 m_elementSize;
        private SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
        private SoSFImageDataAdapter m_inImage;
        private SoSFEnum<SoMorphologicalGradientProcessing.GradientModes> m_gradientMode;
        private SoSFEnum<SoMorphologicalGradientProcessing.PrecisionModes> m_precisionMode;
        /// <summary>
        /// The only output. It is created from this engine and the name "outImage" rather than from
        /// a field pointer.
        /// </summary>
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;
        /// <summary>
        /// Becomes true in the first statement of the static constructor; the constructors and
        /// NativeDerivedClassInit throw while it is false.
        /// </summary>
        private static bool classInitialized;

        /// <summary>
        /// Selects the compute mode of the engine.
        /// </summary>
        public SoSFEnum<SoImageVizEngine.ComputeModes> computeMode
        {
            get
            {
                // A disposed engine throws here instead of handing out a wrapper; the same guard
                // opens every getter in this class.
                if (this.HasDispose == true)
                    throw new System.ObjectDisposedException("Object already disposed.");

                SoSFEnum<SoImageVizEngine.ComputeModes> tmp_r = m_computeMode;
                return tmp_r;
            }
        }
        /// <summary>
        /// Input image.
        /// </summary>
        public SoSFImageDataAdapter inImage
        {
            get
            {
                if (this.HasDispose == true)
                    throw new System.ObjectDisposedException("Object already disposed.");

                SoSFImageDataAdapter tmp_r = m_inImage;
                return tmp_r;
            }
        }
        /// <summary>
        /// Selects Internal or External gradient computing. Internal by default.
        /// </summary>
        public SoSFEnum<SoMorphologicalGradientProcessing.GradientModes> gradientMode
        {
            get
            {
                if (this.HasDispose == true)
                    throw new System.ObjectDisposedException("Object already disposed.");

                SoSFEnum<SoMorphologicalGradientProcessing.GradientModes> tmp_r = m_gradientMode;
                return tmp_r;
            }
        }
        /// <summary>
        /// Selects faster or more precise gradient computing.
        /// </summary>
        public SoSFEnum<SoMorphologicalGradientProcessing.PrecisionModes> precisionMode
        {
            get
            {
                if (this.HasDispose == true)
                    throw new System.ObjectDisposedException("Object already disposed.");

                SoSFEnum<SoMorphologicalGradientProcessing.PrecisionModes> tmp_r = m_precisionMode;
                return tmp_r;
            }
        }
        /// <summary>
        /// Size of the structuring element.
        /// </summary>
        public SoSFInt32 elementSize
        {
            get
            {
                // The getter returns the wrapper itself, so callers set the size through it; no
                // range check on the value is made in this getter.
                if (this.HasDispose == true)
                    throw new System.ObjectDisposedException("Object already disposed.");

                SoSFInt32 tmp_r = m_elementSize;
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

        private static void NativeDerivedClassInit()
        {
            // Reached only from the static constructor after the flag is set, so this check passes
            // on the normal path.
            if (classInitialized == false)
                throw new System.Exception("Unexpected behavior of static constructors.");

            __glueLib.NativeDerivedClassInit_SoMorphologicalGradientProcessing();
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
        protected internal unsafe SoMorphologicalGradientProcessing(System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoImageVizEngine.ConstructorCommand.DONT_CREATE_UNMANAGED_INSTANCE)
        {
            // The flag turns true only after the handle is adopted and all fields are bound. Any
            // exception before that leaves it false, and the finally block calls Dispose(true).
            bool auto_dispose_fail = false;
            try
            {
                // Construction is refused if the type's static initialization has not marked the
                // class ready.
                if (classInitialized == false)
                    throw new System.Exception("Unexpected behavior of static constructors.");

                System.IntPtr unmanagedPointer = new System.IntPtr(obj.ToPointer());
                // UnmanagedHandle must hold the native object before the field lookups below,
                // which pass it to SoFieldContainer_addField.
                this.SetUnmanagedHandle(unmanagedPointer, true);
                this.CandidateForStrongReference = true;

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
            // Fields are fetched by exact string name from the native container. The five settings
            // and the input are wrapped with CreateFromInstance, around the pointer addField
            // returns.
            m_elementSize = new SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "elementSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_computeMode = new SoSFEnum<SoImageVizEngine.ComputeModes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage = new SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_gradientMode = new SoSFEnum<SoMorphologicalGradientProcessing.GradientModes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "gradientMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_precisionMode = new SoSFEnum<SoMorphologicalGradientProcessing.PrecisionModes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "precisionMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            // The output is built after the inputs, from this engine and the output name.
            m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
            // Base fields are bound after this class's. The method hides the base version with
            // new, so only calls made through this class reach it.
            base.InitializeManagedFields();
        }
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="c">Constructor command.</param>
        protected internal SoMorphologicalGradientProcessing(SoNetBase.ConstructorCommand c) : base(c)
        {
            // Passes c to the base unchanged and binds no fields itself; the try/finally only
            // disposes the object if the static-initialization check throws.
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

        static SoMorphologicalGradientProcessing()
        {
            classInitialized = true;
            // Forcing SoNetBase's static constructor first ensures it has run before
            // NativeDerivedClassInit registers this class natively.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
