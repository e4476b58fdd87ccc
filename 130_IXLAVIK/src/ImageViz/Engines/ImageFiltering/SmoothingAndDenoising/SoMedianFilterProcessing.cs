/*
 * Wraps a native median filter engine for managed callers. It has an input image, an output image,
 * a neighborhood size, a 3D neighborhood choice, a kernel mode and a compute mode. It is the only
 * class here with a public parameterless constructor: that constructor asks Module1 for a new
 * native object by class name and passes the pointer to the pointer constructor. The pointer
 * constructor sets the handle and then binds each field wrapper by name. The static constructor
 * sets a class flag, runs SoNetBase's static constructor and registers the native derived class.
 * Getters throw after disposal.
 */
namespace IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising
{
    using IXLAVIK.ImageViz.Nodes.Images;
    using IXLAVIK.ImageViz.Fields;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Fields;

    /// <summary>
    /// Replaces a pixel with the median value of its neighborhood.
    /// </summary>
    public partial class SoMedianFilterProcessing : SoImageVizEngine
    {
        /// <summary>
        /// Kernel modes of the median filter.
        /// </summary>
        public enum KernelModes : int
        {
            /// <summary>
            /// Implicit values give ITERATIVE 0, CUBE 1 and BALL 2; inserting or reordering members
            /// changes those numbers.
            /// </summary>
            ITERATIVE,
            CUBE,
            BALL
        }

        /// <summary>
        /// Like every wrapper here, bound only in InitializeManagedFields.
        /// </summary>
        private SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
        /// <summary>
        /// Wraps the native "neighborhood3d" field, whose enum type comes from SoImageVizEngine
        /// rather than this class.
        /// </summary>
        private SoSFEnum<SoImageVizEngine.Neighborhood3ds> m_neighborhood3d;
        private SoSFImageDataAdapter m_inImage;
        /// <summary>
        /// Neighborhood size, exposed as a plain SoSFInt32; the getter does not check its value.
        /// </summary>
        private SoSFInt32 m_elementSize;
        private SoSFEnum<SoMedianFilterProcessing.KernelModes> m_kernelMode;
        /// <summary>
        /// The output is built from this engine and "outImage", not from a pointer returned by
        /// addField.
        /// </summary>
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;
        /// <summary>
        /// Set first in the static constructor; the constructors and NativeDerivedClassInit throw
        /// while it is false.
        /// </summary>
        private static bool classInitialized;

        /// <summary>
        /// Selects the compute mode of the engine.
        /// </summary>
        public SoSFEnum<SoImageVizEngine.ComputeModes> computeMode
        {
            get
            {
                // A disposed engine throws ObjectDisposedException here, and the same check opens
                // every getter in the class.
                if (this.HasDispose == true)
                    throw new System.ObjectDisposedException("Object already disposed.");

                SoSFEnum<SoImageVizEngine.ComputeModes> tmp_r = m_computeMode;
                return tmp_r;
            }
        }
        /// <summary>
        /// Selects 3D pixel neighborhood under consideration (either 6- or 26-neighborhood).
        /// </summary>
        public SoSFEnum<SoImageVizEngine.Neighborhood3ds> neighborhood3d
        {
            get
            {
                if (this.HasDispose == true)
                    throw new System.ObjectDisposedException("Object already disposed.");

                SoSFEnum<SoImageVizEngine.Neighborhood3ds> tmp_r = m_neighborhood3d;
                return tmp_r;
            }
        }
        /// <summary>
        /// Input image.
        /// </summary>
        public SoSFImageDataAdapter inImage
        {
            get
            {
                if (this.HasDispose == true)
                    throw new System.ObjectDisposedException("Object already disposed.");

                SoSFImageDataAdapter tmp_r = m_inImage;
                return tmp_r;
            }
        }
        /// <summary>
        /// Size of the median filter neighborhood
        /// </summary>
        public SoSFInt32 elementSize
        {
            get
            {
                if (this.HasDispose == true)
                    throw new System.ObjectDisposedException("Object already disposed.");

                SoSFInt32 tmp_r = m_elementSize;
                return tmp_r;
            }
        }
        /// <summary>
        /// Selects, when iterative method is selected, kernel mode to use.
        /// CUBE works with a 3x3 square footprint (cube in 3D) and iterates until stabilization.
        /// BALL works with a circular/spherical footprint and iterates until stabilization.
        /// </summary>
        public SoSFEnum<SoMedianFilterProcessing.KernelModes> kernelMode
        {
            get
            {
                if (this.HasDispose == true)
                    throw new System.ObjectDisposedException("Object already disposed.");

                SoSFEnum<SoMedianFilterProcessing.KernelModes> tmp_r = m_kernelMode;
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
            // Reached only after the static constructor has set the flag, so the check passes on
            // that path.
            if (classInitialized == false)
                throw new System.Exception("Unexpected behavior of static constructors.");

            __glueLib.NativeDerivedClassInit_SoMedianFilterProcessing();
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
        protected internal unsafe SoMedianFilterProcessing(System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoImageVizEngine.ConstructorCommand.DONT_CREATE_UNMANAGED_INSTANCE)
        {
            // Turns true only after the handle is set and all fields are bound. If any earlier
            // step throws, the finally block disposes the object while the exception propagates.
            bool auto_dispose_fail = false;
            try
            {
                if (classInitialized == false)
                    throw new System.Exception("Unexpected behavior of static constructors.");

                System.IntPtr unmanagedPointer = new System.IntPtr(obj.ToPointer());
                // UnmanagedHandle must be set before InitializeManagedFields, which passes it to
                // every field lookup.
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
            // Each field is fetched by its exact native name from this engine's handle and wrapped
            // with CreateFromInstance around the returned pointer.
            m_computeMode = new SoSFEnum<SoImageVizEngine.ComputeModes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_neighborhood3d = new SoSFEnum<SoImageVizEngine.Neighborhood3ds>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "neighborhood3d")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage = new SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_elementSize = new SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "elementSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_kernelMode = new SoSFEnum<SoMedianFilterProcessing.KernelModes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "kernelMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            // The output comes after the inputs and is created from this engine and its name.
            m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
            // Base fields are bound last. Because the method is declared new, only calls through
            // this class reach this version.
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates the native object by class name with NewNativeObject, then chains to the pointer
        /// constructor with CreateInstance. That constructor adopts the handle and binds every
        /// field, so instances made here have their wrappers set.
        /// </summary>
        public unsafe SoMedianFilterProcessing() : this(new System.IntPtr(global::Module1.NewNativeObject("SoMedianFilterProcessing")), SoNetBase.ConstructorCommand.CreateInstance) { }
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="c">Constructor command.</param>
        protected internal SoMedianFilterProcessing(SoNetBase.ConstructorCommand c) : base(c)
        {
            // Passes c to the base without binding fields; the finally disposes the object only
            // when the flag check throws.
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

        static SoMedianFilterProcessing()
        {
            classInitialized = true;
            // The flag is already set so NativeDerivedClassInit passes, and SoNetBase's static
            // constructor is forced to run before the native derived class is registered.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
