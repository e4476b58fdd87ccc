namespace IXLAVIK.ImageViz.Engines.ImageAnalysis.GlobalMeasures
{
    /// <summary>
    /// SoIntensityIntegralQuantification3d is a <see cref="SoImageVizEngine"/> that computes the integral of intensity values over 3D space.
    /// </summary>
    ///
    /// <remarks>
    ///
    /// <para>
    ///
    ///
    ///  SoIntensityIntegralQuantification3d is a quantification that computes the total intensity value over the volume of an image.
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
    /// <example cref="SoIntensityIntegralQuantification3d">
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
    /// // Create, insert and configure a SoIntensityIntegralQuantification3d
    /// SoIntensityIntegralQuantification3d intensityIntegralQuantification = new SoIntensityIntegralQuantification3d();
    ///
    /// intensityIntegralQuantification.inImage.connectFrom(img.outputImage);
    ///
    /// // Retrieves the SoIntensityIntegralQuantification3d output value
    /// intensityIntegralQuantification.outResult.touch();
    /// SoIntensityIntegralQuantification3d.SbVolumeDetail detail = new SoIntensityIntegralQuantification3d.SbVolumeDetail(intensityIntegralQuantification.outResult.getValue());
    /// Console.WriteLine("Intensity integral = {0} and density = {1}",detail.GetIntensityIntegral(),detail.GetDensity());
    /// ]]></code>
    /// </example>
    public partial class SoIntensityIntegralQuantification3d : SoImageVizEngine
    {
        #region Constructors

        #region Public structs

        /// <summary>
        /// Holds the integral and the density as floats. The sample reads both through the output
        /// value.
        /// </summary>
        public struct SbVolumeDetail
        {
            private float m_intensityIntegral;

            private float m_density;

            /// <summary>
            /// Share of the image that the objects fill.
            /// </summary>
            public float Density
            {
                get { return m_density; }
            }
        }

        #endregion Public structs

        #endregion Constructors

        #region Fields

        /// <summary>
        /// Guard flag set first by the static constructor and checked by every construction path.
        /// </summary>
        private static bool classInitialized;

        /// <summary>
        /// Input image.
        /// </summary>
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;

        /// <summary>
        /// Output whose value type is the SbVolumeDetail struct.
        /// </summary>
        private SoImageVizEngineAnalysisOutput<SoIntensityIntegralQuantification3d.SbVolumeDetail> m_outResult;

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
        /// Raises ObjectDisposedException after disposal, like the other accessors.
        /// </summary>
        public SoImageVizEngineAnalysisOutput<SoIntensityIntegralQuantification3d.SbVolumeDetail> outResult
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
        /// Native class registration, guarded against running before static initialisation.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            global::SoIntensityIntegralQuantification3d.initClass();
        }

        #endregion Initialization methods

        #region Constructors

        #region Static constructor

        /// <summary>
        /// Set the flag, force SoNetBase's static constructor to run, then register.
        /// NativeDerivedClassInit relies on the flag already being true.
        /// </summary>
        static SoIntensityIntegralQuantification3d()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        #endregion Static constructor

        #region Protected constructors

        /// <summary>
        /// Wraps an existing native engine and takes ownership. The finally block disposes the
        /// wrapper if setup throws.
        /// </summary>
        protected internal unsafe SoIntensityIntegralQuantification3d(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Disable)
        {
            var __disposeMe__ = true;
            try
            {
                if (!classInitialized)
                    throw new System.Exception("Unexpected behavior of static constructors.");
                var ptr = (global::SoIntensityIntegralQuantification3d*)obj.ToPointer();
                var h = new System.IntPtr((void*)ptr);
                this.SetUnmanagedHandle(h, true);
                // Marks the wrapper as a candidate for a strong reference tied to its native
                // object.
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
            m_outResult = new SoImageVizEngineAnalysisOutput<SoIntensityIntegralQuantification3d.SbVolumeDetail>(this, "outResult");
            base.InitializeManagedFields();
        }

        public unsafe SoIntensityIntegralQuantification3d() : this(new System.IntPtr(global::Module1.NewNativeObject("SoIntensityIntegralQuantification3d")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// Subclass path: the base constructor honours c, and only the guard runs here.
        /// </summary>
        protected internal SoIntensityIntegralQuantification3d(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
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
