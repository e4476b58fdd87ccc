/*
 * Turns a native image conversion engine into a managed object. It takes an image, a compute mode
 * and a target DataTypes value, and produces one output image. It is the only engine in the
 * document with a public constructor, which asks Module1.NewNativeObject for a native object by
 * class name and hands it to the pointer constructor. That constructor attaches the handle and
 * builds the field wrappers. The static constructor must have set classInitialized and run the
 * native setup before any instance can be built, and every getter throws after disposal.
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

    public class SoConvertImageProcessing : SoImageVizEngine
    {
        /// <summary>
        /// Built from the engine and a name. The inputs dataType, computeMode and inImage wrap
        /// addField pointers instead.
        /// </summary>
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;
        private static bool classInitialized;
        /// <summary>
        /// Holds the target type as a DataTypes enum field. Its numeric values are fixed by the
        /// enum below.
        /// </summary>
        private SoSFEnum<DataTypes> m_dataType;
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
                if (base.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");                
                }
                SoSFImageDataAdapter c = m_inImage;
                return c;
            }
        }
 
        public SoSFEnum<DataTypes> dataType
        {
            get
            { 
                // Like every getter here, it throws ObjectDisposedException once HasDispose is
                // true instead of returning the wrapper.
                if (base.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");                
                }
                SoSFEnum<DataTypes> c = m_dataType;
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
        /// Calls Module1.apmz only after confirming that classInitialized is true. The static
        /// constructor is its caller.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.apmz();
         }            
                
        /// <summary>
        /// Wraps the native object at obj on a base built with ConstructorCommand.Disable. Any
        /// exception before flag is set triggers Dispose(true) in the finally block, and the
        /// exception then propagates.
        /// </summary>
        protected internal unsafe SoConvertImageProcessing(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Disable)
        {
            bool flag=false;
            try
            {
                if (!classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                System.IntPtr ptr;
                global::SoConvertImageProcessing* processingPtr = (global::SoConvertImageProcessing*) obj.ToPointer();
                ptr = new System.IntPtr((void*)processingPtr);
                // Must happen before InitializeManagedFields, because each addField call there
                // uses UnmanagedHandle.ToPointer().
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
        /// Creates outImage, dataType, computeMode and inImage in that order, then calls the base's
        /// field setup. The base call must stay, because this method hides the base version instead
        /// of overriding it.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
            m_dataType = new SoSFEnum<DataTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "dataType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_computeMode = new SoSFEnum<SoImageVizEngine.ComputeModes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage = new SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Passes the class name to Module1.NewNativeObject, wraps the returned pointer, and chains
        /// to the pointer constructor with CreateInstance. That constructor attaches the handle and
        /// builds the field wrappers.
        /// </summary>
        public unsafe SoConvertImageProcessing() : this(new System.IntPtr(global::Module1.NewNativeObject("SoConvertImageProcessing")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// Checks classInitialized after the base constructor runs with c. It attaches no handle
        /// and creates no wrappers, so the getters return null here.
        /// </summary>
        protected internal SoConvertImageProcessing(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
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
        /// classInitialized must be set before NativeDerivedClassInit runs, or that call throws.
        /// SoNetBase's type initializer is forced to run first.
        /// </summary>
        static SoConvertImageProcessing()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        /// <summary>
        /// Each member has an explicit value from 0 to 7. Renumbering or reusing a value changes
        /// which number a given name stands for in the dataType field.
        /// </summary>
        public enum DataTypes
        {
            UNSIGNED_CHAR           = 0,
            SIGNED_CHAR             = 1,
            SHORT_INTEGER           = 2,
            UNSIGNED_SHORT          = 3,
            LABEL                   = 4,
            BINARY                  = 5,
            LONG_INTEGER            = 6,
            FLOATING_POINT          = 7
        }
    }
}
