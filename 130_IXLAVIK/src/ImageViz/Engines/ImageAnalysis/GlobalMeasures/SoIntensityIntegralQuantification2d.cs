namespace IXLAVIK.ImageViz.Engines.ImageAnalysis.GlobalMeasures
{
    /// <summary>
    /// SoIntensityIntegralQuantification2d is a <see cref="SoImageVizEngine"/> that computes the integral of intensity values over 2D slice .
    /// </summary>
    ///
    /// <remarks>
    ///
    /// <para>
    ///
    ///
    ///  SoIntensityIntegralQuantification2d is a quantification that computes the total intensity value of an image.
    /// </para>
    ///
    /// <para>
    /// The computed value is accessible through the detail object attached to the analysis result outResult returned.
    /// </para>
    ///
    /// <h3 id=".Net">.Net Example</h3>
    ///
    /// <para>
    /// For a complete sample application, refer to the "<em>New ImageViz Analysis tools</em>" example in the On-line Help, ReferenceGuide/Examples/.
    /// </para>
    ///
    /// <note type="caution">
    ///
    /// <para>
    /// Copy the following code into the constructor of your Viewer form
    /// </para>
    ///
    /// </note>
    ///
    /// <example cref="SoIntensityIntegralQuantification2d">
    /// <code><![CDATA[
    ///
    ///
    /// // Load a dataset image containing float data
    /// FileInfo datasetfile = new FileInfo(@"Move384.raw");
    /// // Declare a SoRawImage
    /// SoRawImage img = new SoRawImage();
    /// img.filename.setValue(datasetfile.FullName);
    /// img.isLittleEndian.setValue(true);
    /// img.size.setValue(384,256);
    /// img.rawType.setValue("UNSIGNED_BYTE");
    /// img.offset.setValue(0);
    /// img.orientation.setValue(SoRawImage2d.Orientation.XY);
    /// img.readImage();
    ///
    /// // Create, insert and configure a SoIntensityIntegralQuantification2d
    /// SoIntensityIntegralQuantification2d intensityIntegralQuantification = new SoIntensityIntegralQuantification2d();
    ///
    /// intensityIntegralQuantification.inImage.connectFrom(img.outputImage);
    ///
    /// // Retrieves the SoIntensityIntegralQuantification2d output value
    /// intensityIntegralQuantification.outResult.touch();
    /// SoIntensityIntegralQuantification2d.SbIntegralIntensityDetail detail = new SoIntensityIntegralQuantification2d.SbIntegralIntensityDetail(intensityIntegralQuantification.outResult.getValue());
    /// Console.WriteLine("Intensity integral = {0}",detail.GetIntensityIntegral());
    /// ]]></code>
    /// </example>
    public partial class SoIntensityIntegralQuantification2d : SoImageVizEngine
    {
        #region Constructors

        #region Public structs

        /// <summary>
        /// The result struct holds one float integral. The output's value type is this struct.
        /// </summary>
        public struct SbIntegralIntensityDetail
        {
            private float m_intensityIntegral;
        }

        #endregion Public structs

        #endregion Constructors

        #region Fields

        /// <summary>
        /// Set at the start of the static constructor. A false value in any constructor raises an
        /// exception.
        /// </summary>
        private static bool classInitialized;

        /// <summary>
        /// Input image.
        /// </summary>
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;

        /// <summary>
        /// Output whose value is an SbIntegralIntensityDetail struct.
        /// </summary>
        private SoImageVizEngineAnalysisOutput<SoIntensityIntegralQuantification2d.SbIntegralIntensityDetail> m_outResult;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Input image.<br />
        ///    Default value: NULL
        /// </summary>
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inImage
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                var retValue = this.m_inImage;
                return retValue;
            }
        }

        /// <summary>
        /// Throws once the wrapper is disposed, instead of handing out the field.
        /// </summary>
        public SoImageVizEngineAnalysisOutput<SoIntensityIntegralQuantification2d.SbIntegralIntensityDetail> outResult
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                var retValue = this.m_outResult;
                return retValue;
            }
        }

        #endregion Properties

        #region Initialization methods

        /// <summary>
        /// Registers the native class. Throws if called before the static constructor has set the
        /// flag.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            global::SoIntensityIntegralQuantification2d.initClass();
        }

        #endregion Initialization methods

        #region Constructors

        #region Static constructor

        /// <summary>
        /// Fixed order: flag, SoNetBase static constructor, native registration.
        /// </summary>
        static SoIntensityIntegralQuantification2d()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        #endregion Static constructor

        #region Protected constructors

        /// <summary>
        /// Adopts a native engine as an owned handle. Any throw before __disposeMe__ is cleared
        /// disposes the wrapper in the finally block.
        /// </summary>
        protected internal unsafe SoIntensityIntegralQuantification2d(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Disable)
        {
            var __disposeMe__ = true;
            try
            {
                if (!classInitialized)
                    throw new System.Exception("Unexpected behavior of static constructors.");
                var ptr = (global::SoIntensityIntegralQuantification2d*)obj.ToPointer();
                var h = new System.IntPtr((void*)ptr);
                this.SetUnmanagedHandle(h, true);
                // Flags the wrapper as a candidate for strong referencing while its native side is
                // alive.
                this.CandidateForStrongReference = true;
                this.InitializeManagedFields();
                __disposeMe__ = false;
            }
            finally
            {
                if (__disposeMe__)
                    this.Dispose(true);
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            m_inImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outResult = new SoImageVizEngineAnalysisOutput<SoIntensityIntegralQuantification2d.SbIntegralIntensityDetail>(this, "outResult");
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Constructor for subclasses. Apart from the base call, only the static-init guard runs,
        /// and a failure leads to disposal.
        /// </summary>
        protected internal SoIntensityIntegralQuantification2d(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            : base(c)
        {
            var __disposeMe__ = true;
            try
            {
                if (!classInitialized)
                    throw new System.Exception("Unexpected behavior of static constructors.");
                __disposeMe__ = false;
            }
            finally
            {
                if (__disposeMe__)
                    this.Dispose(true);
            }
        }

        #endregion Protected constructors

        #endregion Constructors
    }
}
