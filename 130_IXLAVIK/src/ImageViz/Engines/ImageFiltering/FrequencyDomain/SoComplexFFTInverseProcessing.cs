/*
 * Presents a native engine as a managed object that takes a real and an imaginary image plus a
 * compute mode and provides real and imaginary image outputs. The static constructor sets
 * classInitialized, ensures SoNetBase's static constructor has run, and calls Module1.apkj through
 * NativeDerivedClassInit. Constructors throw if the flag is false. When built from a native
 * pointer, the object first takes that pointer as its unmanaged handle and then creates one
 * wrapper per field, because field registration needs the handle. Every getter refuses to work
 * after disposal.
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

    public class SoComplexFFTInverseProcessing : SoImageVizEngine
    {
        /// <summary>
        /// Output wrappers are constructed from the engine and the output's name. Input wrappers
        /// come from addField pointers.
        /// </summary>
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outRealImage;
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImaginaryImage;
        /// <summary>
        /// True from the first moment the static constructor runs. The instance constructors and
        /// NativeDerivedClassInit throw on false.
        /// </summary>
        private static bool classInitialized;
        private SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
        private SoSFImageDataAdapter m_inRealImage;
        private SoSFImageDataAdapter m_inImaginaryImage;

        public SoSFEnum<SoImageVizEngine.ComputeModes> computeMode
        {
            get
            { 
                // Throws ObjectDisposedException once HasDispose is true. Otherwise it returns the
                // stored wrapper, which is null if InitializeManagedFields never ran.
                if (base.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");                
                }
                SoSFEnum<SoImageVizEngine.ComputeModes> c = m_computeMode;
                return c;
            }
        }

        public SoSFImageDataAdapter inRealImage
        {
            get
            { 
                // Same disposal guard as the other getters; the two image inputs are separate
                // fields with separate wrappers.
                if (base.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");                
                }
                SoSFImageDataAdapter c = m_inRealImage;
                return c;
            }
        }
 
        public SoSFImageDataAdapter inImaginaryImage
        {
            get
            { 
                if (base.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");                
                }
                SoSFImageDataAdapter c = m_inImaginaryImage;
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
        /// Called once, from the static constructor, after the flag is set. The guard makes it
        /// throw if it is ever reached with classInitialized false.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.apkj();
         }            
                
        /// <summary>
        /// Attaches the native object at obj while the base is constructed with
        /// ConstructorCommand.Disable. A failure in any step leaves flag false, so the finally
        /// block disposes the object before the exception propagates.
        /// </summary>
        protected internal unsafe SoComplexFFTInverseProcessing(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Disable)
        {
            bool flag=false;
            try
            {
                if (!classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                System.IntPtr ptr;
                // The round trip through the native pointer type leaves the address as it was, so
                // the stored handle is obj's address.
                global::SoComplexFFTInverseProcessing* processingPtr = (global::SoComplexFFTInverseProcessing*) obj.ToPointer();
                ptr = new System.IntPtr((void*)processingPtr);
                // Must precede InitializeManagedFields, which reads UnmanagedHandle for every
                // addField call.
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
        /// Builds the outputs first, then computeMode, inRealImage and inImaginaryImage from
        /// addField on the native handle, and finishes with the base's own fields. Swapping the two
        /// input names here would swap which getter reaches which native field.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outRealImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outRealImage");
            m_outImaginaryImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImaginaryImage");
            m_computeMode = new SoSFEnum<SoImageVizEngine.ComputeModes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inRealImage = new SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inRealImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImaginaryImage = new SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImaginaryImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Calls only the base constructor and the classInitialized check. No handle is attached
        /// and no wrappers are created, so the getters return null unless the fields are
        /// initialized later.
        /// </summary>
        protected internal SoComplexFFTInverseProcessing(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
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
        /// Sets classInitialized before calling NativeDerivedClassInit, which would otherwise
        /// throw. RunClassConstructor forces SoNetBase's type initializer first.
        /// </summary>
        static SoComplexFFTInverseProcessing()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
