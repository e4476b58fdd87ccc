/*
 * Gives managed access to a native engine with one image input and a compute mode, and with
 * separate real and imaginary image outputs. The static constructor sets classInitialized, runs
 * SoNetBase's static constructor and then calls Module1.aplr through NativeDerivedClassInit. When
 * built over a native pointer, the object takes that pointer as its handle and then builds the
 * field wrappers in InitializeManagedFields, which needs the handle. The getters hand back those
 * wrappers and throw ObjectDisposedException once the engine is disposed.
 */
namespace IXLAVIK.ImageViz.Engines.ImageFiltering.FrequencyDomain
{
    using IXLAVIK.ImageViz;
    using IXLAVIK.ImageViz.Engines;
    using IXLAVIK.ImageViz.Engines.ImageFiltering.FrequencyDomain;
    using IXLAVIK.ImageViz.Fields;
    using IXLAVIK.ImageViz.Nodes.Images;
    using IXLAVIK.Inventor.Base;
    using IXLAVIK.Inventor.Fields;

    public class SoComplexFFTProcessing : SoImageVizEngine
    {
        /// <summary>
        /// Null until InitializeManagedFields runs. After that it is tied to the output named
        /// "outImaginaryImage".
        /// </summary>
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImaginaryImage;
        private static bool classInitialized;
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outRealImage;
        private SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
        private SoSFImageDataAdapter m_inImage;

        public SoSFEnum<SoImageVizEngine.ComputeModes> computeMode
        {
            get
            { 
                if (base.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");                
                }
                SoSFEnum<SoImageVizEngine.ComputeModes> c = m_computeMode;
                return c;
            }
        }

        public SoSFImageDataAdapter inImage
        {
            get
            { 
                // The disposal test runs before the field is read, so a disposed engine never
                // returns its inImage wrapper.
                if (base.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");                
                }
                SoSFImageDataAdapter c = m_inImage;
                return c;
            }
        }

        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outRealImage
        {
            get
            { 
                if (base.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");                
                }
                SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> c = m_outRealImage;
                return c;
            }
        }
 
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outImaginaryImage
        {
            get
            { 
                if (base.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");                
                }
                SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> c = m_outImaginaryImage;
                return c;
            }
        }

        /// <summary>
        /// Throws if classInitialized is still false, then calls Module1.aplr. The static
        /// constructor is the one place that calls it.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.aplr();
         }            
                
        /// <summary>
        /// Takes an existing native object. The base is built with ConstructorCommand.Disable, and
        /// obj becomes the handle. The try/finally disposes the object if any step throws, and the
        /// exception is not swallowed.
        /// </summary>
        protected internal unsafe SoComplexFFTProcessing(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Disable)
        {
            bool flag=false;
            try
            {
                if (!classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                System.IntPtr ptr;
                global::SoComplexFFTProcessing* processingPtr = (global::SoComplexFFTProcessing*) obj.ToPointer();
                ptr = new System.IntPtr((void*)processingPtr);
                // The handle must be set before InitializeManagedFields, because each addField
                // call there passes UnmanagedHandle.ToPointer().
                base.SetUnmanagedHandle(ptr, true);
                base.CandidateForStrongReference = true;
                this.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Creates the outputs from the engine and their names, and the inputs from addField
        /// pointers with CreateFromInstance. The base's fields are initialized last through the
        /// explicit base call, since this method hides the base method rather than overriding it.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outImaginaryImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImaginaryImage");
            m_outRealImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outRealImage");
            m_computeMode = new SoSFEnum<SoImageVizEngine.ComputeModes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage = new SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Runs the base constructor with c and the classInitialized check, but sets no handle and
        /// creates no wrappers.
        /// </summary>
        protected internal SoComplexFFTProcessing(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
            bool flag=false;
            try
            {
                if (!classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// The flag is set first because NativeDerivedClassInit checks it. SoNetBase's static
        /// constructor is forced to run before the native setup.
        /// </summary>
        static SoComplexFFTProcessing()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
