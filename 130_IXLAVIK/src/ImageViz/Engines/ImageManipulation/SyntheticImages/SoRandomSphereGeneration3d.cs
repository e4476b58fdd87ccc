namespace IXLAVIK.ImageViz.Engines.ImageManipulation.SyntheticImages
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Images;
    /// <summary>
    /// This class is used to generate a randomn 3D binary image containing spheres at random locations.
    /// </summary>
    /// <remarks>
    /// <para>This class computes a random binary image. 
    /// </para>
    ///<B style="color:Blue">Ports</B>
    ///<dl>
    ///<dt><b><span class="term">Input Ports:</span></b>
    ///</dt>
    ///<dd> None of Input Port.</dd><dt><b><span class="term">Input/Output Ports:</span></b>
    ///</dt>
    ///<dd> None of Input/Output Port.</dd><dt><b><span class="term">Output Ports:</span></b></dt>
    ///<dd> outBinaryImage.</dd>
    ///</dl>
    ///<dl>
    /// <dt><b><span class="term">See Also</span></b></dt>
    /// <dd> SoRandomImageGeneration.</dd>
    /// </dl>
    /// </remarks>
    /// <seealso cref = "SoRandomImageGeneration" />
    public unsafe partial class SoRandomSphereGeneration3d : SoImageVizEngine
    {
        /// <summary>
        /// These field wrappers stay null unless InitializeManagedFields ran in the IntPtr
        /// constructor.
        /// </summary>
        private SoSFInt32 m_distance;
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outBinaryImage;
        private static bool classInitialized = false;
        /// <summary>
        /// Two integer components hold the radius bounds used when sizing the spheres.
        /// </summary>
        private SoSFVec2i32 m_radiusRange;
        private SoSFVec3i32 m_imageSize;
        /// <summary>
        /// The number of spheres placed in the output volume.
        /// </summary>
        private SoSFInt32 m_sphereNumber;
        private SoSFEnum<Distributions> m_distribution;

        /// <summary>
        /// This field is used to access the field 'imageSize'.
        /// </summary>
        /// <remarks>
        /// <para>This field is used to define the generated image size.</para>
        /// </remarks>
        public SoSFVec3i32 imageSize
        {
            get
            {
                if (this.HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_imageSize;
            }
        }
        /// <summary>
        /// This field is defined to store the number of spheres to generate.
        /// </summary>
        ///
        /// <remarks>
        /// This value is used for random generation.
        /// </remarks>
        public SoSFInt32 sphereNumber
        {
            get
            {
                if (this.HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_sphereNumber;
            }
        }
        /// <summary>
        /// This field is used to access the field 'distribution'.
        /// </summary>
        /// <remarks>
        /// <para><b>Associated field : @B @link Distributions Distributions @endlink @b
        ///  distribution.</b></para>
        ///  <para>The possible value: @b UNIFORM @b or @b GAUSSIAN @b are provided to set the
        ///  distribution. </para>
        /// </remarks>
        /// <seealso cref="Distributions"/>
        public SoSFEnum<Distributions> distribution
        {
            get
            {
                if (this.HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_distribution;
            }
        }

        /// <summary>
        /// This field is used to access the field 'radiusRange'.
        /// </summary>
        /// <remarks>
        /// <para>This field is used to define the radius range of generated spheres.</para>
        /// </remarks>
        public SoSFVec2i32 radiusRange
        {
            get
            {
                if (this.HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_radiusRange;
            }
        }
        /// <summary>
        /// This field is used to access the field 'distance'.
        /// </summary>
        public SoSFInt32 distance
        {
            get
            {
                if (this.HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_distance;
            }
        }
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outBinaryImage
        {
            get
            {
                if (this.HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_outBinaryImage;
            }
        }
#region Constructors & destructors

        /// <summary>
        /// Performs the native class registration once; the guard throws if the static constructor
        /// has not yet run.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (classInitialized == false) throw new Exception("Unexpected behavior of static constructors.");
            // The native entry point uses the underscored file-style name, unlike the class name
            // SoRandomSphereGeneration3d.
            SoRandomSphereGeneration_3d_cs.SoRandomSphereGeneration_3d_CPPSoRandomSphereGeneration_3d_Init();

        }
        /// <summary>
        /// Adopts an existing native engine at obj; Disable keeps the base from creating another.
        /// </summary>
        protected internal SoRandomSphereGeneration3d(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disable)
        {
            bool onexit = false;
            try
            {
                if (classInitialized == false) throw new Exception("Unexpected behavior of static constructors.");
                global::System.IntPtr classObject;
                global::SoRandomSphereGeneration3d* native = (global::SoRandomSphereGeneration3d*) obj.ToPointer();
                classObject = new global::System.IntPtr(native);
                // The handle has to be set before InitializeManagedFields binds imageSize,
                // sphereNumber, distribution, radiusRange, distance and outBinaryImage.
                SetUnmanagedHandle(classObject, true);
                CandidateForStrongReference = true;
                InitializeManagedFields();

                // Only a successful run sets this; otherwise the finally block disposes the
                // wrapper and its native handle.
                onexit = true;
            }
            finally
            {
                if (onexit == false) this.Dispose(true);
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            m_distance = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "distance")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outBinaryImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outBinaryImage");
            m_radiusRange = new SoSFVec2i32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "radiusRange")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_imageSize = new SoSFVec3i32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "imageSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_sphereNumber = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "sphereNumber")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_distribution = new SoSFEnum<Distributions>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "distribution")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

         /// <summary>
         /// Subclass constructor; it validates static initialization and passes c to the base
         /// unchanged.
         /// </summary>
         protected internal unsafe SoRandomSphereGeneration3d(ConstructorCommand c) : base(c)
        {
            bool onexit = false;
            try
            {
                if (classInitialized == false) throw new Exception("Unexpected behavior of static constructors.");
                onexit = true;
            }
            finally
            {
                if(onexit == false) this.Dispose(true);
            }
        }

        static SoRandomSphereGeneration3d()
        {
            // Set first so that NativeDerivedClassInit's guard passes.
            classInitialized = true;
            // SoNetBase must finish static initialization before this engine is registered
            // natively.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();

        }
#endregion

#region Enums
        /// <summary>
        /// This enum is used to set the distribution of the output image.
        /// </summary>
        /// <remarks>
        /// <para>@B UNIFORM @b or @B GAUSSIAN @b are provided to set the distribution. </para>
        /// </remarks>
        public enum Distributions
        {
            /// <summary>
            /// Passed to the native side by value; UNIFORM is 0 and GAUSSIAN is 1, the same
            /// numbering used by SoRandomImageGeneration.Distributions.
            /// </summary>
            UNIFORM = 0,
            GAUSSIAN = 1,
        }


#endregion

    }


}
