namespace IXLAVIK.ImageViz.Engines.ImageAnalysis.Statistics
{
    using IXLAVIK.ImageViz.Fields;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Fields;

    /// <summary>
    /// Computes the standard deviation of an input image assuming a Gaussian noise.
    /// </summary>
    /// <remarks>
    /// RECOMMANDED WORKFLOW: a local and a global measurements might be useful. A local measurement on a flat area 
    /// determines the level of the noise near a given point. Typical workflow can be:
    /// - center the field of view of the component over a flat area,
    /// - use SoMeasureGaussianNoiseQuantification to determine the standard deviation of the noise *locally*. 
    /// Therefore the region parameter has to be restricted to a flat area (ie not on a corner).
    /// A global measurement over a flat surface can determine a potential bias. Typical workflow can be:
    /// - center the field of view of the component over a flat area,
    /// - use SoMeasureGaussianNoiseQuantification to determine the standard deviation of the noise *globally*. 
    /// Therefore the region parameter has to be right over the flat surface.
    /// </remarks>
    public partial class SoMeasureGaussianNoiseQuantification : SoImageVizEngine
    {
        /// <summary>
        /// Each engine setting is exposed as a field wrapper. Callers change values through the
        /// returned object, not through a setter.
        /// </summary>
        private SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
        private SoSFImageDataAdapter m_inImage;
        /// <summary>
        /// The result is a struct of analysis values, not an image. Only a single float standard
        /// deviation is declared for it.
        /// </summary>
        private SoImageVizEngineAnalysisOutput<SbGaussianNoiseDetail> m_outResult;
        private static bool classInitialized;

        /// <summary>
        /// Selects the compute mode of the engine.
        /// </summary>
        public SoSFEnum<SoImageVizEngine.ComputeModes> computeMode
        {
            get
            {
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
                // Accessing any member after disposal throws, so a stale reference fails loudly
                // instead of reaching freed native memory.
                if (this.HasDispose == true)
                    throw new System.ObjectDisposedException("Object already disposed.");

                SoSFImageDataAdapter tmp_r = m_inImage;
                return tmp_r;
            }
        }
        /// <summary>
        /// result.
        /// </summary>
        public SoImageVizEngineAnalysisOutput<SbGaussianNoiseDetail> outResult
        {
            get
            {
                if (this.HasDispose == true)
                    throw new System.ObjectDisposedException("Object already disposed.");

                SoImageVizEngineAnalysisOutput<SbGaussianNoiseDetail> tmp_r = m_outResult;
                return tmp_r;
            }
        }

        /// <summary>
        /// This can only succeed after the static constructor has set classInitialized. A call from
        /// anywhere earlier throws.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (classInitialized == false)
                throw new System.Exception("Unexpected behavior of static constructors.");

            __glueLib.NativeDerivedClassInit_SoMeasureGaussianNoiseQuantification();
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
        protected internal unsafe SoMeasureGaussianNoiseQuantification(System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoImageVizEngine.ConstructorCommand.DONT_CREATE_UNMANAGED_INSTANCE)
        {
            // The flag is raised only at the very end of the try block. Any exception before that
            // line leaves it false, and the finally block disposes the object.
            bool auto_dispose_fail = false;
            try
            {
                if (classInitialized == false)
                    throw new System.Exception("Unexpected behavior of static constructors.");

                // The caller's pointer is taken as-is and attached as this wrapper's native
                // handle. No new native engine is created on this path.
                System.IntPtr unmanagedPointer = new System.IntPtr(obj.ToPointer());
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
            m_computeMode = new SoSFEnum<SoImageVizEngine.ComputeModes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage = new SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outResult = new SoImageVizEngineAnalysisOutput<SbGaussianNoiseDetail>(this, "outResult");
            base.InitializeManagedFields();
        }
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="c">Constructor command.</param>
        protected internal SoMeasureGaussianNoiseQuantification(SoNetBase.ConstructorCommand c) : base(c)
        {
            bool auto_dispose_fail = false;
            try
            {
                // This guard fails only if a constructor runs before the static constructor has
                // begun. It turns a silent misinitialization into an immediate exception.
                if (classInitialized == false)
                    throw new System.Exception("Unexpected behavior of static constructors.");

                auto_dispose_fail = true;
            }
            finally
            {
                if (!auto_dispose_fail) this.Dispose(true);
            }
        }

        static SoMeasureGaussianNoiseQuantification()
        {
            // The order matters here: set the flag, run the base static setup, then register the
            // native class.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        /// <summary>
        /// Gaussian noise information.
        /// </summary>
        public struct SbGaussianNoiseDetail
        {
            /// <summary>
            /// This is the only declared member. Its layout is what the analysis output is typed
            /// on.
            /// </summary>
            private float m_standardDeviation;
        }
    }
}
