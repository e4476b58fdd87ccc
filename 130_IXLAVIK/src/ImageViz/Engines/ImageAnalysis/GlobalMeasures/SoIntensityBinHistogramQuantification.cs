#define TRACE

namespace IXLAVIK.ImageViz.Engines.ImageAnalysis.GlobalMeasures
{
    /// <summary>
    /// SoIntensityBinHistogramQuantification is a <see cref="SoImageVizEngine"/> that computes the intensity histogram with fixed bin size.
    /// </summary>
    ///
    /// <remarks>
    ///
    /// <para>
    ///
    /// SoIntensityBinHistogramQuantification is a SoImageVizEngine that represents the computation of the quantification of histogram
    ///     based on intensity of the pixels with a fixed size for each bin.<br />
    ///     Quantification is the ability to "put a figure" on each pixel of the output product.<br />
    ///     For instance, for each voxel, the second order moment of intensities can be computed <br />
    ///      for a given field of view (ball, ellispoid, etc.) and added to an output image.
    /// </para>
    ///
    /// <para>
    ///     It can operate on multi-dimensional images that may have one or multiple channels.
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
    /// <example cref="SoIntensityBinHistogramQuantification">
    /// <code><![CDATA[
    /// // Loading images : move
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
    /// // Computing histogram (Use classes SoIntensityBinHistogramQuantification and SoIntensityHistogramQuantification).
    /// SoIntensityBinHistogramQuantification quantification = new SoIntensityBinHistogramQuantification();
    /// quantification.binSize.setValue(20);
    /// quantification.inImage.connectFrom(img.outputImage);
    /// quantification.outResult.touch();
    /// SoIntensityBinHistogramQuantification.SbIntensityBinHistogramDetail detail = new SoIntensityBinHistogramQuantification.SbIntensityBinHistogramDetail(quantification.outResult.getValue());
    /// for (int i = 0; i < detail.GetCount()-1; i++)
    /// {
    ///	  Console.WriteLine("Bin - {0} : interval = [{1} - {2}[ and count = {3}", i,detail.GetMinValueBin(i),detail.GetMaxValueBin(i),detail.GetCount(i));
    /// }
    ///
    /// SoIntensityHistogramQuantification quantification2 = new SoIntensityHistogramQuantification();
    /// quantification2.inImage.connectFrom(img.outputImage);
    /// quantification2.outResult.touch();
    /// SoIntensityHistogramQuantification.SbIntensityHistogramDetail detail2 = new SoIntensityHistogramQuantification.SbIntensityHistogramDetail(quantification2.outResult.getValue());
    /// for (int i = 0; i < detail2.GetCount()-1; i++)
    /// {
    ///	  Console.WriteLine("Intensity {0} : nb pixels = {1}", detail2.GetIntensityValue(i),detail2.GetCount(i));
    /// }
    /// ]]></code>
    /// </example>
    public partial class SoIntensityBinHistogramQuantification : SoImageVizEngine
    {
        #region Constructors

        #region Public classes

        public partial class SbIntensityBinHistogramDetail : IXLAVIK.Inventor.SoNetBase
        {
            /// <summary>
            /// Native deleter shared by every instance. DisposeInternal passes it to
            /// PanObjectManager.ScheduleDelete, so the native detail is released through the object
            /// manager and not freed directly here.
            /// </summary>
            private static IXLAVIK.Inventor.SoNetBase.DeleteDelegate deleteDelegate;

            /// <summary>
            /// Public entry point: wraps the bin-histogram detail of an analysis result. The base
            /// constructor is called with Disable, so CommonConstructor must bind the native handle
            /// before InitializeManagedFields runs.
            /// </summary>
            public SbIntensityBinHistogramDetail(IXLAVIK.ImageViz.Nodes.Analysis.SoImageAnalysisResult analysis)
                : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Disable)
            {
                // The 0 passed to CommonConstructor is handed on as it is; its meaning lies with
                // CommonConstructor.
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
            /// Wraps an existing native detail pointer. This overload calls SetUnmanagedHandle
            /// without a second argument, unlike the engine wrapper constructors, which pass true.
            /// The argument c is ignored.
            /// </summary>
            protected internal unsafe SbIntensityBinHistogramDetail(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
                : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Disable)
            {
                // The cast only changes the static type of the pointer: h holds the same address
                // as obj.
                var ptr = (global::SoIntensityBinHistogramQuantification.SbIntensityBinHistogramDetail*)obj.ToPointer();
                var h = new System.IntPtr((void*)ptr);
                this.SetUnmanagedHandle(h);
                base.InitializeManagedFields();
            }

            /// <summary>
            /// Builds an unbound wrapper. Until a handle is set, the getters below dereference
            /// whatever UnmanagedHandle yields.
            /// </summary>
            protected internal SbIntensityBinHistogramDetail(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
                : base(c)
            {
            }

            /// <summary>
            /// Each getter reads the native detail on every call; nothing is cached on the managed
            /// side. In this overload the upper bin bound takes no bin index.
            /// </summary>
            public unsafe float GetMaxValueBin()
            {
                var ptr = (global::SoIntensityBinHistogramQuantification.SbIntensityBinHistogramDetail*)this.UnmanagedHandle.ToPointer();
                var retValue = ptr->getMaxValueBin();
                return retValue;
            }

            /// <summary>
            /// Lower bound of a bin, read from the native detail. Takes no bin index here.
            /// </summary>
            public unsafe float GetMinValueBin()
            {
                var ptr = (global::SoIntensityBinHistogramQuantification.SbIntensityBinHistogramDetail*)this.UnmanagedHandle.ToPointer();
                var retValue = ptr->getMinValueBin();
                return retValue;
            }

            /// <summary>
            /// Returns a uint, so usage such as GetCount()-1 wraps to uint.MaxValue when the count
            /// is 0.
            /// </summary>
            public unsafe uint GetCount()
            {
                var ptr = (global::SoIntensityBinHistogramQuantification.SbIntensityBinHistogramDetail*)this.UnmanagedHandle.ToPointer();
                var retValue = ptr->getCount();
                return retValue;
            }

            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override void DisposeInternal(bool disposingManaged)
            {
                // Schedules the native delete only once, and only when this wrapper owns the
                // native object. Wrappers that do not own their handle just fall through to the
                // base dispose.
                if (!this.HasDispose && this.DeleteUnmanagedWhenDisposing)
                {
                    if (this.UnmanagedHandleNoThrow != System.IntPtr.Zero)
                    {
                        var handle = this.UnmanagedHandleNoThrow;
                        // Deletion is deferred to the object manager. disposingManaged tells it
                        // whether this call comes from Dispose or from the finalizer.
                        IXLAVIK.Inventor.PanObjectManager.ScheduleDelete(deleteDelegate, handle, this.GetType(), disposingManaged);
                    }
                    else
                    {
                        // A wrapper with a zero handle that still claims ownership is reported
                        // through Trace.Fail. TRACE is defined at the top of this file, so the
                        // call is compiled in.
                        System.Diagnostics.Trace.Fail(string.Format("Attempt to schedule delete of an uninitialized managed object of type {0}", this.GetType().FullName));
                    }
                }
                // The base dispose must always run, even when no native delete was scheduled.
                base.DisposeInternal(disposingManaged);
            }
        }

        #endregion Public classes

        #endregion Constructors

        #region Fields
        /// <summary>
        ///
        /// For the last bin, maxValue belongs to the bin.
        ///
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFFloat m_binSize;

        /// <summary>
        /// Input image.
        /// </summary>
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;

        /// <summary>
        /// Float pair, unlike the Vec2i32 range fields of the other histogram and statistics
        /// engines.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFVec2f m_intensityRangeInput;

        /// <summary>
        /// Result output: its value is an analysis result from which SbIntensityBinHistogramDetail
        /// is built.
        /// </summary>
        private SoImageVizEngineAnalysisOutput<SoIntensityBinHistogramQuantification.SbIntensityBinHistogramDetail> m_outResult;

        /// <summary>
        /// Set at the very start of the static constructor. Every constructor checks it, to catch
        /// use before static initialisation has begun.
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

        public IXLAVIK.Inventor.Fields.SoSFVec2f intensityRangeInput
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                var retValue = this.m_intensityRangeInput;
                return retValue;
            }
        }

        /// <summary>
        /// /**
        ///  * @DTYPE  : SoSFFloat
        ///  * @DVALUE :
        ///  * @ACC    :
        ///  * @VERSION: 2.0
        ///  * @INVENTORID:
        ///  */
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFFloat binSize
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                var retValue = this.m_binSize;
                return retValue;
            }
        }

        public SoImageVizEngineAnalysisOutput<SoIntensityBinHistogramQuantification.SbIntensityBinHistogramDetail> outResult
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
        /// Registers the native class. It must run after classInitialized is set and after
        /// SoNetBase has been initialised, which is the order the static constructor enforces.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            global::SoIntensityBinHistogramQuantification.initClass();
        }

        #endregion Initialization methods

        #region Constructors

        #region Static constructor

        /// <summary>
        /// Order matters: set the flag, force the SoNetBase static constructor to run, then
        /// register the native class. Registering first would register before SoNetBase's static
        /// setup has been run.
        /// </summary>
        static SoIntensityBinHistogramQuantification()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        #endregion Static constructor

        #region Protected constructors

        /// <summary>
        /// Adopts an existing native engine pointer. If any step throws, the finally block disposes
        /// the half-built wrapper, so the handle does not leak ownership.
        /// </summary>
        protected internal unsafe SoIntensityBinHistogramQuantification(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Disable)
        {
            var __disposeMe__ = true;
            try
            {
                if (!classInitialized)
                    throw new System.Exception("Unexpected behavior of static constructors.");
                var ptr = (global::SoIntensityBinHistogramQuantification*)obj.ToPointer();
                var h = new System.IntPtr((void*)ptr);
                // Passing true to SetUnmanagedHandle here differs from the detail wrappers, which
                // call it without the extra argument.
                this.SetUnmanagedHandle(h, true);
                // Marks the wrapper as a candidate for being kept strongly referenced while the
                // native engine is alive.
                this.CandidateForStrongReference = true;
                this.InitializeManagedFields();
                // Cleared only after every step has succeeded; this is what keeps the finally
                // block from disposing a good object.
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
            m_binSize = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "binSize")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_intensityRangeInput = new IXLAVIK.Inventor.Fields.SoSFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "intensityRangeInput")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outResult = new SoImageVizEngineAnalysisOutput<SoIntensityBinHistogramQuantification.SbIntensityBinHistogramDetail>(this, "outResult");
            base.InitializeManagedFields();
        }

        public unsafe SoIntensityBinHistogramQuantification() : this(new System.IntPtr(global::Module1.NewNativeObject("SoIntensityBinHistogramQuantification")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// Derived-class path: the base constructor does the work selected by c. Here only the
        /// static-init check runs, and a failure disposes the object.
        /// </summary>
        protected internal SoIntensityBinHistogramQuantification(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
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
