/*
 * Wraps a native engine object so managed code can reach its fields: an image input, a
 * two-component float field named standardDeviation and an image output, each handed out through a
 * getter. Type setup runs first. The static constructor sets classInitialized, forces SoNetBase's
 * static constructor and then runs NativeDerivedClassInit. An instance is built either by
 * allocating a native object by class name or by adopting an existing pointer, and both routes end
 * by wrapping the native fields in InitializeManagedFields. If a constructor fails partway, the
 * half-built instance is disposed before the exception leaves.
 */
namespace IXLAVIK.ImageViz.Engines.EdgeDetection.OtherDerivatives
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
    public partial class SoHessianMatrixProcessing2d : SoImageVizEngine
    {
        /// <summary>
        /// Only the static constructor sets this. Each constructor and NativeDerivedClassInit
        /// throws while it is still false.
        /// </summary>
        private static bool classInitialized = false;
        private SoSFImageDataAdapter m_inImage = null;
        private SoSFVec2f m_standardDeviation = null;
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outSymmetricMatrixImage = null;
        /// <summary>
        /// Throws ObjectDisposedException once HasDispose is true. Otherwise it returns the wrapper
        /// made in InitializeManagedFields, which is null on an instance where that method never
        /// ran.
        /// </summary>
        public SoSFImageDataAdapter inImage
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_inImage;
            }
        }
        /// <summary>
        /// There is no setter, so callers always get the wrapper this instance created and cannot
        /// swap it for another.
        /// </summary>
        public SoSFVec2f standardDeviation
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_standardDeviation;
            }
        }
        /// <summary>
        /// Unlike the inputs, this output wrapper is built from the engine itself and a name, not
        /// from a pointer returned by SoFieldContainer_addField.
        /// </summary>
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outSymmetricMatrixImage
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_outSymmetricMatrixImage;
            }
        }
        /// <summary>
        /// This check is why the static constructor must set classInitialized before calling this
        /// method. Only after the check passes is Module1.athg called.
        /// </summary>
        unsafe private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            Module1.athg();
        }
        /// <summary>
        /// Adopts the native object at obj. The base is built with ConstructorCommand.Disable, then
        /// the handle is stored, the instance is flagged CandidateForStrongReference and the field
        /// wrappers are created. constructorSucceed becomes true only after all of these steps, so
        /// any throw reaches the finally with it false, and Dispose(true) runs before the exception
        /// propagates.
        /// </summary>
        protected internal unsafe SoHessianMatrixProcessing2d(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : 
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
        /// The new modifier hides the base method instead of overriding it, so only calls made
        /// through this type reach it. Each input wraps the pointer that SoFieldContainer_addField
        /// returns for the quoted name. That string, not the C# member name, selects the native
        /// field. The base version is called after all three assignments.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_standardDeviation = new SoSFVec2f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "standardDeviation")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outSymmetricMatrixImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outSymmetricMatrixImage");
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Passes the class name to Module1.NewNativeObject and hands the resulting pointer, with
        /// CreateInstance, to the adopting constructor above.
        /// </summary>
        public unsafe SoHessianMatrixProcessing2d() : this(new IntPtr(global::Module1.NewNativeObject("SoHessianMatrixProcessing2d")), SoNetBase.ConstructorCommand.CreateInstance) { }
        /// <summary>
        /// Passes c to the base and only checks the static flag. It sets no handle and does not
        /// call InitializeManagedFields, so the wrappers stay null unless they are assigned some
        /// other way.
        /// </summary>
        protected internal SoHessianMatrixProcessing2d(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : 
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
        /// The order matters. classInitialized is set first so that NativeDerivedClassInit's check
        /// passes, and RunClassConstructor makes sure SoNetBase's static constructor has completed
        /// before the native hook runs.
        /// </summary>
        static SoHessianMatrixProcessing2d()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
