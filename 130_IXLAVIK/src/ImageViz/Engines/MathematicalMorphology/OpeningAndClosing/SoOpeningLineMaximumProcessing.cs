namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.ImageViz;
using IXLAVIK.ImageViz.Engines;
using IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes;
using IXLAVIK.ImageViz.Nodes.Images;

    //----------------------------------------------------------------------------
    /// <summary>
    /// <para>Computes the opening of an image with a linear structuring element.</para>
    /// <para>The opening with the structuring element passes the eroded and dilated image
    /// to the dilation operator that uses the non-reflected version of the structuring element.</para>
    /// <para>See in  HTML doc: ImageVizUserGuide / 2D Treatments native engines
    /// / 2D Mathematical Morphology / 2D Opening and Closing / 2D Opening Engine -- 2D Opening by Line Maximum Engine</para>
    /// <para>
    /// Related Parameter Constants: COMPUTE_MODE_AUTOMATIC (1) , COMPUTE_MODE_COMPUTING (2) ,
    /// COMPUTE_MODE_IGNORING (3)</para>
    /// <para>
    /// <para>See in Online User Guide: OwnerDoc(ImageVizLDM):UGFile(e-images_opening_and_closing_overview.html#e-images_opening_engine0)</para>
    /// </para>
    /// </summary>
    /// <remarks>
    /// <para>Contact your dealer to have access to the full HTML documentation set.</para>
    /// </remarks>
	/// <exclude />
    //----------------------------------------------------------------------------
    public unsafe partial class SoOpeningLineMaximumProcessing : IXLAVIK.ImageViz.Engines.SoImageVizEngine
    {
        #region Public
        #region Constructors and destructor
		/// <exclude />
        unsafe protected internal SoOpeningLineMaximumProcessing(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(ConstructorCommand.Disable)
        {
            // Tracks whether construction finished, so the finally block can release the
            // half-built wrapper if any step below throws.
            bool bInit = false;
            try
            {
                // The static constructor sets this flag first; seeing it false means the type was
                // entered before its static initialization ran.
                if (!classInitialized)
                    throw new Exception("Unexpected behavior of static constructors.");

                // A native object or an object derived from a native object does exist.
                global::SoOpeningLineMaximumProcessing* ptr = (global::SoOpeningLineMaximumProcessing*)obj.ToPointer();
                // Wraps the given native object without allocating one.
                System.IntPtr ptrIntern = new System.IntPtr(ptr);
                // The handle must be bound before InitializeManagedFields runs.
                SetUnmanagedHandle(ptrIntern, true);
                // Lets the base class keep this wrapper alive through a strong reference.
                CandidateForStrongReference = true;
                // Fills the m_ fields; they are null before this call.
                InitializeManagedFields();
                bInit = true;
            }
            finally
            {
                // On failure, Dispose(true) releases partial state and the exception propagates.
                if (!bInit)
                {
                    // Release resources allocated in this constructor.
                    Dispose(true);
                }
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            m_outImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outImage");
            m_directionNumber = new IXLAVIK.Inventor.Fields.SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "directionNumber")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_computeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_elementSize = new IXLAVIK.Inventor.Fields.SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "elementSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

		/// <exclude />
        protected internal SoOpeningLineMaximumProcessing(SoNetBase.ConstructorCommand c) : base(c)
        {
            // Only the static-initialization flag is checked here.
            bool bInit = false;
            try
            {
                if( !classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }

                // Construction is complete once the flag check has passed.
                bInit = true;

            }
            finally
            {
                if (!bInit)
                {
                    // Release resources allocated in this constructor.
                    Dispose(true);

                }
            }
        }
		/// <exclude />
        static SoOpeningLineMaximumProcessing()
        {
            // Set class initialization flag before calling native method.
            classInitialized = true; // before NativeDerivedClassInit() and other native code execution

            // Insure the native library loading: Creates SoNetBase native class derivation to the
            // C++ managed wrapper from the native libraries loading.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);

            // Initialize the managed class and C/C++ class static fields. When this method return
            // all the classes from managed SDK are allocated in C++ and ready to use.
            NativeDerivedClassInit();
        }
        #endregion

        #region Fields
        #region Fields -- Public Section -- Input fields

        /// <summary>
        /// buildin native field.
        /// <para>
        /// Activation of the engine.
        /// </para>
        /// <para>
        /// <list type="bullet">
        /// <item>COMPUTE_MODE_AUTOMATIC: The engine automatically evaluates if it should be executed or not.</item>
        /// <item>COMPUTE_MODE_COMPUTING: The engine executes its treatment.</item>
        /// <item>COMPUTE_MODE_IGNORING: The engine does nothing if this flag is set even if the engine is on the execution pipeline.</item>
        /// </list>
        /// </para>
        /// <para>Allowed values range from 0 to 2.</para>
        /// <para>The default value is: COMPUTE_MODE_AUTOMATIC</para>
        /// </summary>
        //---------------------------------------------------------------------------
        public IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes> computeMode
        {
            get
            {
                // After disposal every accessor throws.
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                
                return m_computeMode;
            }
        }
        /// <summary>
        /// buildin native field.
        /// <para>Input image.</para>
        /// </summary>
        //---------------------------------------------------------------------------
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inImage
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                
                return m_inImage;
            }
        }
        /// <summary>
        /// buildin native field.
        /// <para>
        /// Length of the line structuring element in pixels.
        /// </para>
        /// <para>The default value is: 3</para>
        /// </summary>
        //---------------------------------------------------------------------------
        public IXLAVIK.Inventor.Fields.SoSFInt32 elementSize
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                
                return m_elementSize;
            }
        }
        /// <summary>
        /// buildin native field.
        /// <para>
        /// Direction number coding direction of the line (an integer).
        /// </para>
        /// <para>The default value is: 1</para>
        /// </summary>
        //---------------------------------------------------------------------------
        public IXLAVIK.Inventor.Fields.SoSFInt32 directionNumber
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                
                return m_directionNumber;
            }
        }

        #endregion

        #region Fields -- Public Section -- Output engine fields

        /// <summary>
        /// outing native field.
        /// <para>The  Engine Output.</para>
        /// </summary>
        //---------------------------------------------------------------------------
        public SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outImage
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                
                return m_outImage;
            }
        }
        /// <summary>
        /// Set only by InitializeManagedFields.
        /// </summary>
        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outImage;
        #endregion
        #endregion
        #endregion

        #region Additional Members
        // Set in base constructor and can be changed in constructor. Fields 
        // are returned by public properties.
        /// <exclude />
        private static bool classInitialized = false;
        /// <summary>
        /// An integer code for the line direction, defaulting to 1; no range check happens on the
        /// managed side.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFInt32 m_directionNumber;
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;
        private IXLAVIK.Inventor.Fields.SoSFInt32 m_elementSize;

        #endregion

        #region Native Methods
        /// <summary>
        /// The guard rejects calls made before the static constructor has set the flag.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");

            // Native class registration, run once from the static constructor.
            Module1.axby();
        }
        #endregion
    }
}
