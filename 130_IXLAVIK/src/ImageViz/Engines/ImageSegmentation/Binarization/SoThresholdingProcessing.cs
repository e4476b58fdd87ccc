/*
 * Wraps a native thresholding engine with an image input, a compute-mode enum field, a
 * two-component float threshold field and a binary image output. The static constructor sets the
 * class flag, runs SoNetBase's static setup and then runs the native class init. The public
 * parameterless constructor creates a native object by class name and passes it to the pointer
 * constructor, which stores the handle and binds the wrappers by name. The properties throw
 * ObjectDisposedException once the object is disposed.
 */
namespace IXLAVIK.ImageViz.Engines.ImageSegmentation.Binarization
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Images;
    public partial class SoThresholdingProcessing : SoImageVizEngine
    {
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outBinaryImage;

        /// <summary>
        /// Set by the static constructor, and checked by NativeDerivedClassInit and by the
        /// constructors.
        /// </summary>
        private static bool classInitialized = false;

        /// <summary>
        /// A two-component float vector field bound to the native field "thresholdLevel".
        /// </summary>
        private SoSFVec2f m_thresholdLevel;

        private SoSFEnum<ComputeModes> m_computeMode;

        private SoSFImageDataAdapter m_inImage;

        #region Input/output properties
        public SoSFEnum<ComputeModes> computeMode
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_computeMode;
            }
        }
        public SoSFImageDataAdapter inImage
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_inImage;
            }
        }
        public SoSFVec2f thresholdLevel
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_thresholdLevel;
            }
        }
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outBinaryImage
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_outBinaryImage;
            }
        }
        #endregion

        #region Private static methods
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            ImageVizPInvoke.SoThresholdingProcessing_NativeDerivedClassInit();
        }
        #endregion

        #region Internal constructors
        /// <summary>
        /// Stores the handle, marks the object as a strong-reference candidate and binds the
        /// wrappers. The base is always built with Firstinit. An exception in any step leads to
        /// Dispose(true) in the finally block.
        /// </summary>
        protected internal unsafe SoThresholdingProcessing(IntPtr obj, ConstructorCommand c)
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
                // Placed after SetUnmanagedHandle because binding reads UnmanagedHandle.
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
        /// Creates outBinaryImage from this engine and its name, and fetches thresholdLevel,
        /// computeMode and inImage from the native container by name before calling the base
        /// version.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outBinaryImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outBinaryImage");
            m_thresholdLevel = new SoSFVec2f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "thresholdLevel")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_computeMode = new SoSFEnum<ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Asks the native side for a new "SoThresholdingProcessing" object and chains to the
        /// pointer constructor. The static constructor has already run by this point, so the flag
        /// check there passes.
        /// </summary>
        public unsafe SoThresholdingProcessing() : this(new IntPtr(global::Module1.NewNativeObject("SoThresholdingProcessing")), SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// Passes the command to the base and checks the flag; it does not create a native object
        /// or bind any field.
        /// </summary>
        protected internal SoThresholdingProcessing(ConstructorCommand c)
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
        /// The flag is set before NativeDerivedClassInit, whose guard requires it, and SoNetBase is
        /// initialized before the native init.
        /// </summary>
        static SoThresholdingProcessing()
        {
            classInitialized = true;
            //Ensure that SoNetBase is initialized
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        #endregion
    }
}
