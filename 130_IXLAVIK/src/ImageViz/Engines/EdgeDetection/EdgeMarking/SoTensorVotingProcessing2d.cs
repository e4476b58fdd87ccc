/*
 * Wraps a native tensor-voting engine so that managed code can reach its fields: two image inputs,
 * a double scale, an output-selection bit mask and four image outputs. The static constructor
 * marks the class as initialized, runs SoNetBase's static setup and then runs the native class
 * init, and every instance constructor refuses to run unless that flag is set. The pointer-taking
 * constructor attaches an existing native object, and InitializeManagedFields then binds each
 * managed wrapper to the native field or output of the same name. Each public property returns its
 * stored wrapper, or throws ObjectDisposedException once the object is disposed.
 */
namespace IXLAVIK.ImageViz.Engines.EdgeDetection.EdgeMarking
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Images;
    public partial class SoTensorVotingProcessing2d : SoImageVizEngine
    {
        /// <summary>
        /// Each member is a separate power of two, so members combine without overlap: TENSOR |
        /// SALIENCY gives 0x0005, and all four together give 0x000F.
        /// </summary>
        [Flags]
        public enum OutputSelections
        {
            TENSOR =              0x0001,
            ORIENTATION_VECTOR =  0x0002,
            SALIENCY =            0x0004,
            BALLNESS =            0x0008
        }
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outSaliencyImage;
        /// <summary>
        /// Only the static constructor sets this flag, and it does so before anything else;
        /// NativeDerivedClassInit and both instance constructors throw while it is still false.
        /// </summary>
        private static bool classInitialized = false;

        private SoSFImageDataAdapter m_inVectorImage;

        private SoSFImageDataAdapter m_inFeatureImage;
        #region Input/output properties
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outBallnessImage;

        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outTensorImage;

        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outVectorImage;

        /// <summary>
        /// Holds any combination of OutputSelections flags, not just a single member.
        /// </summary>
        private SoSFBitMask<OutputSelections> m_outputSelection;

        private SoSFDouble m_scale;

        /// <summary>
        /// This property and the seven below it return the wrapper assigned in
        /// InitializeManagedFields, after first checking that the object has not been disposed.
        /// </summary>
        public SoSFImageDataAdapter inFeatureImage
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_inFeatureImage;
            }
        }
        public SoSFImageDataAdapter inVectorImage
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_inVectorImage;
            }
        }
        public SoSFDouble scale
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_scale;
            }
        }
        public SoSFBitMask<OutputSelections> outputSelection
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_outputSelection;
            }
        }
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outTensorImage
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_outTensorImage;
            }
        }
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outVectorImage
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_outVectorImage;
            }
        }
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outSaliencyImage
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_outSaliencyImage;
            }
        }
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outBallnessImage
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_outBallnessImage;
            }
        }
        #endregion

        #region Private static methods
        /// <summary>
        /// Reached from the static constructor after the flag is set, so the guard passes there;
        /// the P/Invoke call then does the native-side class initialization for this engine type.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            ImageVizPInvoke.SoTensorVotingProcessing2d_NativeDerivedClassInit();
        }
        #endregion

        #region Internal constructors
        /// <summary>
        /// Attaches the native object at obj: the base is built with Firstinit, the handle is
        /// stored, the object is marked as a strong-reference candidate and the field wrappers are
        /// bound. If any step throws, noException stays false and the finally block disposes the
        /// partly built object before the exception propagates.
        /// </summary>
        protected internal unsafe SoTensorVotingProcessing2d(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.Firstinit)
        {
            bool noException = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                var handler = new IntPtr(obj.ToPointer());

                SetUnmanagedHandle(handler, true);
                CandidateForStrongReference = true;
                // Must follow SetUnmanagedHandle, because InitializeManagedFields reads
                // UnmanagedHandle to look up each native field.
                InitializeManagedFields();

                noException = true;
            }
            finally
            {
                if (!noException)
                {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Hides the base method with new rather than overriding it, so this version runs only
        /// where this class calls it directly. Inputs come from SoFieldContainer_addField by field
        /// name and are wrapped with CreateFromInstance, while outputs are built from this engine
        /// and an output name. The base version runs last, after this class's wrappers exist.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outSaliencyImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outSaliencyImage");
            m_inVectorImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inVectorImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inFeatureImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inFeatureImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outBallnessImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outBallnessImage");
            m_outTensorImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outTensorImage");
            m_outVectorImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outVectorImage");
            m_outputSelection = new SoSFBitMask<OutputSelections>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "outputSelection")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_scale = new SoSFDouble(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "scale")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Hands the command to the base and only checks the static flag; it stores no handle and
        /// assigns none of this class's wrappers.
        /// </summary>
        protected internal SoTensorVotingProcessing2d(ConstructorCommand c)
            : base(c)
        {
            bool noException = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                noException = true;
            }
            finally
            {
                if (!noException)
                {
                    Dispose(true);
                }
            }
        }
        #endregion

        #region Static constructor
        /// <summary>
        /// The flag is set first so that the guard in NativeDerivedClassInit passes, and SoNetBase
        /// is set up before the native class init runs.
        /// </summary>
        static SoTensorVotingProcessing2d()
        {
            classInitialized = true;
            //Ensure that SoNetBase is initialized
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        #endregion
    }
}
