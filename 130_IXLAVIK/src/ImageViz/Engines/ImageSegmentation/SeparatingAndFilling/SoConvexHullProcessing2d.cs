/*
 * Wraps a native 2D convex hull engine with one binary image input and one binary image output.
 * The static constructor sets classInitialized, ensures SoNetBase's static constructor has run and
 * calls Module1.apoh, and both instance constructors depend on that flag. Built over a native
 * pointer, the object stores the handle and then creates the two field wrappers, since registering
 * the input reads the handle. Both getters throw ObjectDisposedException once the engine is
 * disposed.
 */
namespace IXLAVIK.ImageViz.Engines.ImageSegmentation.SeparatingAndFilling
{
    using IXLAVIK.ImageViz;
    using IXLAVIK.ImageViz.Engines;
    using IXLAVIK.ImageViz.Fields;
    using IXLAVIK.ImageViz.Nodes.Images;
    using IXLAVIK.Inventor.Base;
    using IXLAVIK.Inventor.Fields;

    public class SoConvexHullProcessing2d : SoImageVizEngine
    {
        private static bool classInitialized;
        /// <summary>
        /// Built from the engine and a name, while the input wraps the pointer returned by
        /// addField.
        /// </summary>
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outBinaryImage;
        private SoSFImageDataAdapter m_inBinaryImage;

        public SoSFImageDataAdapter inBinaryImage
        {
            get
            { 
                // The disposal test precedes the read, so a disposed engine throws instead of
                // returning the inBinaryImage wrapper.
                if (base.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");                
                }
                SoSFImageDataAdapter c = m_inBinaryImage;
                return c;
            }
        }
 
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outBinaryImage
        {
            get
            { 
                if (base.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");                
                }
                SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> c = m_outBinaryImage;
                return c;
            }
        }

        /// <summary>
        /// Throws unless classInitialized is true, then calls Module1.apoh. The static constructor
        /// is its caller.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.apoh();
         }            
                
        /// <summary>
        /// Attaches the native object at obj on a base built with ConstructorCommand.Disable. If
        /// any step fails, the finally block calls Dispose(true) and the exception still
        /// propagates.
        /// </summary>
        protected internal unsafe SoConvexHullProcessing2d(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Disable)
        {
            bool flag=false;
            try
            {
                if (!classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                System.IntPtr ptr;
                global::SoConvexHullProcessing2d* processingPtr = (global::SoConvexHullProcessing2d*) obj.ToPointer();
                ptr = new System.IntPtr((void*)processingPtr);
                // Must run before InitializeManagedFields, because the addField call for
                // inBinaryImage uses UnmanagedHandle.ToPointer().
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
        /// Creates the output wrapper, then the input wrapper, then the base's fields through the
        /// explicit base call.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outBinaryImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outBinaryImage");
            m_inBinaryImage = new SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inBinaryImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Runs the base constructor and the flag check only. No handle is attached, and both
        /// getters return null.
        /// </summary>
        protected internal SoConvexHullProcessing2d(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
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
        /// classInitialized is set before NativeDerivedClassInit, which throws otherwise.
        /// SoNetBase's type initializer is forced to run first.
        /// </summary>
        static SoConvexHullProcessing2d()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
