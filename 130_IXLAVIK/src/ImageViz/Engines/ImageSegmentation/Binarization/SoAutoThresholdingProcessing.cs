/*
 * Exposes a native thresholding engine to managed code: a grey-image input, a float intensity
 * range, four enum parameters, a binary-image output and an analysis output whose detail type is
 * SbAutoThresholdingDetail. The static constructor runs the SoNetBase type initializer and then
 * registers the native class, and each instance constructor checks that this happened first. When
 * built from a native pointer, the handle is adopted first and InitializeManagedFields then binds
 * every parameter wrapper by field name on that handle before handing over to the base class. All
 * getters reject use after disposal and otherwise return the wrappers created during binding.
 */
namespace IXLAVIK.ImageViz.Engines.ImageSegmentation.Binarization
{
using IXLAVIK.ImageViz.Engines;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Analysis;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;
using System;
using System.Security;

    /// <summary>
    /// Automatic thresholding.
    /// The engine <b>SoAutoThresholdingProcessing</b> automatically transforms a grey level image into a 
    /// binary image (i.e. image with only 2 grey levels, usually 0 and 255.) 
    /// It is a operator that uses only one threshold.
    /// This operator divides the histogram into classes and uses a criterion (entropy, factorization or moments) to find 
    /// the optimal threshold.
    /// </summary>
    public partial class SoAutoThresholdingProcessing : SoImageVizEngine
    {
        #region Constructors / Destructor

        static SoAutoThresholdingProcessing()
        {
            // Must precede NativeDerivedClassInit, which throws if the flag is still false.
            classInitialized = true;
            // Ensures SoNetBase's static setup has run before this class's native registration.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        protected internal SoAutoThresholdingProcessing(System.IntPtr obj,
                                                   ConstructorCommand c)
            : base(ConstructorCommand.Disabled)
        {
            // Stays false until the last step; any exception before that makes the finally block
            // call Dispose(true) on the partly built instance, and the exception is then rethrown
            // to the caller.
            bool finish = false;
            try
            {
                if (!classInitialized)
                    throw new Exception("Unexpected behavior of static constructors.");

                unsafe
                {
                    // The incoming command c is ignored; the base always gets Disabled, and the
                    // native object is taken from obj alone.
                    global::SoAutoThresholdingProcessing * castedPointer = (global::SoAutoThresholdingProcessing*)obj.ToPointer();
                    System.IntPtr ptr = new System.IntPtr(castedPointer);
                    SetUnmanagedHandle(ptr, true);
                    CandidateForStrongReference = true;
                    // Reads UnmanagedHandle, so it has to come after SetUnmanagedHandle.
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
            // Every field wrapper is fetched from the native container by the quoted name; a name
            // that does not match a native field of this engine breaks that binding.
            m_inGrayImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inGrayImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            // The range is a float pair here, whereas the three-phase segmentation engine binds
            // intensityRangeInput as an integer pair.
            m_intensityRangeInput = new IXLAVIK.Inventor.Fields.SoSFVec2f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "intensityRangeInput")), SoNetBase.ConstructorCommand.CreateFromInstance);
            // Each enum field is typed by an enumeration, so the values it can hold are that
            // enum's members, whose implicit numbers 0, 1, 2 follow their declaration order.
            m_thresholdCriterion = new IXLAVIK.Inventor.Fields.SoSFEnum<ThresholdCriterions>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "thresholdCriterion")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_objectLightness = new IXLAVIK.Inventor.Fields.SoSFEnum<ObjectLightnessType>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "objectLightness")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_computeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_rangeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<RangeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "rangeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            // Both outputs are created from this engine plus an output name, not from a field
            // handle.
            m_outBinaryImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outBinaryImage");
            // The analysis output is parameterised by SbAutoThresholdingDetail, the detail type
            // declared in this class.
            m_outResult = new SoImageVizEngineAnalysisOutput<SbAutoThresholdingDetail>(this, "outResult");
            // The base class binds its own fields only after this class's fields are in place.
            base.InitializeManagedFields();
        }

        /// <summary>
        /// No native handle is attached and InitializeManagedFields is not called on this path, so
        /// every field wrapper keeps its null or default value.
        /// </summary>
        protected internal SoAutoThresholdingProcessing(ConstructorCommand c)
            : base(c)
        {
            bool finish = false;
            try
            {
                if (!classInitialized)
                    throw new Exception("Unexpected behavior of static constructors.");
                // Reached only when the static setup flag is true; otherwise the throw skips it
                // and the finally block disposes the object.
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

        /// <summary>
        /// Serves as the type argument of outResult; it holds one private float and exposes no
        /// members.
        /// </summary>
        public struct SbAutoThresholdingDetail
        {
            private float m_threshold;
        }
        #endregion

        #region Public Enumerations
        /// <summary>
        /// The range of intensity to take into account values can be \a min-max or \e any\a value.
        /// </summary>
        public enum RangeModes
        {
            /// <summary>
            /// Takes in account image min-max values : <IMG SRC="./Images/computation_modes_model_minmax.PNG">
            /// </summary>
            MIN_MAX,
            /// <summary>
            /// Takes in account any intensity values sets by the user : <IMG SRC="./Images/computation_modes_model_anyvalue.PNG">
            /// </summary>
            OTHER
        }
        /// <summary>
        /// Automatic threshold criterions.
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
        /// <summary>
        /// To define if objects are brigth or black in the source image.
        /// </summary>
        public enum ObjectLightnessType
        {
            /// <summary>
            /// Brigth objects on a dark background.
            /// </summary>
            BRIGHT_OBJECTS,
            /// <summary>
            /// Dark objects on a bright background.
            /// </summary>
            DARK_OBJECTS
        }
        #endregion

        #region Public interface

        /// <summary>
        /// Throws ObjectDisposedException after disposal; otherwise it returns the binary-image
        /// output built in InitializeManagedFields.
        /// </summary>
        public SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, SoImageDataAdapter> outBinaryImage
        {
            get
            {
                if (HasDispose)
                { throw new ObjectDisposedException("Object already disposed."); }

                return m_outBinaryImage;
            }
        }


        /// <summary>
        /// The analysis output returned here is typed by SbAutoThresholdingDetail and is null if
        /// the instance came through the command-only constructor.
        /// </summary>
        public SoImageVizEngineAnalysisOutput<SbAutoThresholdingDetail> outResult
        {
            get
            {
                if (HasDispose)
                { throw new ObjectDisposedException("Object already disposed."); }

                return m_outResult;
            }
        }


        /// <summary>
        /// ComputeModes is not declared in this class, unlike the other three enum types used for
        /// parameters.
        /// </summary>
        public SoSFEnum<ComputeModes> computeMode
        {
            get
            {
                if (HasDispose)
                { throw new ObjectDisposedException("Object already disposed."); }

                return m_computeMode;
            }
        }

        public SoSFEnum<ObjectLightnessType> objectLightness
        {
            get
            {
                if (HasDispose)
                { throw new ObjectDisposedException("Object already disposed."); }

                return m_objectLightness;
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
        /// Returns the float-pair range wrapper; as with every getter here, disposal is checked
        /// first.
        /// </summary>
        public SoSFVec2f intensityRangeInput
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

        public SoSFEnum<RangeModes> rangeMode
        {
            get
            {
                if (HasDispose)
                { throw new ObjectDisposedException("Object already disposed."); }

                return m_rangeMode;
            }
        }
        #endregion

        #region Non public methods

        /// <summary>
        /// Called only by the static constructor; the guard covers any other path that reaches it
        /// before the flag is set.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");

            // Registers the native class on the native side.
            Module1.SoAutoThresholdingProcessing_initClass();
        }
        #endregion

        #region Attributes

        /// <summary>
        /// Written once by the static constructor and read by every constructor and by
        /// NativeDerivedClassInit.
        /// </summary>
        private static bool classInitialized = false;

        #region Public fields

        #region Inputs

        /// <summary>
        /// Stays null until InitializeManagedFields binds it to the native field of the same name.
        /// </summary>
        private SoSFImageDataAdapter m_inGrayImage = null;

        #endregion // Inputs

        #region Parameters

        /// <summary>
        /// Has no explicit initializer, but as a reference field it starts as null just like the
        /// others.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFVec2f m_intensityRangeInput;
        private IXLAVIK.Inventor.Fields.SoSFEnum<ThresholdCriterions> m_thresholdCriterion = null;
        private IXLAVIK.Inventor.Fields.SoSFEnum<ObjectLightnessType> m_objectLightness = null;
        private IXLAVIK.Inventor.Fields.SoSFEnum<ComputeModes> m_computeMode = null;
        private IXLAVIK.Inventor.Fields.SoSFEnum<RangeModes> m_rangeMode = null;

        #endregion // Parameters

        #region Outputs

        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outBinaryImage = null;
        /// <summary>
        /// Bound together with m_outBinaryImage; both are created from this engine and an output
        /// name.
        /// </summary>
        private SoImageVizEngineAnalysisOutput<SbAutoThresholdingDetail> m_outResult;

        #endregion // Outputs

        #endregion // Public fields

        #endregion // Attributes
    }
}
