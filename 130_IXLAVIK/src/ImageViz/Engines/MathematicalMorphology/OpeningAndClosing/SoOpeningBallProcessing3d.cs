namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor;
using IXLAVIK.ImageViz;
using IXLAVIK.ImageViz.Engines;
using IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes;
using IXLAVIK.ImageViz.Nodes.Images;

    //----------------------------------------------------------------------------
    /// <summary>
    /// <para>Computes the opening by reconstruction of a 3D image with a ball as element.</para>
    /// <para>This engine allows to compute the morphological opening by reconstruction
    /// of a 3D image for both binary and grayscale images.
    /// The structuring element, i.e. the neighborhood used to compute the opening, is
    /// the centered square of side <see cref="SoOpeningBallProcessing3d.elementSize" />.</para>
    /// <para>This engine also provides two Precision modes: FASTER use a fast algorithm on machines that
    /// have a sufficiently large physical memory (appropriate for smaller images and small radii),
    /// PRECISE use a more efficient in memory algorithm (used for larger images and radii).
    /// For the PRECISE precision mode there are three algorithms: faster, precise and memory-saving,
    /// algorithms are selected based on machine memory limitations. Depending on the resulting data type used by the algorithm
    /// (16u or 32u) we have the following memory limitation interval for the input scalar image [nbOfVoxels * 2; nbOfVoxels * 4]. 
    /// If the specified radius is very high comparing to the machine memory, the treatment might be very long due to disk use.
    /// Try to reduce the radius.</para>
    /// <para>See in  HTML doc: ImageVizUserGuide / 3D Treatments native engines
    /// / 3D Mathematical Morphology / 3D Opening and Closing / 3D Opening By Reconstruction Engine --
    /// 3D Opening By Reconstruction By Ball Engine</para>
    /// <para>
    /// Related Parameter Constants: COMPUTE_MODE_AUTOMATIC (1) , COMPUTE_MODE_COMPUTING (2) ,
    /// COMPUTE_MODE_IGNORING (3)</para>
    /// <para>
    /// <para>See in Online User Guide: OwnerDoc(ImageVizLDM):UGFile(e-images_3d_opening_and_closing.html#e-images_ImageViz_opening_by_reconstruction_engine)</para>
    /// </para>
    /// </summary>
    /// <remarks>
    /// <para>Contact your dealer to have access to the full HTML documentation set.</para>
    /// </remarks>
	/// <exclude />
    //----------------------------------------------------------------------------
    public unsafe partial class SoOpeningBallProcessing3d : IXLAVIK.ImageViz.Engines.SoImageVizEngine
    {
        #region Public
        #region Constructors and destructor
		/// <exclude />
        unsafe protected internal SoOpeningBallProcessing3d(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(ConstructorCommand.Disable)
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
                global::SoOpeningBallProcessing3d* ptr = (global::SoOpeningBallProcessing3d*)obj.ToPointer();
                // The native pointer is wrapped as given; this constructor never allocates a
                // native object of its own.
                System.IntPtr ptrIntern = new System.IntPtr(ptr);
                // Binds this wrapper to the existing native engine before the field wrappers are
                // built from it.
                SetUnmanagedHandle(ptrIntern, true);
                // Lets the base class keep a strong reference, so the wrapper outlives its last
                // managed user while the native engine still needs it.
                CandidateForStrongReference = true;
                // Must follow SetUnmanagedHandle; until this call returns, the m_ fields stay
                // null.
                InitializeManagedFields();
                bInit = true;
            }
            finally
            {
                // On any exception above, Dispose(true) runs and the exception then propagates.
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
        protected internal SoOpeningBallProcessing3d(SoNetBase.ConstructorCommand c) : base(c)
        {
            // Native setup happens in the base constructor; this body only checks the
            // static-initialization flag.
            bool bInit = false;
            try
            {
                if( !classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }

                // Construction counts as complete once the flag check has passed.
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
        static SoOpeningBallProcessing3d()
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
        /// <para>3D Input image.</para>
        /// </summary>
        //---------------------------------------------------------------------------
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inImage
        {
            get
            {
                // After disposal every accessor throws instead of returning a field bound to a
                // released native object.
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
        /// <para>Internally, data with more than 65535 intensity levels are represented with 32 bits values, otherwise data values are represented with 16 bits.</para>
        /// <list type="number">
        /// <item>FASTER uses a fast algorithm for computing the opening morphology.
        /// This is a fast algorithm suitable for machines that have a sufficiently large physical memory
        /// (appropriate for smaller images and small radii). The maximum memory needed is the size of 2 input images, where image size means:
        /// number of x voxels * number of y voxels * number of z voxels * scalar voxel size (depends on internal size, 16u or 32u).
        /// In this case the alogorithm uses the internal erosion adn dilation processings.</item>
        /// <item>PRECISE mode executes an opening, where the morphological operators (erosion and then dilation) 
        /// are executed more efficiently in memory taking into account that indirect boundary voxels can cross the memory
        /// boundaries (used for larger images and radii).  All image points that can be part of a block boundary and that
        /// take part into the erosion process are emphasized in the processing memory buffers in such a way that all points
        /// necessary for erosion and dilation computing are always in memory. The memory used depends on how long are image 
        /// border objects, i.e. the more image border objects are, the more memory PRECISE algorithm uses. The maximum memory
        /// needed is 2 input images.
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
        /// Filled only by InitializeManagedFields, so it stays null after the base-only
        /// constructor.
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
        /// The PrecisionModes values are 0 (FASTER) and 1 (PRECISE); the wrapped field documents
        /// FASTER as its default.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFEnum<PrecisionModes> m_precisionMode;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;
        private IXLAVIK.Inventor.Fields.SoSFInt32 m_elementSize;

        #endregion

        #region Native Methods
        /// <summary>
        /// The guard stops native registration from running before the static constructor has set
        /// the flag.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");

            // Native class registration; it is reached only once, through the static constructor.
            Module1.awuc();
        }
        #endregion
    }
}
