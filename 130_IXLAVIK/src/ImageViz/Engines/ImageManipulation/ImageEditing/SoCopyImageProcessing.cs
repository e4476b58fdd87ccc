/*
 * Provides a managed handle on a native image copy engine with one image input, a compute mode and
 * one image output. The static constructor sets classInitialized, forces SoNetBase's static
 * constructor and calls Module1.apsf. Both instance constructors throw if the flag is unset. The
 * pointer constructor sets the native handle and then creates the field wrappers, which need it.
 * The getters throw ObjectDisposedException after disposal.
 */
namespace IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing
{
    using IXLAVIK.ImageViz;
    using IXLAVIK.ImageViz.Engines;
    using IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing;
    using IXLAVIK.ImageViz.Fields;
    using IXLAVIK.ImageViz.Nodes.Images;
    using IXLAVIK.Inventor.Base;
    using IXLAVIK.Inventor.Fields;

    public class SoCopyImageProcessing : SoImageVizEngine
    {
        /// <summary>
        /// Created from the engine and its name, unlike the two inputs, which wrap addField
        /// pointers.
        /// </summary>
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;
        private static bool classInitialized;
        private SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
        private SoSFImageDataAdapter m_inImage;

        public SoSFEnum<SoImageVizEngine.ComputeModes> computeMode
        {
            get
            { 
                // Throws before reading the field, so a disposed engine never exposes its
                // computeMode wrapper.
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
        /// Throws unless classInitialized is set, then calls Module1.apsf. Only the static
        /// constructor calls it.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.apsf();
         }            
                
        /// <summary>
        /// Attaches the native object at obj, with the base constructed using
        /// ConstructorCommand.Disable. A throw in any step leaves flag false, so the finally block
        /// disposes the object while the exception continues upward.
        /// </summary>
        protected internal unsafe SoCopyImageProcessing(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Disable)
        {
            bool flag=false;
            try
            {
                if (!classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                System.IntPtr ptr;
                global::SoCopyImageProcessing* processingPtr = (global::SoCopyImageProcessing*) obj.ToPointer();
                ptr = new System.IntPtr((void*)processingPtr);
                // InitializeManagedFields reads UnmanagedHandle for each addField call, so the
                // handle has to be in place first.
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
        /// Builds outImage, then computeMode and inImage from addField on the native handle, then
        /// the base's fields through the explicit call.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
            m_computeMode = new SoSFEnum<SoImageVizEngine.ComputeModes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage = new SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Apart from the base constructor with c, it does only the classInitialized check. The
        /// wrappers stay null.
        /// </summary>
        protected internal SoCopyImageProcessing(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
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
        /// The flag comes first because NativeDerivedClassInit throws without it, and SoNetBase's
        /// static constructor is run before the native call.
        /// </summary>
        static SoCopyImageProcessing()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
