namespace IXLAVIK.ImageViz.Engines.ImageAnalysis.Statistics
{
    /// <summary>
    /// SoIntensityExtremaQuantification is a <see cref="SoImageVizEngine"/> that computes the intensity min, max and means values over an image.
    /// </summary>
    ///
    /// <remarks>
    ///
    /// <para>
    ///
    ///
    ///  SoIntensityExtremaQuantification is a quantification that computes the minimum, maximum and mean intensity values of the image pixels.
    ///  Several integers return values lets the user know the location of the maximum and minimum voxels in the image.
    ///  The user receives normalized coordinates.
    /// </para>
    ///
    /// <para>
    /// The computed values are accessible through the detail object attached to the analysis result outResult returned.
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
    /// <example cref="SoIntensityExtremaQuantification">
    /// <code><![CDATA[
    ///   // Load a dataset image containing float data
    ///	FileInfo datasetfile = new FileInfo(@"Move384.raw");
    ///   // Declare a SoRawImage
    ///	SoRawImage img = new SoRawImage();
    ///	img.filename.setValue(datasetfile.FullName);
    ///	img.isLittleEndian.setValue(true);
    ///	img.size.setValue(384,256);
    ///	img.rawType.setValue("UNSIGNED_BYTE");
    ///	img.offset.setValue(0);
    ///	img.orientation.setValue(SoRawImage2d.Orientation.XY);
    ///	img.readImage();
    ///
    ///       // Create, insert and configure a SoIntensityExtremaQuantification
    ///	SoIntensityExtremaQuantification extremaQuantification = new SoIntensityExtremaQuantification();
    ///	extremaQuantification.computeMode.setValue(SoImageVizEngine.ComputeModes.WAIT_FOR_UPDATE);
    ///	extremaQuantification.inImage.connectFrom(img.outputImage);
    ///
    ///       // Retrieves the SoIntensityExtremaQuantification output values
    ///	extremaQuantification.outResult.touch();
    ///	SoIntensityExtremaQuantification.SbExtremaDetail detail = new SoIntensityExtremaQuantification.SbExtremaDetail(extremaQuantification.outResult.getValue());
    ///	Console.WriteLine("Min = {0} , the value is located at coordinate {1} on axis X, {2} on axis Y, at slice {3}.",
    ///		detail.GetMinimum(),detail.GetMinimumPosition().x,detail.GetMinimumPosition().y,detail.GetMinimumPosition().slice);
    ///
    ///
    ///	Console.WriteLine("Max = {0} , the value is located at coordinate {1} on axis X, {2} on axis Y, at slice {3}.",
    ///		detail.GetMaximum(),detail.GetMaximumPosition().x,detail.GetMaximumPosition().y,detail.GetMaximumPosition().slice);
    ///	Console.WriteLine("Mean = {0}",detail.GetMean());
    /// ]]></code>
    /// </example>
    public partial class SoIntensityExtremaQuantification : SoImageVizEngine
    {
        #region Constructors

        #region Public structs

        /// <summary>
        /// Detail struct that holds min, max and mean as floats. The sample's position accessors do
        /// not match these fields.
        /// </summary>
        public struct SbExtremaDetail
        {
            private float m_minimum;

            private float m_maximum;

            private float m_mean;
        }

        #endregion Public structs

        #endregion Constructors

        #region Fields

        /// <summary>
        /// Set first in the static constructor. Checked by NativeDerivedClassInit and by both
        /// constructors.
        /// </summary>
        private static bool classInitialized;

        /// <summary>
        /// ComputeModes field. The generated doc gives WAIT_FOR_UPDATE as the default, shown as 1.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;

        /// <summary>
        /// Input image.
        /// </summary>
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;

        /// <summary>
        /// The output's value type is the SbExtremaDetail struct, not a SoNetBase wrapper as in the
        /// histogram engines.
        /// </summary>
        private SoImageVizEngineAnalysisOutput<SoIntensityExtremaQuantification.SbExtremaDetail> m_outResult;

        #endregion Fields

        #region Properties

        /// <summary>
        /// /**
        ///  * @DTYPE  : SoSFEnum
        ///  * @DVALUE : ComputeModes.WAIT_FOR_UPDATE
        ///  * @ACC    :
        ///  * @VERSION: 2.2
        ///  * @INVENTORID:
        ///  */<br />
        ///    Default value: 1
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes> computeMode
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                var retValue = this.m_computeMode;
                return retValue;
            }
        }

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
        /// Throws ObjectDisposedException after Dispose, like every accessor here, rather than
        /// returning a stale field.
        /// </summary>
        public SoImageVizEngineAnalysisOutput<SoIntensityExtremaQuantification.SbExtremaDetail> outResult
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
        /// Native class registration. The guard catches a call made before the static constructor
        /// has set the flag.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            global::SoIntensityExtremaQuantification.initClass();
        }

        #endregion Initialization methods

        #region Constructors

        #region Static constructor

        /// <summary>
        /// Order: flag, then SoNetBase static initialisation, then native registration.
        /// NativeDerivedClassInit would throw if the flag were set afterwards.
        /// </summary>
        static SoIntensityExtremaQuantification()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        #endregion Static constructor

        #region Protected constructors

        /// <summary>
        /// Wraps an existing native engine and takes ownership with SetUnmanagedHandle(h, true).
        /// The finally block disposes the wrapper if any step throws.
        /// </summary>
        protected internal unsafe SoIntensityExtremaQuantification(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Disable)
        {
            var __disposeMe__ = true;
            try
            {
                if (!classInitialized)
                    throw new System.Exception("Unexpected behavior of static constructors.");
                var ptr = (global::SoIntensityExtremaQuantification*)obj.ToPointer();
                var h = new System.IntPtr((void*)ptr);
                this.SetUnmanagedHandle(h, true);
                // The engine is flagged as a candidate for a strong reference, so the managed
                // wrapper can be kept alongside its native object.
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
            m_computeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outResult = new SoImageVizEngineAnalysisOutput<SoIntensityExtremaQuantification.SbExtremaDetail>(this, "outResult");
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Constructor for derived classes. Only the static-init check can fail here, and a failure
        /// disposes the object.
        /// </summary>
        protected internal SoIntensityExtremaQuantification(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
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
