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
    /// <para>Computes the opening by reconstruction of an image.</para>
    /// <para>This engine allows to compute the morphological opening by reconstruction
    /// of an image for both binarry and grayscale 3D images.
    /// The structuring element, i.e. the neighborhood used to compute the opening, is
    /// the centered square of side <see cref="SoOpeningByReconstructionProcessing.elementSize" />.</para>
    /// <para>See in  HTML doc: ImageVizUserGuide / 3D Treatments native engines / 3D
    /// Mathematical Morphology / 3D Opening and Closing / 3D Opening By Reconstruction
    /// Engine -- 3D Opening By Reconstruction  Engine</para>
    /// <para>
    /// Related Parameter Constants: COMPUTE_MODE_AUTOMATIC (1) , COMPUTE_MODE_COMPUTING (2) ,
    /// COMPUTE_MODE_IGNORING (3) , NEIGHBORHOOD3D_6_CONNECTED (1) , NEIGHBORHOOD3D_18_CONNECTED (2) , NEIGHBORHOOD3D_26_CONNECTED (3)</para>
    /// <para>
    /// <para>See in Online User Guide: OwnerDoc(ImageVizLDM):UGFile(e-images_3d_opening_and_closing.html#e-images_opening_by_reconstruction_engine)</para>
    /// </para>
    /// </summary>
    /// <remarks>
    /// <para>Contact your dealer to have access to the full HTML documentation set.</para>
    /// </remarks>
	/// <exclude />
    //----------------------------------------------------------------------------
    public unsafe partial class SoOpeningByReconstructionProcessing : IXLAVIK.ImageViz.Engines.SoImageVizEngine
    {
        #region Public
        #region Constructors and destructor
		/// <exclude />
        unsafe protected internal SoOpeningByReconstructionProcessing(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(ConstructorCommand.Disable)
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
                global::SoOpeningByReconstructionProcessing* ptr = (global::SoOpeningByReconstructionProcessing*)obj.ToPointer();
                // Wraps the existing native object; this constructor never allocates one.
                System.IntPtr ptrIntern = new System.IntPtr(ptr);
                // The handle must be in place before InitializeManagedFields builds the field
                // wrappers from it.
                SetUnmanagedHandle(ptrIntern, true);
                // Allows the base class to pin this wrapper with a strong reference while the
                // native engine is in use.
                CandidateForStrongReference = true;
                // Creates the m_ field wrappers; they are null before this call.
                InitializeManagedFields();
                bInit = true;
            }
            finally
            {
                // On failure, Dispose(true) releases what was set up so far and the exception
                // continues outward.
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
            m_elementSize = new IXLAVIK.Inventor.Fields.SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "elementSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_computeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_neighborhood3d = new IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.Neighborhood3ds>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "neighborhood3d")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

		/// <exclude />
        protected internal SoOpeningByReconstructionProcessing(SoNetBase.ConstructorCommand c) : base(c)
        {
            // Only the static-initialization flag is checked; native setup is left to the base
            // constructor.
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
        static SoOpeningByReconstructionProcessing()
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
                // Every accessor throws ObjectDisposedException after disposal.
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                
                return m_computeMode;
            }
        }
        /// <summary>
        /// buildin native field.
        /// <para>
        /// Choose type of 3-dim neighborhood configuration used for computing.
        /// </para>
        /// <para>
        /// <list type="bullet">
        /// <item>NEIGHBORHOOD3D_6_CONNECTED: Neighborhood in
        /// 3D is induced by 6-adjacency (set of six voxels sharing a face with the center voxel).</item>
        /// <item>NEIGHBORHOOD3D_18_CONNECTED: Neighborhood in 3D is induced
        /// by 18-adjacency (set of 18 voxels neighboring center voxel; eight voxels sharing a point
        /// and twelve voxels sharing an edge with given center voxel).</item>
        /// NEIGHBORHOOD3D_26_CONNECTED: 26-adjacency neighborhood has voxels in a 3 * 3
        /// * 3 array around the center voxel.
        /// </list>
        /// </para>
        /// <para>Allowed values range from 1 to 3.</para>
        /// <para>The default value is: NEIGHBORHOOD3D_6_CONNECTED</para>
        /// </summary>
        //---------------------------------------------------------------------------
        public IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.Neighborhood3ds> neighborhood3d
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                
                return m_neighborhood3d;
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
        /// Size of the square structuring element in pixels.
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
        /// Assigned only by InitializeManagedFields, so it is null in a base-only construction.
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
        private IXLAVIK.Inventor.Fields.SoSFInt32 m_elementSize;
        /// <summary>
        /// Uses the shared SoImageVizEngine.ComputeModes enum; the allowed range is documented as 0
        /// to 2.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
        /// <summary>
        /// Uses the shared SoImageVizEngine.Neighborhood3ds enum; the allowed range is documented
        /// as 1 to 3, so 0 is outside it.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.Neighborhood3ds> m_neighborhood3d;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;

        #endregion

        #region Native Methods
        /// <summary>
        /// Must run only after the flag is set and the SoNetBase class constructor has loaded the
        /// native libraries.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");

            // Registers this class on the native side, once, from the static constructor.
            Module1.awvk();
        }
        #endregion
    }
}
