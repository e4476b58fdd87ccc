/*
 * Wraps a native engine object with a gray-image input, an integer contrastValue, five enum-typed
 * settings and one image output. Three of those enums are declared here with fixed integer values,
 * and two come from elsewhere in the namespace scope. Static setup sets classInitialized, forces
 * SoNetBase's static constructor and calls Module1.atfy. The pointer constructor adopts a native
 * object and builds all eight wrappers in InitializeManagedFields. Getters hand those wrappers out
 * and throw ObjectDisposedException after disposal. A constructor that throws disposes the
 * instance before the exception propagates.
 */
namespace IXLAVIK.ImageViz.Engines.ImageSegmentation.SeparatingAndFilling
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
    public partial class SoHExtremaWatershedProcessing : SoImageVizEngine
    {
        /// <summary>
        /// Set only in the static constructor. Every constructor and NativeDerivedClassInit throws
        /// while it is false.
        /// </summary>
        private static bool classInitialized = false;
        /// <summary>
        /// An integer field, bound by name to the native field contrastValue.
        /// </summary>
        private SoSFInt32 m_contrastValue = null;
        private SoSFEnum<AlgorithmModes> m_algorithmMode = null;
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outSeparationImage = null;
        private SoSFEnum<SeparationModes> m_separationMode = null;
        private SoSFEnum<Neighborhood3ds> m_neighborhood3d = null;
        private SoSFEnum<ComputeModes> m_computeMode = null;
        private SoSFEnum<ObjectLightnessType> m_objectLightness = null;
        private SoSFImageDataAdapter m_inGrayImage = null;
        /// <summary>
        /// Explicit values pin each member's integer, so reordering or inserting members does not
        /// change what existing names map to. For example, FAST always casts to 1.
        /// </summary>
        public enum AlgorithmModes : int
        {
            REPEATABLE    = 0,
            FAST    = 1
        }
        /// <summary>
        /// Two values, DARK_OBJECTS as 0 and BRIGHT_OBJECTS as 1, used as the type argument of the
        /// objectLightness field.
        /// </summary>
        public enum ObjectLightnessType : int
        {
            DARK_OBJECTS    = 0,
            BRIGHT_OBJECTS    = 1
        }
        /// <summary>
        /// Four members numbered 0 through 3. For example, (int)SeparationModes.CONTIGUOUS_BASINS
        /// is 3 and WATERSHED_RIDGES is 1.
        /// </summary>
        public enum SeparationModes : int
        {
            SEPARATED_OBJECTS    = 0,
            WATERSHED_RIDGES    = 1,
            SEPARATED_BASINS    = 2,
            CONTIGUOUS_BASINS    = 3
        }
        /// <summary>
        /// Throws ObjectDisposedException once HasDispose is true and otherwise returns the stored
        /// wrapper. Every getter below follows the same rule.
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
        public SoSFImageDataAdapter inGrayImage
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_inGrayImage;
            }
        }
        /// <summary>
        /// Its value is one of the two ObjectLightnessType members declared above.
        /// </summary>
        public SoSFEnum<ObjectLightnessType> objectLightness
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_objectLightness;
            }
        }
        /// <summary>
        /// Typed over SeparationModes, so its value is one of the four members above.
        /// </summary>
        public SoSFEnum<SeparationModes> separationMode
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_separationMode;
            }
        }
        public SoSFEnum<AlgorithmModes> algorithmMode
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_algorithmMode;
            }
        }
        /// <summary>
        /// There is no setter. The wrapper reference stays the one made in InitializeManagedFields,
        /// or null if that never ran.
        /// </summary>
        public SoSFInt32 contrastValue
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_contrastValue;
            }
        }
        /// <summary>
        /// The output wrapper is made from the engine and the name outSeparationImage, not from an
        /// added native field.
        /// </summary>
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outSeparationImage
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_outSeparationImage;
            }
        }
        /// <summary>
        /// Must run after classInitialized is set, which the static constructor guarantees by
        /// setting it first. It then calls Module1.atfy.
        /// </summary>
        unsafe private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            Module1.atfy();
        }
        /// <summary>
        /// The base receives ConstructorCommand.Disable, and the native object comes from obj. The
        /// handle is stored before InitializeManagedFields, because each SoFieldContainer_addField
        /// call reads UnmanagedHandle. If any step throws, Dispose(true) runs in the finally and
        /// the exception continues.
        /// </summary>
        protected internal unsafe SoHExtremaWatershedProcessing(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : 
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
        /// Creates eight wrappers. The seven inputs are bound by the quoted native names, which
        /// must be spelled as the native fields are. The output is built separately.
        /// base.InitializeManagedFields runs last.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_contrastValue = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "contrastValue")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_algorithmMode = new SoSFEnum<AlgorithmModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "algorithmMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outSeparationImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outSeparationImage");
            m_separationMode = new SoSFEnum<SeparationModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "separationMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_neighborhood3d = new SoSFEnum<Neighborhood3ds>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "neighborhood3d")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_computeMode = new SoSFEnum<ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_objectLightness = new SoSFEnum<ObjectLightnessType>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "objectLightness")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inGrayImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inGrayImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }
        /// <summary>
        /// Forwards c and checks the flag. No handle is stored and no wrapper is created by this
        /// constructor.
        /// </summary>
        protected internal SoHExtremaWatershedProcessing(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : 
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
        /// The flag is set first so that NativeDerivedClassInit does not throw. RunClassConstructor
        /// makes SoNetBase's static constructor finish before the native hook runs.
        /// </summary>
        static SoHExtremaWatershedProcessing()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
