/*
 * Wraps a native 2D axis-swapping engine that has one image input and one image output. The static
 * constructor sets the class flag, runs SoNetBase's static setup and then runs the native class
 * init, and the instance constructors throw if that flag is unset. Attaching a native pointer
 * stores the handle and then binds inImage and outImage by name. Both properties throw
 * ObjectDisposedException after disposal.
 */
namespace IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Images;
    public partial class SoSwapAxisProcessing2d : SoImageVizEngine
    {
        /// <summary>
        /// Set to true by the static constructor; both instance constructors and
        /// NativeDerivedClassInit throw while it is false.
        /// </summary>
        private static bool classInitialized = false;

        #region Input/output properties

        /// <summary>
        /// Built from this engine and the output name "outImage", not fetched through
        /// SoFieldContainer_addField like the input.
        /// </summary>
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;

        private SoSFImageDataAdapter m_inImage;
        public SoSFImageDataAdapter inImage
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_inImage;
            }
        }
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outImage
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_outImage;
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

            ImageVizPInvoke.SoSwapAxisProcessing2d_NativeDerivedClassInit();
        }
        #endregion

        #region Internal constructors
        /// <summary>
        /// Stores obj as the native handle, marks the object as a strong-reference candidate and
        /// binds the wrappers. A throw at any step leaves noException false, so Dispose(true) runs
        /// in the finally block before the exception leaves the constructor.
        /// </summary>
        protected internal unsafe SoSwapAxisProcessing2d(IntPtr obj, ConstructorCommand c)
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
                // Runs after the handle is set, since binding the fields reads UnmanagedHandle.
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
        /// The input name "inImage" is passed to the native container and its result is wrapped;
        /// the base method is called only after both wrappers are assigned.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
            m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Only forwards the command and checks the flag; it does not set a handle or create
        /// inImage or outImage.
        /// </summary>
        protected internal SoSwapAxisProcessing2d(ConstructorCommand c)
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
        /// The flag must be set before NativeDerivedClassInit, whose guard would otherwise throw
        /// inside the type initializer.
        /// </summary>
        static SoSwapAxisProcessing2d()
        {
            classInitialized = true;
            //Ensure that SoNetBase is initialized
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        #endregion
    }
}
