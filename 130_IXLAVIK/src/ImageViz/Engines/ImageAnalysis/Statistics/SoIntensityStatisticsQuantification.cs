namespace IXLAVIK.ImageViz.Engines.ImageAnalysis.Statistics
{
    /// <summary>
    /// SoIntensityStatisticsQuantification is a <see cref="SoImageVizEngine"/> that computes the intensity statistics over an image.
    /// </summary>
    ///
    /// <remarks>
    ///
    /// <para>
    ///
    /// SoIntensityStatisticsQuantification is a quantification that computes the intensity statistical values of the image pixels.
    ///  Several integers return values lets the user know the location of the maximum and minimum voxels in the image.
    ///  The user receives normalized coordinates.
    /// </para>
    ///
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
    /// <example cref="SoIntensityStatisticsQuantification">
    /// <code><![CDATA[
    ///  FileInfo datasetfile = new FileInfo(@"Move384.raw");
    /// SoRawImage img = new SoRawImage();
    /// img.filename.setValue(datasetfile.FullName);
    /// img.isLittleEndian.setValue(true);
    /// img.size.setValue(384, 256);
    /// img.rawType.setValue("UNSIGNED_BYTE");
    /// img.offset.setValue(0);
    /// img.orientation.setValue(SoRawImage2d.Orientation.XY);
    /// img.readImage();
    ///
    /// SoIntensityStatisticsQuantification statisticsQuantification = new SoIntensityStatisticsQuantification();
    /// statisticsQuantification.computeMode.setValue(SoImageVizEngine.ComputeModes.WAIT_FOR_UPDATE);
    /// statisticsQuantification.inImage.connectFrom(img.outputImage);
    /// statisticsQuantification.outResult.touch();
    /// SoIntensityStatisticsQuantification.SbStatisticsDetail detail = new SoIntensityStatisticsQuantification.SbStatisticsDetail(statisticsQuantification.outResult.getValue());
    /// Console.WriteLine("Mean = {0} , StandardDeviation = {1}, Skewness = {2}, Kurtosis = {3} ",detail.GetMean(),detail.GetStandardDeviation(),detail.GetSkewness(),detail.GetKurtosis());
    /// ]]></code>
    /// </example>
    public partial class SoIntensityStatisticsQuantification : SoImageVizEngine
    {
        #region Constructors

        #region Public enums

        /// <summary>
        /// Same values as the histogram engine's RangeModes: MIN_MAX uses the range of the image
        /// type, OTHER uses intensityRangeInput.
        /// </summary>
        public enum RangeModes
        {
            /// <summary>
            /// The histogram is computed between 0 and 255 for a UNSIGNED_BYTE rawType input image(resp. -32768 to 32767 for a SIGNED_SHORT rawType input image...)
            /// </summary>
            MIN_MAX = 0,

            /// <summary>
            /// The histogram is computed between the 2 values defined by the intensityRangeInput field.
            /// </summary>
            OTHER = 1,
        }

        #endregion Public enums

        #region Public structs

        /// <summary>
        /// Holds the pixel count as a uint and the other statistics as floats: min, max, range,
        /// mean, standard deviation, skewness and kurtosis.
        /// </summary>
        public struct SbStatisticsDetail
        {
            private uint m_pixelNumber;

            private float m_minimum;

            private float m_maximum;

            private float m_intensityRange;

            private float m_mean;

            private float m_standardDeviation;

            private float m_skewness;

            private float m_kurtosis;
        }

        #endregion Public structs

        #endregion Constructors

        #region Fields

        /// <summary>
        /// Integer range pair, used when rangeMode is OTHER.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFVec2i32 m_intensityRangeInput;

        /// <summary>
        /// Set first in the static constructor and checked before any construction goes ahead.
        /// </summary>
        private static bool classInitialized;

        /// <summary>
        /// ComputeModes field. The doc gives WAIT_FOR_UPDATE as the default, shown as 1.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;

        /// <summary>
        /// Input image.
        /// </summary>
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;

        /// <summary>
        /// Defaults to MIN_MAX (0), so the custom range applies only after this field is set to
        /// OTHER.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoIntensityStatisticsQuantification.RangeModes> m_rangeMode;

        private SoImageVizEngineAnalysisOutput<SoIntensityStatisticsQuantification.SbStatisticsDetail> m_outResult;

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
        /// /**
        ///  * @DTYPE  : SoSFEnum
        ///  * @DVALUE : RangeModes.MIN_MAX
        ///  * @ACC    :
        ///  * @VERSION: 2.2
        ///  * @INVENTORID:
        ///  */<br />
        ///    Default value: 0
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFEnum<SoIntensityStatisticsQuantification.RangeModes> rangeMode
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                var retValue = this.m_rangeMode;
                return retValue;
            }
        }

        /// <summary>
        /// Read only when rangeMode is OTHER. Like the other accessors, it throws once the wrapper
        /// is disposed.
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFVec2i32 intensityRangeInput
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                var retValue = this.m_intensityRangeInput;
                return retValue;
            }
        }

        public SoImageVizEngineAnalysisOutput<SoIntensityStatisticsQuantification.SbStatisticsDetail> outResult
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
        /// Registers the native class. Throws if the static constructor has not yet set the flag.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            global::SoIntensityStatisticsQuantification.initClass();
        }

        #endregion Initialization methods

        #region Constructors

        #region Static constructor

        /// <summary>
        /// Order: flag, SoNetBase static initialisation, native registration.
        /// </summary>
        static SoIntensityStatisticsQuantification()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        #endregion Static constructor

        #region Protected constructors

        /// <summary>
        /// Adopts a native engine as an owned handle. A failure part-way through disposes the
        /// wrapper through __disposeMe__.
        /// </summary>
        protected internal unsafe SoIntensityStatisticsQuantification(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Disable)
        {
            var __disposeMe__ = true;
            try
            {
                if (!classInitialized)
                    throw new System.Exception("Unexpected behavior of static constructors.");
                var ptr = (global::SoIntensityStatisticsQuantification*)obj.ToPointer();
                var h = new System.IntPtr((void*)ptr);
                this.SetUnmanagedHandle(h, true);
                // Flags the wrapper as a candidate for a strong reference while it is bound to
                // native.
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
            m_intensityRangeInput = new IXLAVIK.Inventor.Fields.SoSFVec2i32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "intensityRangeInput")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_computeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_rangeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<SoIntensityStatisticsQuantification.RangeModes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "rangeMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outResult = new SoImageVizEngineAnalysisOutput<SoIntensityStatisticsQuantification.SbStatisticsDetail>(this, "outResult");
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Subclass constructor: runs only the static-init guard and disposes the object if the
        /// guard throws.
        /// </summary>
        protected internal SoIntensityStatisticsQuantification(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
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
