/*
 * Gives managed access to a native engine object with two image inputs, named mask and marker,
 * three enum settings and an image output. ReconstructModes is declared here, while ComputeModes
 * and Neighborhood3ds come from the surrounding scope. The static constructor sets
 * classInitialized, runs SoNetBase's static setup and calls Module1.atas. The pointer constructor
 * adopts a native object and wraps its fields by name. Getters return those wrappers or throw
 * after disposal, and a failed constructor disposes the instance before rethrowing.
 */
namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.GeodesicTransformations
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
    public partial class SoGrayscaleResconstructionProcessing : SoImageVizEngine
    {
        /// <summary>
        /// Written only by the static constructor. Checked by both constructors and by
        /// NativeDerivedClassInit.
        /// </summary>
        private static bool classInitialized = false;
        private SoSFImageDataAdapter m_inMaskImage = null;
        private SoSFEnum<ComputeModes> m_computeMode = null;
        private SoSFEnum<Neighborhood3ds> m_neighborhood3d = null;
        private SoSFEnum<ReconstructModes> m_reconstructMode = null;
        private SoSFImageDataAdapter m_inMarkerImage = null;
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage = null;
        /// <summary>
        /// DILATION is fixed at 0 and EROSION at 1. These explicit values keep each name's integer
        /// stable if members are reordered.
        /// </summary>
        public enum ReconstructModes : int
        {
            DILATION    = 0,
            EROSION    = 1
        }
        /// <summary>
        /// Every getter in this class throws ObjectDisposedException once HasDispose is true.
        /// Otherwise it returns the wrapper from InitializeManagedFields, which is null if that
        /// method never ran.
        /// </summary>
        public SoSFEnum<ComputeModes> computeMode
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_computeMode;
            }
        }
        public SoSFEnum<Neighborhood3ds> neighborhood3d
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_neighborhood3d;
            }
        }
        /// <summary>
        /// Typed over ReconstructModes, so its value is DILATION or EROSION.
        /// </summary>
        public SoSFEnum<ReconstructModes> reconstructMode
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_reconstructMode;
            }
        }
        /// <summary>
        /// The mask and marker inputs are separate wrappers bound to the native names inMaskImage
        /// and inMarkerImage.
        /// </summary>
        public SoSFImageDataAdapter inMaskImage
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_inMaskImage;
            }
        }
        public SoSFImageDataAdapter inMarkerImage
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_inMarkerImage;
            }
        }
        /// <summary>
        /// Created from this engine and the name outImage rather than from a
        /// SoFieldContainer_addField pointer.
        /// </summary>
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outImage
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_outImage;
            }
        }
        /// <summary>
        /// Throws if the static flag has not been set yet, and otherwise calls Module1.atas.
        /// </summary>
        unsafe private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            Module1.atas();
        }
        /// <summary>
        /// Adopts obj as the native object after building the base with ConstructorCommand.Disable.
        /// Storing the handle must come before InitializeManagedFields, since that method passes
        /// UnmanagedHandle to SoFieldContainer_addField. Any throw leaves constructorSucceed false,
        /// so the finally calls Dispose(true) before the exception moves up.
        /// </summary>
        protected internal unsafe SoGrayscaleResconstructionProcessing(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : 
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
        /// Hides the base method with new. Five inputs are bound by their quoted native names, and
        /// the output is created separately. base.InitializeManagedFields is called after all six
        /// assignments.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_inMaskImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inMaskImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_computeMode = new SoSFEnum<ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_neighborhood3d = new SoSFEnum<Neighborhood3ds>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "neighborhood3d")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_reconstructMode = new SoSFEnum<ReconstructModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "reconstructMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inMarkerImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inMarkerImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
            base.InitializeManagedFields();
        }
        /// <summary>
        /// Passes c to the base and only checks the flag. This path creates no wrappers.
        /// </summary>
        protected internal SoGrayscaleResconstructionProcessing(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : 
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
        /// classInitialized is set before NativeDerivedClassInit so that its guard passes.
        /// SoNetBase's static constructor is forced to complete before the native hook is called.
        /// </summary>
        static SoGrayscaleResconstructionProcessing()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
