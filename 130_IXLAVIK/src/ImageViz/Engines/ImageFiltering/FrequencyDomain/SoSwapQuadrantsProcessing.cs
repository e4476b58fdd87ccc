/*
 * Wraps a native quadrant-swapping engine with an image input, a compute-mode enum field and an
 * image output. The static constructor sets the class flag, runs SoNetBase's static setup and then
 * runs the native class init, and the instance constructors throw unless the flag is set. The
 * pointer constructor stores the native handle and then creates the managed wrappers by field
 * name. The properties return those wrappers and throw ObjectDisposedException after disposal.
 */
namespace IXLAVIK.ImageViz.Engines.ImageFiltering.FrequencyDomain
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Images;
    public partial class SoSwapQuadrantsProcessing : SoImageVizEngine
    {
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;

        /// <summary>
        /// Becomes true only in the static constructor, and it is checked by NativeDerivedClassInit
        /// and by both instance constructors.
        /// </summary>
        private static bool classInitialized = false;

        /// <summary>
        /// Enum field typed on ComputeModes and bound to the native field "computeMode".
        /// </summary>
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
        /// <summary>
        /// Runs from the static constructor once the flag is set, and then calls the native class
        /// init for this engine type.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            ImageVizPInvoke.SoSwapQuadrantsProcessing_NativeDerivedClassInit();
        }
        #endregion

        #region Internal constructors
        /// <summary>
        /// Attaches the native object: the base gets Firstinit, then the handle is set, the object
        /// is marked as a strong-reference candidate and the fields are bound. On any exception,
        /// the finally block calls Dispose(true) before the exception continues.
        /// </summary>
        protected internal unsafe SoSwapQuadrantsProcessing(IntPtr obj, ConstructorCommand c)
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
                // Has to come after SetUnmanagedHandle, since the field lookups use
                // UnmanagedHandle.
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
        /// The output is built from this engine and "outImage", and computeMode and inImage are
        /// fetched from the native container by name. The base method is called only after all
        /// three are assigned.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
            m_computeMode = new SoSFEnum<ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Only forwards the command and checks the static flag; no handle is stored and no wrapper
        /// is created.
        /// </summary>
        protected internal SoSwapQuadrantsProcessing(ConstructorCommand c)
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
        /// The order keeps NativeDerivedClassInit's guard satisfied: the flag is set first,
        /// SoNetBase is initialized next, and the native init runs last.
        /// </summary>
        static SoSwapQuadrantsProcessing()
        {
            classInitialized = true;
            //Ensure that SoNetBase is initialized
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        #endregion
    }
}
