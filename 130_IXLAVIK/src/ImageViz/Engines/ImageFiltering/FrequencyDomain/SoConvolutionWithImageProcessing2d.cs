/*
 * Wraps a native 2D convolution engine that takes an image, a kernel image and an autoScale flag
 * and produces one output image. As with the other engines, the static constructor sets
 * classInitialized, runs SoNetBase's type initializer and calls Module1.appp, and the instance
 * constructors throw unless the flag is set. The native-pointer constructor attaches the handle
 * and then creates the four field wrappers, whose registration reads that handle. Each getter
 * throws after disposal and otherwise returns its wrapper.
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

    public class SoConvolutionWithImageProcessing2d : SoImageVizEngine
    {
        /// <summary>
        /// The output wrapper is built from the engine and a name. The two image inputs and
        /// autoScale wrap pointers from addField.
        /// </summary>
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;
        private static bool classInitialized;
        private SoSFBool m_autoScale;
        private SoSFImageDataAdapter m_inImage;
        private SoSFImageDataAdapter m_inKernelImage;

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
 
        /// <summary>
        /// The kernel is a second image field, separate from inImage, with its own wrapper and the
        /// same disposal guard.
        /// </summary>
        public SoSFImageDataAdapter inKernelImage
        {
            get
            { 
                if (base.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");                
                }
                SoSFImageDataAdapter c = m_inKernelImage;
                return c;
            }
        }

        public SoSFBool autoScale
        {
            get
            { 
                // The check comes first, so reading autoScale from a disposed engine throws.
                if (base.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");                
                }
                SoSFBool c = m_autoScale;
                return c;
            }
        }

        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outImage
        {
            get
            { 
                if (base.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");                
                }
                SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> c = m_outImage;
                return c;
            }
        }

        /// <summary>
        /// Guards against running before classInitialized is set, then calls Module1.appp. It is
        /// only invoked by the static constructor.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.appp();
         }            
                
        /// <summary>
        /// Attaches the native object at obj on top of a base built with
        /// ConstructorCommand.Disable. If any step throws, Dispose(true) runs in the finally block
        /// and the exception still propagates.
        /// </summary>
        protected internal unsafe SoConvolutionWithImageProcessing2d(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Disable)
        {
            bool flag=false;
            try
            {
                if (!classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                System.IntPtr ptr;
                global::SoConvolutionWithImageProcessing2d* processingPtr = (global::SoConvolutionWithImageProcessing2d*) obj.ToPointer();
                ptr = new System.IntPtr((void*)processingPtr);
                // Done before InitializeManagedFields because that method passes
                // UnmanagedHandle.ToPointer() into each addField call.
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
        /// Creates outImage, then autoScale, inImage and inKernelImage, and finally the base's
        /// fields. Because the method is declared with new, the base's version runs only through
        /// the call at the end.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
            m_autoScale = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "autoScale")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage = new SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inKernelImage = new SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inKernelImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Constructs the base from c and checks classInitialized, but attaches no handle and
        /// creates no wrappers, so the getters return null until the fields are initialized.
        /// </summary>
        protected internal SoConvolutionWithImageProcessing2d(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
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
        /// The order of steps matters. NativeDerivedClassInit throws unless classInitialized is
        /// already true, and SoNetBase's static constructor is forced to run before the native
        /// call.
        /// </summary>
        static SoConvolutionWithImageProcessing2d()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
