/*
 * Wraps a native engine object that takes three image inputs and a computeMode enum and exposes
 * one image output. Static setup sets classInitialized, runs SoNetBase's static constructor and
 * calls Module1.atca through NativeDerivedClassInit. Every constructor checks that flag first. The
 * pointer constructor adopts a native object and then builds one managed wrapper per native field.
 * Getters throw after disposal and otherwise return those wrappers. A constructor that fails
 * disposes the instance in its finally block before the exception propagates.
 */
namespace IXLAVIK.ImageViz.Engines.ImageFiltering.ColorTransforms
{
    using System;
    using IXLAVIK;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.SbLinear;
    using IXLAVIK.Inventor.Nodes;
    using IXLAVIK.ImageViz;
    using IXLAVIK.ImageViz.Fields;
    using IXLAVIK.ImageViz.Nodes;
    using IXLAVIK.ImageViz.Nodes.Images;
    public partial class SoGrayscaleToColorProcessing : SoImageVizEngine
    {
        /// <summary>
        /// Becomes true only in the static constructor. Both instance constructors and
        /// NativeDerivedClassInit refuse to proceed while it is false.
        /// </summary>
        private static bool classInitialized = false;
        private SoSFImageDataAdapter m_inGrayImage3 = null;
        /// <summary>
        /// Typed as SoSFEnum over ComputeModes, so the field is read and written as values of that
        /// enum.
        /// </summary>
        private SoSFEnum<ComputeModes> m_computeMode = null;
        private SoSFImageDataAdapter m_inGrayImage1 = null;
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage = null;
        private SoSFImageDataAdapter m_inGrayImage2 = null;
        /// <summary>
        /// Returns the wrapper, or throws ObjectDisposedException once HasDispose is set. It has no
        /// setter, so the reference is fixed after InitializeManagedFields.
        /// </summary>
        public SoSFEnum<ComputeModes> computeMode
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_computeMode;
            }
        }
        /// <summary>
        /// The three gray-image getters follow the same pattern. Each returns its own wrapper,
        /// bound to the native field whose name ends in the same digit.
        /// </summary>
        public SoSFImageDataAdapter inGrayImage1
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_inGrayImage1;
            }
        }
        public SoSFImageDataAdapter inGrayImage2
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_inGrayImage2;
            }
        }
        public SoSFImageDataAdapter inGrayImage3
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_inGrayImage3;
            }
        }
        /// <summary>
        /// This output wrapper is not tied to a SoFieldContainer_addField pointer. It is built from
        /// the engine and the name outImage.
        /// </summary>
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outImage
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_outImage;
            }
        }
        /// <summary>
        /// Runs only from the static constructor, after the flag is set. The check throws if the
        /// flag is still false.
        /// </summary>
        unsafe private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            Module1.atca();
        }
        /// <summary>
        /// The base is created with ConstructorCommand.Disable, and obj supplies the native object.
        /// The handle is stored before InitializeManagedFields runs, because that method reads
        /// UnmanagedHandle to add each field. If any step throws, the finally sees
        /// constructorSucceed still false and calls Dispose(true).
        /// </summary>
        protected internal unsafe SoGrayscaleToColorProcessing(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : 
                base(ConstructorCommand.Disable)
        {
            bool constructorSucceed = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                {
                    void* RawPtr = obj.ToPointer();
                    this.SetUnmanagedHandle(new System.IntPtr(RawPtr), true);
                }
                this.CandidateForStrongReference = true;
                InitializeManagedFields();
                constructorSucceed = true;
                return;
            }
            finally
            {
                if (!constructorSucceed)
                {
                    this.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Creates the wrappers in a different order from the getters, and each getter just returns
        /// its own field, so this order does not affect them. Each input wraps the pointer returned
        /// for its quoted native name, and base.InitializeManagedFields runs after all five
        /// assignments.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_inGrayImage3 = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inGrayImage3")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_computeMode = new SoSFEnum<ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inGrayImage1 = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inGrayImage1")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
            m_inGrayImage2 = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inGrayImage2")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }
        /// <summary>
        /// Forwards c to the base and checks the static flag. Unlike the pointer constructor, it
        /// creates no field wrappers.
        /// </summary>
        protected internal SoGrayscaleToColorProcessing(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : 
                base(c)
        {
            bool constructorSucceed = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                constructorSucceed = true;
                return;
            }
            finally
            {
                if (!constructorSucceed)
                {
                    this.Dispose(true);
                }
            }
        }
        /// <summary>
        /// classInitialized is set before NativeDerivedClassInit, whose check would otherwise
        /// throw. SoNetBase's static constructor is forced to complete before the native hook runs.
        /// </summary>
        static SoGrayscaleToColorProcessing()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
