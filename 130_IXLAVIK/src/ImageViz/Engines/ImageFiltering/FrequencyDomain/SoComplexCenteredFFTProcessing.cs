/*
 * Exposes a native engine as a managed object that takes one image and a compute mode and offers
 * two image outputs, one real and one imaginary. Loading the type sets classInitialized, runs
 * SoNetBase's static constructor and then Module1.apjb, and each instance constructor checks the
 * flag. The pointer constructor stores obj as the unmanaged handle before InitializeManagedFields
 * registers the fields, since registration reads that handle. The getters throw
 * ObjectDisposedException after disposal and otherwise hand back the stored wrappers.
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

    public class SoComplexCenteredFFTProcessing : SoImageVizEngine
    {
        /// <summary>
        /// Both outputs are created from the engine and a name. The two inputs instead wrap
        /// pointers returned by addField.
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
                // The check runs on every call, so reading computeMode from a disposed engine
                // throws instead of returning the wrapper.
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
        /// Throws unless classInitialized is already true, then calls Module1.apjb. The static
        /// constructor is its one caller.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.apjb();
         }            
                
        /// <summary>
        /// Wraps the native object at obj, with the base built using ConstructorCommand.Disable. If
        /// anything throws before flag is set, the finally block calls Dispose(true) and the
        /// exception continues to the caller.
        /// </summary>
        protected internal unsafe SoComplexCenteredFFTProcessing(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Disable)
        {
            bool flag=false;
            try
            {
                if (!classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                System.IntPtr ptr;
                global::SoComplexCenteredFFTProcessing* processingPtr = (global::SoComplexCenteredFFTProcessing*) obj.ToPointer();
                ptr = new System.IntPtr((void*)processingPtr);
                // The handle must be set first, because InitializeManagedFields passes
                // UnmanagedHandle.ToPointer() to each addField call.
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
        /// Creates the wrappers in this order: both outputs, then computeMode and inImage, then the
        /// base's own fields through base.InitializeManagedFields. Because of new, a base call to
        /// InitializeManagedFields does not reach this version.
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
        /// Leaves the handle and all four field wrappers unset. Apart from the base constructor,
        /// only the classInitialized check runs.
        /// </summary>
        protected internal SoComplexCenteredFFTProcessing(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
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
        /// classInitialized is set first because NativeDerivedClassInit throws when it is false.
        /// The SoNetBase type initializer is forced to run before the native call.
        /// </summary>
        static SoComplexCenteredFFTProcessing()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
