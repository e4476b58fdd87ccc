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
    /// <para>Computes the opening of a 3D image.</para>
    /// <para>This engine allows to compute the morphological opening, combination of a 3D erosion
    /// followed by a 3D dilation.
    /// The structuring element, i.e. the neighborhood used to compute the transformation, is
    /// a set of points connected to an initial point "p". The set is
    /// { t_point } = { "p" } Minkowski_add { (pt, pp) such as pt &gt;= 0 and (pt &lt;= Dz/2) and
    /// (pp &lt;= 0 and (pp &gt;= -(pt/Dz*Dx/Dy *sin (phi)) + (Dx/Dy *sin (phi)) } Minkowski_add
    /// { (pt, pp) such as pt &lt;= 0 and (pt &gt;= -Dz/2) and (pp &lt;= 0 and (pp &gt;= (pt *Dz/Dx * cos
    /// (phi)Dy * sin (theta) * sin (phi))) + (Dx/Dy *sin (phi))} Minkowski_add
    /// { (pt, pp) such as pp &gt;= 0 and (pp &lt;= Dy/2) and (pt &gt;= 0 and (pt &gt;= -(pp/Dy*Dx/Dz *sin (phi)) + (Dx/Dz *sin (phi))) } Minkowski_add 
    /// { (pt, pp) such as pp &lt;= 0 and (pp &gt;= -Dy/2) and (pt &gt;= 0 and (pt &gt;= (pp*Dy/Dx * sin (theta) * sin
    /// (phi)Dz * cos (phi))) + (Dx/Dz * sin (phi))} Minkowski add
    /// { (pt, pp) such as p &gt;= 0 and (pt &gt;= -(pp/Dy*Dx/Dz * tan (theta)) + (Dx/Dz/cos (theta))) and
    /// (pt &lt;= 0 and (pt &lt;= (pp*Dy/Dx * sin (theta) * sin (phi) +Dz.cos (phi))) + (Dx/Dz * tan (target))) }.</para>
    /// <para>With Dx, Dy, Dz the voxel sizes in axe x, y and z, phi (phi) is a value
    /// in radian with respect to the latitude and theta (theta) is a defined value in
    /// radian with respect to the longitude.</para>
    /// <para>See in  HTML doc: ImageVizUserGuide / 3D Treatments native engines
    /// / 3D Mathematical Morphology / 3D Opening and Closing / 3D Opening Engine -- 3D Opening By Disk Engine</para>
    /// <para>
    /// <para>See in Online User Guide: OwnerDoc(ImageVizLDM):UGFile(e-images_3d_opening_and_closing.html#e-images_ImageViz_opening_engine)</para>
    /// </para>
    /// </summary>
    /// <remarks>
    /// <para>Contact your dealer to have access to the full HTML documentation set.</para>
    /// </remarks>
	/// <exclude />
    //----------------------------------------------------------------------------
    public unsafe partial class SoOpeningDiskProcessing3d : IXLAVIK.ImageViz.Engines.SoImageVizEngine
    {
        #region Public
        #region Constructors and destructor
		/// <exclude />
        unsafe protected internal SoOpeningDiskProcessing3d(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(ConstructorCommand.Disable)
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
                global::SoOpeningDiskProcessing3d* ptr = (global::SoOpeningDiskProcessing3d*)obj.ToPointer();
                // Wraps an existing native object; nothing native is allocated here.
                System.IntPtr ptrIntern = new System.IntPtr(ptr);
                // The handle must be bound before the field wrappers are built from it.
                SetUnmanagedHandle(ptrIntern, true);
                // Lets the base class pin this wrapper with a strong reference.
                CandidateForStrongReference = true;
                // Creates the m_ field wrappers, including the two angle fields.
                InitializeManagedFields();
                bInit = true;
            }
            finally
            {
                // On failure, Dispose(true) cleans up and the exception propagates.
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
            m_inImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_thetaAngle = new IXLAVIK.Inventor.Fields.SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "thetaAngle")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_phiAngle = new IXLAVIK.Inventor.Fields.SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "phiAngle")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

		/// <exclude />
        protected internal SoOpeningDiskProcessing3d(SoNetBase.ConstructorCommand c) : base(c)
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
        static SoOpeningDiskProcessing3d()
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
        /// <para>Input 3D image.</para>
        /// </summary>
        //---------------------------------------------------------------------------
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inImage
        {
            get
            {
                // After disposal every accessor throws ObjectDisposedException.
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                
                return m_inImage;
            }
        }
        /// <summary>
        /// buildin native field.
        /// <para>
        /// Theta angle (set to 90 degrees for a spherical 3D structuring element).
        /// </para>
        /// <para>The default value is: 90.0f</para>
        /// </summary>
        //---------------------------------------------------------------------------
        public IXLAVIK.Inventor.Fields.SoSFFloat thetaAngle
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                
                return m_thetaAngle;
            }
        }
        /// <summary>
        /// buildin native field.
        /// <para>
        /// Phi angle (set to 90 degrees for a spherical 3D structuring element).
        /// </para>
        /// <para>The default value is: 90.0f</para>
        /// </summary>
        //---------------------------------------------------------------------------
        public IXLAVIK.Inventor.Fields.SoSFFloat phiAngle
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                
                return m_phiAngle;
            }
        }
        /// <summary>
        /// buildin native field.
        /// <para>
        /// Size of the 3D disk structuring element in voxels.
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
        /// Null unless InitializeManagedFields has assigned it.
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
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;
        /// <summary>
        /// Per the field docs, a value of 90 (degrees), together with phi at 90, gives a spherical
        /// element, and 90 is also the default.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFFloat m_thetaAngle;
        private IXLAVIK.Inventor.Fields.SoSFFloat m_phiAngle;

        #endregion

        #region Native Methods
        /// <summary>
        /// Requires the flag to be set and the native libraries to be loaded first.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");

            // Registers this class on the native side, once.
            Module1.axaq();
        }
        #endregion
    }
}
