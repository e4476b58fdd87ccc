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
    /// <para>Computes the opening by reconstruction of an image with a ball as element.</para>
    /// <para>This engine allows to compute the morphological opening by reconstruction
    /// of  an image for both binary and grayscale 3D images.
    /// The structuring element, i.e. the neighborhood used to compute the opening, is
    /// the centered square of side <see cref="SoOpeningBallByReconstructionProcessing3d.elementSize" />.</para>
    /// <para>This engine also provides two Precision modes: FASTER use a fast algorithm on machines that
    /// have a sufficiently large physical memory (appropriate for smaller images and small radii),
    /// PRECISE use a more efficient in memory algorithm (used for larger images and radii).
    /// For the PRECISE precision mode there are three algorithms: faster, precise and memory-saving,
    /// algorithms are selected based on machine memory limitations. Depending on the resulting data type used by the algorithm
    /// (16u or 32u) we have the following memory limitation interval for the input scalar image [nbOfVoxels * 2; nbOfVoxels * 4].
    /// If the specified radius is very high comparing to the machine memory, the treatment might be very long due to disk use.
    /// Try to reduce the radius.</para>
    /// <para>See in  HTML doc: ImageVizUserGuide / 3D Treatments native engines / 3D
    /// Mathematical Morphology / 3D Opening and Closing / 3D Opening By Reconstruction
    /// Engine -- 3D Opening By Reconstruction By Ball Engine</para>
    /// <para>
    /// Related Parameter Constants: COMPUTE_MODE_AUTOMATIC (1) , COMPUTE_MODE_COMPUTING (2) , COMPUTE_MODE_IGNORING (3)</para>
    /// <para>
    /// <para>See in Online User Guide: OwnerDoc(ImageVizLDM):UGFile(e-images_3d_opening_and_closing.html#e-images_opening_by_reconstruction_engine)</para>
    /// </para>
    /// </summary>
    /// <remarks>
    /// <para>Contact your dealer to have access to the full HTML documentation set.</para>
    /// </remarks>
	/// <exclude />
    //----------------------------------------------------------------------------
    public unsafe partial class SoOpeningBallByReconstructionProcessing3d : IXLAVIK.ImageViz.Engines.SoImageVizEngine
    {
        #region Public
        #region Constructors and destructor
		/// <exclude />
        unsafe protected internal SoOpeningBallByReconstructionProcessing3d(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(ConstructorCommand.Disable)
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
                global::SoOpeningBallByReconstructionProcessing3d* ptr = (global::SoOpeningBallByReconstructionProcessing3d*)obj.ToPointer();
                // The native pointer is wrapped as given; this constructor never allocates a
                // native object of its own.
                System.IntPtr ptrIntern = new System.IntPtr(ptr);
                // Binds this wrapper to the existing native engine before any field wrappers are
                // built, since they are read from that handle.
                SetUnmanagedHandle(ptrIntern, true);
                // Marks the wrapper as one the base class may hold strongly, so it stays alive
                // while the native engine is in use.
                CandidateForStrongReference = true;
                // Runs only after the handle is set; the m_ field wrappers stay null until this
                // call returns.
                InitializeManagedFields();
                bInit = true;
            }
            finally
            {
                // On any exception above, Dispose(true) releases what was set up so far before the
                // exception continues to the caller.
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
            m_precisionMode = new IXLAVIK.Inventor.Fields.SoSFEnum<PrecisionModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "precisionMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_elementSize = new IXLAVIK.Inventor.Fields.SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "elementSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

		/// <exclude />
        protected internal SoOpeningBallByReconstructionProcessing3d(SoNetBase.ConstructorCommand c) : base(c)
        {
            // This constructor defers all native setup to the base constructor and only checks the
            // static-initialization flag.
            bool bInit = false;
            try
            {
                if( !classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }

                // Nothing else can fail after the check, so construction counts as complete here.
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
        static SoOpeningBallByReconstructionProcessing3d()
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

        #region Enumeration
        //--------------------------------------------------------------------------------
        // EngineEnums.h
        //--------------------------------------------------------------------------------
        /// <summary>
        /// Enumerated type defining the engine mode which price/performance criteria is to be used.
        /// </summary>
        //--------------------------------------------------------------------------------
        public enum PrecisionModes {
          // <summary>
          // FASTER mode price/performance criteria.
          // </summary>
            FASTER,

          // <summary>
          // PRECISE mode price/performance criteria.
          // </summary>
            PRECISE
        }

        #endregion

        #region Fields
        #region Fields -- Public Section -- Input fields

        /// <summary>
        /// buildin native field.
        /// <para>Input image.</para>
        /// </summary>
        //---------------------------------------------------------------------------
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inImage
        {
            // Every accessor in this class throws ObjectDisposedException after disposal, so a
            // stale field wrapper is never handed out.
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
        /// Size of the ball structuring element in voxels.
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
        /// Parameter for choosing the precision of the algorithm.
        /// </para>
        /// <para>
        /// <para>Internally, images that have more than 65535 intensity levels are represented with 32 bits data values,
        /// otherwise input data values are represented with 16 bits. </para>
        /// <list type="number">
        /// <item>FASTER uses a fast algorithm on machines that have a sufficiently large physical memory
        /// (appropriate for smaller images and small radii). The maximum memory needed is the size of 9 input images, where image size means:
        /// number of x voxels * number of y voxels * number of z voxels *scalar voxel size (depends on internal size, 2 or 4 bytes).</item>
        /// <item>PRECISE use more efficient algorithms for computing opening by reconstruction (appropriate for
        /// larger images and radii).  The memory used depends on how long image border objects are, i.e.
        /// the more image border objects are, the more memory PRECISE algorithm uses (the interval is
        /// between FASTER descendent algorithm and a memory-saving custom algorithm). The maximum memory
        /// needed is three input images.
        ///</item>
        /// </list>
        /// </para>
        /// <para>Allowed values range from 0 to 1.</para>
        /// <para>The default value is: FASTER</para>
        /// </summary>
        //---------------------------------------------------------------------------
        public IXLAVIK.Inventor.Fields.SoSFEnum<PrecisionModes> precisionMode
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                
                return m_precisionMode;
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
        /// Output wrapper; it stays null unless InitializeManagedFields sets it, so reading it from
        /// a base-only construction returns null.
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
        /// Set by InitializeManagedFields; the PrecisionModes values run 0 (FASTER) to 1 (PRECISE),
        /// matching the documented allowed range.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFEnum<PrecisionModes> m_precisionMode;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;
        private IXLAVIK.Inventor.Fields.SoSFInt32 m_elementSize;

        #endregion

        #region Native Methods
        /// <summary>
        /// Must run only after classInitialized is true and the SoNetBase class constructor has
        /// loaded the native libraries.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");

            // Registers this class on the native side; it runs once, from the static constructor.
            Module1.awsu();
        }
        #endregion
    }
}
