/*
 * Wraps a native engine object that takes one image, an integer contrast and three enum settings,
 * and exposes a binary-image output. RegionalOperators is declared here with fixed values. The
 * static constructor sets classInitialized, runs SoNetBase's static constructor and calls
 * Module1.ateq through NativeDerivedClassInit. The pointer constructor adopts an existing native
 * object and builds one wrapper per field. Getters return those wrappers, or throw once the
 * instance is disposed, and a constructor that throws disposes the instance first.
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
    public partial class SoHExtremaProcessing : SoImageVizEngine
    {
        /// <summary>
        /// True only after the static constructor has run. Both instance constructors and
        /// NativeDerivedClassInit throw when it is false.
        /// </summary>
        private static bool classInitialized = false;
        private SoSFEnum<ComputeModes> m_computeMode = null;
        private SoSFEnum<Neighborhood3ds> m_neighborhood3d = null;
        /// <summary>
        /// An integer field bound to the native name contrast, which differs from the contrastValue
        /// name used by the watershed engine.
        /// </summary>
        private SoSFInt32 m_contrast = null;
        private SoSFImageDataAdapter m_inImage = null;
        private SoSFEnum<RegionalOperators> m_regionalOperator = null;
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outBinaryImage = null;
        /// <summary>
        /// MINIMA is 0 and MAXIMA is 1. The explicit values keep these integers fixed regardless of
        /// member order.
        /// </summary>
        public enum RegionalOperators : int
        {
            MINIMA    = 0,
            MAXIMA    = 1
        }
        /// <summary>
        /// Each getter throws ObjectDisposedException after disposal. Otherwise it returns its
        /// wrapper, which is null if InitializeManagedFields never ran on this instance.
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
        /// Its value is one of the two RegionalOperators members above.
        /// </summary>
        public SoSFEnum<RegionalOperators> regionalOperator
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_regionalOperator;
            }
        }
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
        public SoSFInt32 contrast
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_contrast;
            }
        }
        /// <summary>
        /// Built from the engine and the name outBinaryImage, not from an added native field
        /// pointer.
        /// </summary>
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outBinaryImage
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_outBinaryImage;
            }
        }
        /// <summary>
        /// Depends on the static constructor having set classInitialized first. It then calls
        /// Module1.ateq.
        /// </summary>
        unsafe private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            Module1.ateq();
        }
        /// <summary>
        /// Builds the base with ConstructorCommand.Disable and adopts obj as the native object. The
        /// handle is stored before InitializeManagedFields because each field lookup reads
        /// UnmanagedHandle. If anything throws, constructorSucceed is still false in the finally,
        /// so Dispose(true) runs before the exception continues.
        /// </summary>
        protected internal unsafe SoHExtremaProcessing(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : 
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
        /// The new modifier hides the base method. Five inputs wrap the pointers returned for their
        /// quoted native names, and the output is created from the engine and a name.
        /// base.InitializeManagedFields runs after all six assignments.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_computeMode = new SoSFEnum<ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_neighborhood3d = new SoSFEnum<Neighborhood3ds>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "neighborhood3d")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_contrast = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "contrast")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_regionalOperator = new SoSFEnum<RegionalOperators>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "regionalOperator")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outBinaryImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outBinaryImage");
            base.InitializeManagedFields();
        }
        /// <summary>
        /// Forwards c and checks the flag only. Neither a handle nor any field wrapper is set up
        /// here.
        /// </summary>
        protected internal SoHExtremaProcessing(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : 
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
        /// Setting classInitialized first lets NativeDerivedClassInit pass its guard. SoNetBase's
        /// static constructor is forced to finish before the native hook runs.
        /// </summary>
        static SoHExtremaProcessing()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
