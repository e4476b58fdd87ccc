/*
 * Gives managed code a handle on a native engine object with an image input, a three-component
 * float field named standardDeviation and an image output. The static constructor marks the type
 * ready, forces SoNetBase's static setup and then calls Module1.atio through
 * NativeDerivedClassInit. The pointer-taking constructor adopts a native object and wraps its
 * fields by name. The command-taking constructor only passes its argument to the base. In both
 * constructors, a throw disposes the partly built object before the exception leaves.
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
    public partial class SoHessianMatrixProcessing3d : SoImageVizEngine
    {
        /// <summary>
        /// Guards every constructor and NativeDerivedClassInit. It flips to true only inside the
        /// static constructor.
        /// </summary>
        private static bool classInitialized = false;
        private SoSFImageDataAdapter m_inImage = null;
        /// <summary>
        /// Holds three components, where the two-dimensional variant uses SoSFVec2f. It is created
        /// in InitializeManagedFields under the native name standardDeviation.
        /// </summary>
        private SoSFVec3f m_standardDeviation = null;
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outSymmetricMatrixImage = null;
        /// <summary>
        /// Every getter here throws ObjectDisposedException after disposal and otherwise returns
        /// the stored wrapper, which is null if InitializeManagedFields never ran on this instance.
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
        public SoSFVec3f standardDeviation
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
        /// The output is constructed from this engine and the name outSymmetricMatrixImage rather
        /// than from an added native field.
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
        /// Throws unless the static constructor has already set classInitialized, then calls
        /// Module1.atio.
        /// </summary>
        unsafe private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            Module1.atio();
        }
        /// <summary>
        /// The base receives ConstructorCommand.Disable and the actual object comes from obj. The
        /// steps run in order: store the handle, set CandidateForStrongReference, then wrap the
        /// fields. If any step throws, constructorSucceed is still false in the finally, so
        /// Dispose(true) runs and the exception continues upward.
        /// </summary>
        protected internal unsafe SoHessianMatrixProcessing3d(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : 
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
        /// Hides rather than overrides the base method. Each quoted string is the native field name
        /// passed to SoFieldContainer_addField, whose returned pointer is wrapped with
        /// CreateFromInstance. base.InitializeManagedFields is called last.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_standardDeviation = new SoSFVec3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "standardDeviation")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outSymmetricMatrixImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outSymmetricMatrixImage");
            base.InitializeManagedFields();
        }
        /// <summary>
        /// Does nothing beyond the static-flag check. No handle is set and no field wrapper is
        /// created here.
        /// </summary>
        protected internal SoHessianMatrixProcessing3d(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : 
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
        /// classInitialized must be set before NativeDerivedClassInit runs, or its check throws.
        /// SoNetBase's static constructor is forced to finish before the native hook is called.
        /// </summary>
        static SoHessianMatrixProcessing3d()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
