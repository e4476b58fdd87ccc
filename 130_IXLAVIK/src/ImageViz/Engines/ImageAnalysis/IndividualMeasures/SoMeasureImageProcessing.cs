/*
 * Wraps a native measurement engine for managed callers. It takes a label image, an intensity
 * image, a measure, measure attributes and a compute mode, and yields one output image.
 * InitializeManagedFields binds the inputs and settings by name to native fields on the engine's
 * unmanaged handle and creates the output from the engine and "outMeasureImage". The static
 * constructor marks the class initialized, runs SoNetBase's static constructor and registers the
 * native derived class. Constructors throw if the mark is missing, a failed pointer construction
 * disposes the object, and the getters throw after disposal.
 */
namespace IXLAVIK.ImageViz.Engines.ImageAnalysis.IndividualMeasures
{
    using IXLAVIK.ImageViz.Nodes.Images;
    using IXLAVIK.ImageViz.Fields;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Fields;

    /// <summary>
    /// Computes separately each measurement of an input label image.
    /// </summary>
    public partial class SoMeasureImageProcessing : SoImageVizEngine
    {
        /// <summary>
        /// Like every wrapper in this class, assigned only in InitializeManagedFields.
        /// </summary>
        private SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
        /// <summary>
        /// Two image inputs, each bound to its own native field: "inLabelImage" here and
        /// "inIntensityImage" below.
        /// </summary>
        private SoSFImageDataAdapter m_inLabelImage;
        private SoSFImageDataAdapter m_inIntensityImage;
        /// <summary>
        /// The measure and its attributes are separate native fields, wrapped by SoSFDataMeasure
        /// and SoSFDataMeasureAttributes.
        /// </summary>
        private SoSFDataMeasure m_measure;
        private SoSFDataMeasureAttributes m_measureAttributes;
        /// <summary>
        /// The single output, named "outMeasureImage" when it is created from this engine.
        /// </summary>
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outMeasureImage;
        /// <summary>
        /// True from the first statement of the static constructor onward; both constructors and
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
                // Once HasDispose is true, this and every other getter throw
                // ObjectDisposedException instead of returning the wrapper.
                if (this.HasDispose == true)
                    throw new System.ObjectDisposedException("Object already disposed.");

                SoSFEnum<SoImageVizEngine.ComputeModes> tmp_r = m_computeMode;
                return tmp_r;
            }
        }
        /// <summary>
        /// Input label image.
        /// </summary>
        public SoSFImageDataAdapter inLabelImage
        {
            get
            {
                if (this.HasDispose == true)
                    throw new System.ObjectDisposedException("Object already disposed.");

                SoSFImageDataAdapter tmp_r = m_inLabelImage;
                return tmp_r;
            }
        }
        /// <summary>
        /// Input intensity image.
        /// </summary>
        public SoSFImageDataAdapter inIntensityImage
        {
            get
            {
                if (this.HasDispose == true)
                    throw new System.ObjectDisposedException("Object already disposed.");

                SoSFImageDataAdapter tmp_r = m_inIntensityImage;
                return tmp_r;
            }
        }
        /// <summary>
        /// Selects the measure to perform.
        /// </summary>
        public SoSFDataMeasure measure
        {
            get
            {
                if (this.HasDispose == true)
                    throw new System.ObjectDisposedException("Object already disposed.");

                SoSFDataMeasure tmp_r = m_measure;
                return tmp_r;
            }
        }
        /// <summary>
        /// Selects the measure attributes to perform.
        /// </summary>
        public SoSFDataMeasureAttributes measureAttributes
        {
            get
            {
                if (this.HasDispose == true)
                    throw new System.ObjectDisposedException("Object already disposed.");

                SoSFDataMeasureAttributes tmp_r = m_measureAttributes;
                return tmp_r;
            }
        }
        /// <summary>
        /// Output image containing one value per measure/measureAttribute and per label.
        /// </summary>
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outMeasureImage
        {
            get
            {
                if (this.HasDispose == true)
                    throw new System.ObjectDisposedException("Object already disposed.");

                SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> tmp_r = m_outMeasureImage;
                return tmp_r;
            }
        }

        private static void NativeDerivedClassInit()
        {
            // This guard passes on the normal path because the static constructor sets the flag
            // before calling here.
            if (classInitialized == false)
                throw new System.Exception("Unexpected behavior of static constructors.");

            __glueLib.NativeDerivedClassInit_SoMeasureImageProcessing();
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
        protected internal unsafe SoMeasureImageProcessing(System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoImageVizEngine.ConstructorCommand.DONT_CREATE_UNMANAGED_INSTANCE)
        {
            // Only becomes true after the handle is adopted and all fields are bound; otherwise
            // the finally block disposes the partly built object and the exception continues.
            bool auto_dispose_fail = false;
            try
            {
                if (classInitialized == false)
                    throw new System.Exception("Unexpected behavior of static constructors.");

                System.IntPtr unmanagedPointer = new System.IntPtr(obj.ToPointer());
                // The handle must be set before InitializeManagedFields, because each field lookup
                // passes UnmanagedHandle to SoFieldContainer_addField.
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
            // Every lookup uses the field's exact native name on this engine's handle, and the
            // returned pointer is wrapped with CreateFromInstance.
            m_computeMode = new SoSFEnum<SoImageVizEngine.ComputeModes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inLabelImage = new SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inLabelImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inIntensityImage = new SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inIntensityImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_measure = new SoSFDataMeasure(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "measure")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_measureAttributes = new SoSFDataMeasureAttributes(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "measureAttributes")), SoNetBase.ConstructorCommand.CreateFromInstance);
            // The output is made after all inputs, from this engine and its output name, not from
            // an addField pointer.
            m_outMeasureImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outMeasureImage");
            // The base class binds its own fields last. The method hides the base version with
            // new, so it runs only when called through this class.
            base.InitializeManagedFields();
        }
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="c">Constructor command.</param>
        protected internal SoMeasureImageProcessing(SoNetBase.ConstructorCommand c) : base(c)
        {
            // Leaves field binding to other code and passes c to the base; the finally disposes
            // the object only if the flag check throws.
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

        static SoMeasureImageProcessing()
        {
            classInitialized = true;
            // The flag is set before these calls so NativeDerivedClassInit passes, and SoNetBase's
            // static constructor is forced to finish before native registration.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
