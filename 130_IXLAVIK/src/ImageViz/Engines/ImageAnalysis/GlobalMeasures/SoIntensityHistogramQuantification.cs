#define TRACE

namespace IXLAVIK.ImageViz.Engines.ImageAnalysis.GlobalMeasures
{
    /// <summary>
    /// SoIntensityHistogramQuantification is a <see cref="SoImageVizEngine"/> that computes the intensity histogram.
    /// </summary>
    ///
    /// <remarks>
    ///
    /// <para>
    ///
    ///
    ///  SoIntensityHistogramQuantification is a quantification that computes the number of pixels <br />
    ///  (or voxels depending of image dimension) <br />
    ///  for each intensity value in the range of the image type.
    /// </para>
    ///
    /// <para>
    ///
    ///  SoIntensityHistogramQuantification is a quantification that computes the intensity histogram of the <br />
    ///  image. Quantification is the ability to "put a figure" on each pixel of the output product. <br />
    ///  For instance, for each voxel, the second order moment of intensities can be computed <br />
    ///  for a given field of view (ball, ellispoid, etc.) and added to an output image." <br />
    ///  The output is a list of intensity values and their corresponding number of pixels or voxels in the image.<br />
    /// </para>
    ///
    /// <note type="caution">
    /// SoIntensityHistogramQuantification is not recommended for use with float input type. Prefer using <see cref="IXLAVIK.ImageViz.Engines.ImageAnalysis.GlobalMeasures.SoIntensityBinHistogramQuantification"/> engine for a custom bin size.
    /// </note>
    ///
    ///
    /// <h3 id=".Net">.Net Example</h3>
    ///
    /// <para>
    /// For a complete sample application, refer to the "<em>New ImageViz Analysis tools</em>" example in the On-line Help, ReferenceGuide/Examples/.
    /// </para>
    ///
    /// <h3 id=".Net">.Net Example</h3>
    ///
    /// <para>
    /// For an example of how to use this class, refer to <see cref="IXLAVIK.ImageViz.Engines.ImageAnalysis.GlobalMeasures.SoIntensityBinHistogramQuantification"/>
    /// </para>
    ///
    /// <para>
    /// Java and C++ examples are also available in the IXLAVIK Reference Guide
    /// </para>
    ///
    ///
    /// <note type="caution">
    ///
    /// <para>
    /// Copy the following code into the constructor of your Viewer form
    /// </para>
    ///
    /// </note>
    ///
    /// <example cref="SoIntensityHistogramQuantification">
    /// <code><![CDATA[
    /// FileInfo datasetfile = new FileInfo(@"Move384.raw");
    ///
    /// SoRawImage img = new SoRawImage();
    /// img.filename.setValue(datasetfile.FullName);
    /// img.isLittleEndian.setValue(true);
    /// img.size.setValue(384, 256);
    /// img.rawType.setValue("UNSIGNED_BYTE");
    /// img.offset.setValue(0);
    /// img.orientation.setValue(SoRawImage2d.Orientation.XY);
    /// img.readImage();
    ///
    /// SoIntensityHistogramQuantification quantification = new SoIntensityHistogramQuantification();
    /// quantification.inImage.connectFrom(img.outputImage);
    ///
    /// quantification.outResult.touch();
    /// SoIntensityHistogramQuantification.SbIntensityHistogramDetail detail = new SoIntensityHistogramQuantification.SbIntensityHistogramDetail(quantification.outResult.getValue());
    /// for (int i = 0; i <= byte.MaxValue; i++)
    /// {
    ///	Console.WriteLine("Intensity {0} : nb pixels = {1}", detail.GetIntensityValue(i),detail.GetCount(i));
    /// }
    ///
    ///
    /// SoIntensityBinHistogramQuantification quantification2 = new SoIntensityBinHistogramQuantification();
    /// quantification2.binSize.setValue(20);
    /// quantification2.inImage.connectFrom(img.outputImage);
    /// quantification2.outResult.touch();
    /// SoIntensityBinHistogramQuantification.SbIntensityBinHistogramDetail detail2 = new SoIntensityBinHistogramQuantification.SbIntensityBinHistogramDetail(quantification2.outResult.getValue());
    /// for (int i = 0; i < detail2.GetCount()-1; i++)
    /// {
    ///	Console.WriteLine("Bin - {0} : interval = [{1} - {2}[ and count = {3}", i,detail2.GetMinValueBin(i),detail2.GetMaxValueBin(i),detail2.GetCount(i));
    /// }
    /// Console.WriteLine("Count = {0}", detail.GetCount());
    /// ]]></code>
    /// </example>
    public partial class SoIntensityHistogramQuantification : SoImageVizEngine
    {
        #region Constructors

        #region Public enums

        /// <summary>
        /// Chooses the range the histogram covers: MIN_MAX uses the full range of the image type,
        /// and OTHER uses intensityRangeInput.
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

        #region Public classes

        public partial class SbIntensityHistogramDetail : IXLAVIK.Inventor.SoNetBase
        {
            /// <summary>
            /// Deleter handed to the object manager when an owning detail wrapper is disposed.
            /// </summary>
            private static IXLAVIK.Inventor.SoNetBase.DeleteDelegate deleteDelegate;

            /// <summary>
            /// Builds a detail from an analysis result. With the base call set to Disable,
            /// CommonConstructor must bind the handle before InitializeManagedFields.
            /// </summary>
            public SbIntensityHistogramDetail(IXLAVIK.ImageViz.Nodes.Analysis.SoImageAnalysisResult analysis)
                : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Disable)
            {
                this.CommonConstructor(analysis, 0);
                base.InitializeManagedFields();
            }

            /// <summary>
            /// Binds this detail to the detail of that index of the analysis result.
            /// </summary>
            private void CommonConstructor(IXLAVIK.ImageViz.Nodes.Analysis.SoImageAnalysisResult analysis, int index)
            {
                this.SetUnmanagedHandle(IXLAVIK.ImageViz.Nodes.Analysis.SoImageAnalysisResult.DetailHandle(analysis, index));
            }

            /// <summary>
            /// Wraps an existing native detail without an ownership flag. The argument c is not
            /// used.
            /// </summary>
            protected internal unsafe SbIntensityHistogramDetail(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
                : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Disable)
            {
                var ptr = (global::SoIntensityHistogramQuantification.SbIntensityHistogramDetail*)obj.ToPointer();
                var h = new System.IntPtr((void*)ptr);
                this.SetUnmanagedHandle(h);
                base.InitializeManagedFields();
            }

            /// <summary>
            /// Unbound wrapper for derived classes. The getters assume a handle has been set.
            /// </summary>
            protected internal SbIntensityHistogramDetail(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
                : base(c)
            {
            }

            /// <summary>
            /// Reads the native detail on each call. This overload takes no index; the uint result
            /// wraps if 1 is subtracted from 0.
            /// </summary>
            public unsafe uint GetCount()
            {
                var ptr = (global::SoIntensityHistogramQuantification.SbIntensityHistogramDetail*)this.UnmanagedHandle.ToPointer();
                var retValue = ptr->getCount();
                return retValue;
            }

            /// <summary>
            /// Returns an int intensity, which matches the integer (Vec2i32) range field of this
            /// engine.
            /// </summary>
            public unsafe int GetIntensityValue()
            {
                var ptr = (global::SoIntensityHistogramQuantification.SbIntensityHistogramDetail*)this.UnmanagedHandle.ToPointer();
                var retValue = ptr->getIntensityValue();
                return retValue;
            }

            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override void DisposeInternal(bool disposingManaged)
            {
                // Only an owning, not-yet-disposed wrapper schedules the native delete. Otherwise
                // the call goes straight to the base dispose.
                if (!this.HasDispose && this.DeleteUnmanagedWhenDisposing)
                {
                    if (this.UnmanagedHandleNoThrow != System.IntPtr.Zero)
                    {
                        var handle = this.UnmanagedHandleNoThrow;
                        // The delete is deferred through PanObjectManager, together with the
                        // runtime type and whether disposal is managed.
                        IXLAVIK.Inventor.PanObjectManager.ScheduleDelete(deleteDelegate, handle, this.GetType(), disposingManaged);
                    }
                    else
                    {
                        // An owning wrapper with a zero handle means it was never bound. With
                        // TRACE defined, this reports a failure.
                        System.Diagnostics.Trace.Fail(string.Format("Attempt to schedule delete of an uninitialized managed object of type {0}", this.GetType().FullName));
                    }
                }
                base.DisposeInternal(disposingManaged);
            }
        }

        #endregion Public classes

        #endregion Constructors

        #region Fields

        /// <summary>
        /// Integer range pair, used only when rangeMode is OTHER. The documented default is (0,
        /// 255).
        /// </summary>
        private Inventor.Fields.SoSFVec2i32 m_intensityRangeInput;

        /// <summary>
        /// Input image.
        /// </summary>
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;

        /// <summary>
        /// Defaults to MIN_MAX (0), so intensityRangeInput is ignored until this field is set to
        /// OTHER.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoIntensityHistogramQuantification.RangeModes> m_rangeMode;

        private SoImageVizEngineAnalysisOutput<SoIntensityHistogramQuantification.SbIntensityHistogramDetail> m_outResult;

        /// <summary>
        /// The first thing set by the static constructor. Every construction path checks it.
        /// </summary>
        private static bool classInitialized;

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
        /// Condition for computing the histogram.<br />
        ///    Default value: 0 [MIN_MAX]
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFEnum<SoIntensityHistogramQuantification.RangeModes> rangeMode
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
        /// Custom range value to compute histogram on. Only used when RangeModes = OTHER.<br />
        ///    Default value: (0, 255)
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

        public SoImageVizEngineAnalysisOutput<SoIntensityHistogramQuantification.SbIntensityHistogramDetail> outResult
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
        /// Registers the native class. Valid only after the static constructor has set
        /// classInitialized.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            global::SoIntensityHistogramQuantification.initClass();
        }

        #endregion Initialization methods

        #region Constructors

        #region Static constructor

        /// <summary>
        /// Order: set the flag, initialise SoNetBase statically, register the native class.
        /// Swapping the last two would register before SoNetBase's static setup.
        /// </summary>
        static SoIntensityHistogramQuantification()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        #endregion Static constructor

        #region Protected constructors

        /// <summary>
        /// Adopts a native engine pointer as an owned handle. The __disposeMe__ flag makes a
        /// failure part-way through dispose the wrapper.
        /// </summary>
        protected internal unsafe SoIntensityHistogramQuantification(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Disable)
        {
            var __disposeMe__ = true;
            try
            {
                if (!classInitialized)
                    throw new System.Exception("Unexpected behavior of static constructors.");
                var ptr = (global::SoIntensityHistogramQuantification*)obj.ToPointer();
                var h = new System.IntPtr((void*)ptr);
                this.SetUnmanagedHandle(h, true);
                this.CandidateForStrongReference = true;
                // Initialises the managed fields after the handle is set, so they are built for
                // the bound native object.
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
            m_intensityRangeInput = new Inventor.Fields.SoSFVec2i32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "intensityRangeInput")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_rangeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<SoIntensityHistogramQuantification.RangeModes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "rangeMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outResult = new SoImageVizEngineAnalysisOutput<SoIntensityHistogramQuantification.SbIntensityHistogramDetail>(this, "outResult");
            base.InitializeManagedFields();
        }

        public unsafe SoIntensityHistogramQuantification() : this(new System.IntPtr(global::Module1.NewNativeObject("SoIntensityHistogramQuantification")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// Derived-class path: only the static-init guard runs, and the object is disposed if the
        /// guard throws.
        /// </summary>
        protected internal SoIntensityHistogramQuantification(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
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
