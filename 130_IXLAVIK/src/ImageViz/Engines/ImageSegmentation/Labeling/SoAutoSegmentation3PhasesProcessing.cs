/*
 * Exposes a native three-phase segmentation engine, with a grey-image input, a threshold-criterion
 * enum, a compute-mode enum, an integer intensity range, a label-image output and an analysis
 * output. The analysis detail type is a nested managed wrapper that reads a high and a low
 * threshold from its native object, and it can be bound to detail 0 of an SoImageAnalysisResult.
 * As in the sibling engines, the static constructor runs the SoNetBase initializer and then
 * registers the native class, and the pointer constructor attaches the handle before
 * InitializeManagedFields binds each wrapper by name. When disposed, the detail wrapper can
 * schedule deletion of its native object through PanObjectManager.
 */
namespace IXLAVIK.ImageViz.Engines.ImageSegmentation.Labeling
{
using IXLAVIK.ImageViz.Engines;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.ImageViz.Nodes.Analysis;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;

    public partial class SoAutoSegmentation3PhasesProcessing : SoImageVizEngine
    {
        #region Constructors / Destructor

        static SoAutoSegmentation3PhasesProcessing()
        {
            // Set before NativeDerivedClassInit, which throws while it is still false.
            classInitialized = true;
            // Makes SoNetBase's static constructor finish before this class's native registration.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        protected internal SoAutoSegmentation3PhasesProcessing(System.IntPtr obj,
                                                   ConstructorCommand c)
            : base(ConstructorCommand.Disabled)
        {
            // Becomes true only when every step has completed; otherwise the finally block
            // disposes the object, and the exception still propagates.
            bool finish = false;
            try
            {
                if (!classInitialized)
                    throw new Exception("Unexpected behavior of static constructors.");

                unsafe
                {
                    // The command c is not used; the base is always built with Disabled, and the
                    // native object comes from obj.
                    global::SoAutoSegmentation3PhasesProcessing * castedPointer = (global::SoAutoSegmentation3PhasesProcessing*)obj.ToPointer();
                    System.IntPtr ptr = new System.IntPtr(castedPointer);
                    SetUnmanagedHandle(ptr, true);
                    CandidateForStrongReference = true;
                    // Must follow SetUnmanagedHandle, because each field lookup reads
                    // UnmanagedHandle.
                    InitializeManagedFields();
                    finish = true;
                }
            }
            finally
            {
                if (!finish)
                    this.Dispose(true);
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            // Every wrapper is bound through the native container by its quoted name, which must
            // match a field of this engine.
            m_inGrayImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inGrayImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_thresholdCriterion = new IXLAVIK.Inventor.Fields.SoSFEnum<ThresholdCriterions>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "thresholdCriterion")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_computeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            // The intensity range is an integer pair here, unlike the float pair used by
            // SoAutoThresholdingProcessing.
            m_intensityRangeInput = new IXLAVIK.Inventor.Fields.SoSFVec2i32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "intensityRangeInput")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outLabelImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outLabelImage");
            // The analysis output is typed by the nested SbAutoSegmentation3PhasesDetail, so its
            // results are read through that wrapper.
            m_outResult = new SoImageVizEngineAnalysisOutput<SbAutoSegmentation3PhasesDetail>(this, "outResult");
            // Base-class fields are bound after this class's own.
            base.InitializeManagedFields();
        }

        /// <summary>
        /// This path attaches no handle and binds no field, so all field wrappers stay null.
        /// </summary>
        protected internal SoAutoSegmentation3PhasesProcessing(ConstructorCommand c)
            : base(c)
        {
            bool finish = false;
            try
            {
                if (!classInitialized)
                    throw new Exception("Unexpected behavior of static constructors.");
                finish = true;
            }
            finally
            {
                if (!finish)
                    this.Dispose(true);
            }
        }
        #endregion


        #region Public Structures

        public partial class SbAutoSegmentation3PhasesDetail : SoNetBase
        {
            /// <summary>
            /// Static, so one delegate serves every detail instance; it is passed to
            /// PanObjectManager.ScheduleDelete when an owning instance is disposed.
            /// </summary>
            private static DeleteDelegate deleteDelegate;

            #region Constructors / Destructor

            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
            {
                // Scheduling is skipped once the object has already been disposed, but
                // base.DisposeInternal below is called in every case.
                if (!HasDispose)
                {
                    // Only instances flagged to delete their native object schedule a deletion;
                    // the others leave the native memory untouched.
                    if (DeleteUnmanagedWhenDisposing)
                    {
                        // A zero handle means no native object was ever attached, so Trace.Fail
                        // reports it with the type name instead of scheduling a deletion.
                        if (UnmanagedHandleNoThrow != System.IntPtr.Zero)
                        {
                            unsafe
                            {
                                // Passes the handle, the runtime type and whether managed
                                // resources are being disposed, and defers the native delete to
                                // PanObjectManager rather than doing it inline.
                                PanObjectManager.ScheduleDelete(deleteDelegate, UnmanagedHandleNoThrow, this.GetType(), disposingManaged);
                            }
                        }
                        else
                            System.Diagnostics.Trace.Fail(String.Format("Attempt to schedule delete of an uninitialized managed object of type {0}", this.GetType().FullName));
                    }
                }
                base.DisposeInternal(disposingManaged);
            }

            /// <summary>
            /// Binds the new wrapper to an existing detail inside the analysis result rather than
            /// creating a native object.
            /// </summary>
            public SbAutoSegmentation3PhasesDetail(SoImageAnalysisResult analysis) :
                    base(ConstructorCommand.Disabled)
            {
                // Always uses index 0, the first detail of the analysis.
                CommonConstructor(analysis, 0);
                // Must come after the handle is set, because base field binding runs on it.
                base.InitializeManagedFields();
            }

            /// <summary>
            /// Binds this detail to the detail of that index of the analysis result.
            /// </summary>
            private void CommonConstructor(IXLAVIK.ImageViz.Nodes.Analysis.SoImageAnalysisResult analysis, int index)
            {
                // DetailHandle resolves the native handle of the detail at the given index, and
                // the one-argument SetUnmanagedHandle attaches it, unlike the two-argument call
                // used by the engines.
                this.SetUnmanagedHandle(IXLAVIK.ImageViz.Nodes.Analysis.SoImageAnalysisResult.DetailHandle(analysis, index));
            }

            /// <summary>
            /// Adopts a native detail pointer; c is ignored, and the base is built with Disabled.
            /// </summary>
            protected internal SbAutoSegmentation3PhasesDetail(System.IntPtr obj, ConstructorCommand c)
                : base(ConstructorCommand.Disabled)
            {
                unsafe
                {
                    global::SoAutoSegmentation3PhasesProcessing.SbAutoSegmentation3PhasesDetail * castedPointer = (global::SoAutoSegmentation3PhasesProcessing.SbAutoSegmentation3PhasesDetail*)obj.ToPointer();
                    System.IntPtr ptr = new System.IntPtr(castedPointer);

                    // Attaches the pointer with the one-argument overload before the base fields
                    // are bound.
                    SetUnmanagedHandle(ptr);
                }
                base.InitializeManagedFields();
            }

            /// <summary>
            /// Forwards the command to the base and attaches no handle, so the threshold getters
            /// have no native object to read.
            /// </summary>
            protected internal SbAutoSegmentation3PhasesDetail(ConstructorCommand c)
                : base(c)
            { }
            #endregion

            #region Public interface
            /// <summary>
            /// Reads the high threshold directly from the native detail on every call; no value is
            /// cached on the managed side.
            /// </summary>
            public float GetThresholdHigh()
            {
                float result;
                unsafe
                {
                    // The handle is copied to a local once and cast to the native detail type
                    // before the native call.
                    IntPtr localHandle = this.UnmanagedHandle;
                    global::SoAutoSegmentation3PhasesProcessing.SbAutoSegmentation3PhasesDetail * nativePointer = (global::SoAutoSegmentation3PhasesProcessing.SbAutoSegmentation3PhasesDetail*)localHandle.ToPointer();
                    result = Module1.SbAutoSegmentation3PhasesDetail_GetThresholdHigh(nativePointer);
                }
                return result;
            }

            /// <summary>
            /// Mirrors GetThresholdHigh but reads the low threshold; the two together bound the
            /// middle of the three phases.
            /// </summary>
            public float GetThresholdLow()
            {
                float result;
                unsafe
                {
                    IntPtr localHandle = this.UnmanagedHandle;
                    global::SoAutoSegmentation3PhasesProcessing.SbAutoSegmentation3PhasesDetail * nativePointer = (global::SoAutoSegmentation3PhasesProcessing.SbAutoSegmentation3PhasesDetail*)localHandle.ToPointer();
                    result = Module1.SbAutoSegmentation3PhasesDetail_GetThresholdLow(nativePointer);
                }
                return result;
            }
            #endregion
        }
        #endregion


        #region Public Enumerations
        /// <summary>
        /// Automatic Hard Segmentation threshold criterions.
        /// </summary>
        public enum ThresholdCriterions
        {
            /// <summary>
            /// Used the maximum variance between the black objects and the white background objects.
            /// </summary>
            ENTROPY,
            /// <summary>
            /// Used the minimum variance between the black objects and white objects.
            /// </summary>
            FACTORISATION,
            /// <summary>
            /// Used the moment conservation principle in order to enhance appearance of discriminant details.
            /// </summary>
            MOMENTS
        }
        #endregion


        #region Public interface

        public SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, SoImageDataAdapter> outLabelImage
        {
            get
            {
                if (HasDispose)
                { throw new ObjectDisposedException("Object already disposed."); }

                return m_outLabelImage;
            }
        }


        public SoImageVizEngineAnalysisOutput<SbAutoSegmentation3PhasesDetail> outResult
        {
            get
            {
                // Throws ObjectDisposedException after disposal; otherwise returns the analysis
                // output whose details are SbAutoSegmentation3PhasesDetail objects.
                if (HasDispose)
                { throw new ObjectDisposedException("Object already disposed."); }

                return m_outResult;
            }
        }


        public SoSFEnum<ComputeModes> computeMode
        {
            get
            {
                if (HasDispose)
                { throw new ObjectDisposedException("Object already disposed."); }

                return m_computeMode;
            }
        }

        public SoSFImageDataAdapter inGrayImage
        {
            get
            {
                if (HasDispose)
                { throw new ObjectDisposedException("Object already disposed."); }

                return m_inGrayImage;
            }
        }

        /// <summary>
        /// Returns the integer-pair range wrapper bound under the name intensityRangeInput.
        /// </summary>
        public SoSFVec2i32 intensityRangeInput
        {
            get
            {
                if (HasDispose)
                { throw new ObjectDisposedException("Object already disposed."); }

                return m_intensityRangeInput;
            }
        }

        public SoSFEnum<ThresholdCriterions> thresholdCriterion
        {
            get
            {
                if (HasDispose)
                { throw new ObjectDisposedException("Object already disposed."); }

                return m_thresholdCriterion;
            }
        }
        #endregion

        #region Non public methods

        /// <summary>
        /// Only the static constructor calls this, after it has set classInitialized.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");

            Module1.SoAutoSegmentation3PhasesProcessing_initClass();
        }
        #endregion

        #region Attributes

        /// <summary>
        /// Set only by the static constructor and checked by both instance constructors and by
        /// NativeDerivedClassInit.
        /// </summary>
        private static bool classInitialized = false;

        #region Public fields

        #region Inputs

        private SoSFImageDataAdapter m_inGrayImage = null;

        #endregion // Inputs

        #region Parameters
        
        private IXLAVIK.Inventor.Fields.SoSFEnum<ThresholdCriterions> m_thresholdCriterion = null;
        private IXLAVIK.Inventor.Fields.SoSFEnum<ComputeModes> m_computeMode = null;
        /// <summary>
        /// Holds an integer pair, so range limits given here are whole numbers, for example (0,
        /// 255).
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFVec2i32 m_intensityRangeInput = null;

        #endregion // Parameters

        #region Outputs

        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outLabelImage = null;
        /// <summary>
        /// Created together with m_outLabelImage from this engine and an output name, and null
        /// until InitializeManagedFields runs.
        /// </summary>
        private SoImageVizEngineAnalysisOutput<SbAutoSegmentation3PhasesDetail> m_outResult = null;
        #endregion // Outputs

        #endregion // Public fields

        #endregion // Attributes
    }
}
