/*
 * Exposes a native image engine to managed code through two image input fields and one image
 * output. Each field is a wrapper around an unmanaged object tied to the engine's handle. The
 * static constructor sets a class flag, forces SoNetBase's static constructor to run, and then
 * registers the native derived class. Both instance constructors refuse to proceed unless that
 * flag is set. The pointer constructor adopts an existing unmanaged handle, and
 * InitializeManagedFields then binds the private wrappers by field name. The property getters hand
 * those wrappers out until the object is disposed, after which they throw.
 */
namespace IXLAVIK.ImageViz.Engines.ArithmeticAndLogic.ArithmeticOperations
{
    using IXLAVIK.ImageViz.Nodes.Images;
    using IXLAVIK.ImageViz.Fields;
    using IXLAVIK.Inventor;

    /// <summary>
    /// Keeps the pixel with highest absolute value from two video images.
    /// </summary>
    public partial class SoMaxAbsoluteValueProcessing2d : SoImageVizEngine
    {
        /// <summary>
        /// Wrapper for the native "inImage1" field, bound in InitializeManagedFields; m_inImage2 is
        /// bound the same way under "inImage2".
        /// </summary>
        private SoSFImageDataAdapter m_inImage1;
        private SoSFImageDataAdapter m_inImage2;
        /// <summary>
        /// Unlike the inputs, the output wrapper is built from this engine and the output name, not
        /// from a pointer returned by addField.
        /// </summary>
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;
        /// <summary>
        /// Set as the first statement of the static constructor and checked by both instance
        /// constructors and by NativeDerivedClassInit.
        /// </summary>
        private static bool classInitialized;

        /// <summary>
        /// First input video image.
        /// </summary>
        public SoSFImageDataAdapter inImage1
        {
            get
            {
                // Each getter checks HasDispose first, so a disposed engine throws
                // ObjectDisposedException instead of returning the wrapper.
                if (this.HasDispose == true)
                    throw new System.ObjectDisposedException("Object already disposed.");

                SoSFImageDataAdapter tmp_r = m_inImage1;
                return tmp_r;
            }
        }
        /// <summary>
        /// Second input video image.
        /// </summary>
        public SoSFImageDataAdapter inImage2
        {
            get
            {
                if (this.HasDispose == true)
                    throw new System.ObjectDisposedException("Object already disposed.");

                SoSFImageDataAdapter tmp_r = m_inImage2;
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
            // This runs from inside the static constructor after the flag has been set, so the
            // check only fails if the method is reached before that first statement.
            if (classInitialized == false)
                throw new System.Exception("Unexpected behavior of static constructors.");

            __glueLib.NativeDerivedClassInit_SoMaxAbsoluteValueProcessing2d();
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
        protected internal unsafe SoMaxAbsoluteValueProcessing2d(System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoImageVizEngine.ConstructorCommand.DONT_CREATE_UNMANAGED_INSTANCE)
        {
            // The flag becomes true only after every step in the try block has finished. If the
            // class check, SetUnmanagedHandle or InitializeManagedFields throws, the finally block
            // disposes the half-built object while the exception propagates.
            bool auto_dispose_fail = false;
            try
            {
                if (classInitialized == false)
                    throw new System.Exception("Unexpected behavior of static constructors.");

                System.IntPtr unmanagedPointer = new System.IntPtr(obj.ToPointer());
                // The handle must be set before InitializeManagedFields, which reads
                // UnmanagedHandle to look up each field by name.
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
            // Each input wrapper wraps the pointer that SoFieldContainer_addField returns for the
            // named field on this engine's unmanaged handle, created with CreateFromInstance.
            m_inImage1 = new SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage1")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage2 = new SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage2")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
            // The base class's fields are bound last. Because this method is declared new rather
            // than override, it runs only where it is called through this class, as in the pointer
            // constructor.
            base.InitializeManagedFields();
        }
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="c">Constructor command.</param>
        protected internal SoMaxAbsoluteValueProcessing2d(SoNetBase.ConstructorCommand c) : base(c)
        {
            // This constructor passes c straight to the base and does not call
            // InitializeManagedFields itself; its try/finally disposes the object only if the
            // initialization check throws.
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

        static SoMaxAbsoluteValueProcessing2d()
        {
            classInitialized = true;
            // The flag is set before these calls so NativeDerivedClassInit passes its own check.
            // SoNetBase's static constructor is forced to finish before the native derived class
            // is registered.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
