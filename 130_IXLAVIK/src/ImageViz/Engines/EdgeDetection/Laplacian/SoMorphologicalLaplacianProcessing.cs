/*
 * Wraps a native morphological laplacian engine for managed callers. It has an input image, an
 * output image, a structuring element size, a compute mode and a faster or precise mode.
 * InitializeManagedFields binds each setting and the input by name to native fields on the
 * engine's unmanaged handle, and creates the output from the engine and its name. Static
 * initialization sets a class flag, runs SoNetBase's static constructor and registers the native
 * derived class, and both instance constructors check that flag. Getters throw once the engine is
 * disposed, and a failed pointer construction disposes the partly built object.
 */
namespace IXLAVIK.ImageViz.Engines.EdgeDetection.Laplacian
{
    using IXLAVIK.ImageViz.Nodes.Images;
    using IXLAVIK.ImageViz.Fields;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Fields;

    /// <summary>
    /// Computes the morphological laplacian of a given image.
    /// </summary>
    public partial class SoMorphologicalLaplacianProcessing : SoImageVizEngine
    {
        /// <summary>
        /// Precision modes of the laplacian computation.
        /// </summary>
        public enum PrecisionModes : int
        {
            /// <summary>
            /// Implicit values give FASTER 0 and PRECISE 1; any reorder changes which number each
            /// name carries.
            /// </summary>
            FASTER,
            PRECISE
        }

        /// <summary>
        /// Wrapper for the native "elementSize" field, assigned only in InitializeManagedFields.
        /// </summary>
        private SoSFInt32 m_elementSize;
        private SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
        private SoSFImageDataAdapter m_inImage;
        private SoSFEnum<SoMorphologicalLaplacianProcessing.PrecisionModes> m_precisionMode;
        /// <summary>
        /// The output wrapper is not looked up with addField but built from this engine and
        /// "outImage".
        /// </summary>
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;
        /// <summary>
        /// Set first thing in the static constructor; checked by both constructors and by
        /// NativeDerivedClassInit.
        /// </summary>
        private static bool classInitialized;

        /// <summary>
        /// Selects the compute mode of the engine.
        /// </summary>
        public SoSFEnum<SoImageVizEngine.ComputeModes> computeMode
        {
            get
            {
                // HasDispose being true makes every getter here throw ObjectDisposedException
                // rather than return a wrapper.
                if (this.HasDispose == true)
                    throw new System.ObjectDisposedException("Object already disposed.");

                SoSFEnum<SoImageVizEngine.ComputeModes> tmp_r = m_computeMode;
                return tmp_r;
            }
        }
        /// <summary>
        /// Input image.
        /// </summary>
        public SoSFImageDataAdapter inImage
        {
            get
            {
                if (this.HasDispose == true)
                    throw new System.ObjectDisposedException("Object already disposed.");

                SoSFImageDataAdapter tmp_r = m_inImage;
                return tmp_r;
            }
        }
        /// <summary>
        /// Selects faster or more precise laplacian computing.
        /// </summary>
        public SoSFEnum<SoMorphologicalLaplacianProcessing.PrecisionModes> precisionMode
        {
            get
            {
                if (this.HasDispose == true)
                    throw new System.ObjectDisposedException("Object already disposed.");

                SoSFEnum<SoMorphologicalLaplacianProcessing.PrecisionModes> tmp_r = m_precisionMode;
                return tmp_r;
            }
        }
        /// <summary>
        /// Size of the structuring element.
        /// </summary>
        public SoSFInt32 elementSize
        {
            get
            {
                if (this.HasDispose == true)
                    throw new System.ObjectDisposedException("Object already disposed.");

                SoSFInt32 tmp_r = m_elementSize;
                return tmp_r;
            }
        }
        /// <summary>
        /// Output image.
        /// </summary>
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outImage
        {
            get
            {
                if (this.HasDispose == true)
                    throw new System.ObjectDisposedException("Object already disposed.");

                SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> tmp_r = m_outImage;
                return tmp_r;
            }
        }

        private static void NativeDerivedClassInit()
        {
            // Called only from the static constructor after the flag is true, so this guard passes
            // on that path.
            if (classInitialized == false)
                throw new System.Exception("Unexpected behavior of static constructors.");

            __glueLib.NativeDerivedClassInit_SoMorphologicalLaplacianProcessing();
        }

        /// <overloads>
        /// <summary>
        /// Constructors and dispose.
        /// </summary>
        /// <remarks>
        /// <b>Warning: This class wraps unmanaged Inventor C++ objects.
        /// Please dispose explicitly instances returned by any constructor.</b>
        /// </remarks>
        /// </overloads>
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="c">Constructor command.</param>
        /// <param name="obj">Object pointer.</param>
        protected internal unsafe SoMorphologicalLaplacianProcessing(System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoImageVizEngine.ConstructorCommand.DONT_CREATE_UNMANAGED_INSTANCE)
        {
            // Stays false until the handle is set and every field is bound. An exception anywhere
            // before that leaves it false, so the finally block disposes the object.
            bool auto_dispose_fail = false;
            try
            {
                if (classInitialized == false)
                    throw new System.Exception("Unexpected behavior of static constructors.");

                System.IntPtr unmanagedPointer = new System.IntPtr(obj.ToPointer());
                // The handle must be in place before InitializeManagedFields, which passes
                // UnmanagedHandle to each lookup.
                this.SetUnmanagedHandle(unmanagedPointer, true);
                this.CandidateForStrongReference = true;

                InitializeManagedFields();
                auto_dispose_fail = true;
            }
            finally
            {
                if (!auto_dispose_fail) this.Dispose(true);
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            // Each call asks the native container for the named field on this engine's handle and
            // wraps the returned pointer with CreateFromInstance.
            m_elementSize = new SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "elementSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_computeMode = new SoSFEnum<SoImageVizEngine.ComputeModes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage = new SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_precisionMode = new SoSFEnum<SoMorphologicalLaplacianProcessing.PrecisionModes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "precisionMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
            // Binding the base fields last follows the inputs and output. Since the method is
            // declared new, only calls through this class, such as the pointer constructor's, run
            // this version.
            base.InitializeManagedFields();
        }
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="c">Constructor command.</param>
        protected internal SoMorphologicalLaplacianProcessing(SoNetBase.ConstructorCommand c) : base(c)
        {
            // Forwards c to the base without binding any fields; disposal in finally happens only
            // if the flag check throws.
            bool auto_dispose_fail = false;
            try
            {
                if (classInitialized == false)
                    throw new System.Exception("Unexpected behavior of static constructors.");

                auto_dispose_fail = true;
            }
            finally
            {
                if (!auto_dispose_fail) this.Dispose(true);
            }
        }

        static SoMorphologicalLaplacianProcessing()
        {
            classInitialized = true;
            // SoNetBase's static constructor is forced to run before the native derived class is
            // registered, and the flag was set beforehand so NativeDerivedClassInit passes its
            // check.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
