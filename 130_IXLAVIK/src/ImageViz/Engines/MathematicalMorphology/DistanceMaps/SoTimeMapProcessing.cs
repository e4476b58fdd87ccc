/*
 * Wraps a native time-map engine that takes a binary image, an intensity image and a compute-mode
 * enum field, and produces an intensity image output. The static constructor sets the class flag,
 * runs SoNetBase's static setup and calls the native class init, and the instance constructors
 * throw if the flag is unset. The pointer constructor stores the native handle and then binds all
 * four wrappers by name. Each property returns its wrapper unless the object is disposed, in which
 * case it throws ObjectDisposedException.
 */
namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.DistanceMaps
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Images;
    public partial class SoTimeMapProcessing : SoImageVizEngine
    {
        /// <summary>
        /// Output wrapper created from this engine and the name "outIntensityImage".
        /// </summary>
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outIntensityImage;

        /// <summary>
        /// Flag set only in the static constructor; the instance constructors and
        /// NativeDerivedClassInit throw while it is false.
        /// </summary>
        private static bool classInitialized = false;

        /// <summary>
        /// Bound to the native field "inIntensityImage"; this is separate from the inBinaryImage
        /// input.
        /// </summary>
        private SoSFImageDataAdapter m_inIntensityImage;

        private SoSFEnum<ComputeModes> m_computeMode;

        private SoSFImageDataAdapter m_inBinaryImage;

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
        public SoSFImageDataAdapter inBinaryImage
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_inBinaryImage;
            }
        }
        public SoSFImageDataAdapter inIntensityImage
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_inIntensityImage;
            }
        }
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outIntensityImage
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_outIntensityImage;
            }
        }
        #endregion

        #region Private static methods
        /// <summary>
        /// Invoked from the static constructor after the flag is set, and runs the native-side
        /// class init through P/Invoke.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            ImageVizPInvoke.SoTimeMapProcessing_NativeDerivedClassInit();
        }
        #endregion

        #region Internal constructors
        /// <summary>
        /// The base gets Firstinit, and then the handle is stored, the object is marked as a
        /// strong-reference candidate and the wrappers are created. If any of these steps throws,
        /// the finally block disposes the object before the exception leaves the constructor.
        /// </summary>
        protected internal unsafe SoTimeMapProcessing(IntPtr obj, ConstructorCommand c)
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
                // Must run after the handle is stored, because each lookup reads UnmanagedHandle.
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
        /// Builds the output from this engine and its name, then looks up inIntensityImage,
        /// computeMode and inBinaryImage in the native container by name. The base method runs
        /// last.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outIntensityImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outIntensityImage");
            m_inIntensityImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inIntensityImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_computeMode = new SoSFEnum<ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inBinaryImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inBinaryImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Only forwards the command and checks the static flag; no handle or wrapper is set up
        /// here.
        /// </summary>
        protected internal SoTimeMapProcessing(ConstructorCommand c)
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
        /// Setting the flag first keeps the guard in NativeDerivedClassInit from throwing, and
        /// SoNetBase is initialized before the native init call.
        /// </summary>
        static SoTimeMapProcessing()
        {
            classInitialized = true;
            //Ensure that SoNetBase is initialized
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        #endregion
    }
}
