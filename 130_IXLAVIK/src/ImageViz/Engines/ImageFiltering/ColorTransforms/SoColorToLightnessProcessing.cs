/*
 * Wraps a native engine with one color image input, one gray image output and a compute-mode
 * field. Unlike the other engines here, it has a public parameterless constructor that creates the
 * native object by class name and hands the pointer to the adopting constructor. That constructor
 * installs the handle and then builds the field wrappers. The static constructor sets the flag,
 * runs the SoNetBase static constructor and registers the native class.
 */
namespace IXLAVIK.ImageViz.Engines.ImageFiltering.ColorTransforms
{
    using System;
    using IXLAVIK.ImageViz.Fields;
    using IXLAVIK.ImageViz.Nodes.Images;

    public partial class SoColorToLightnessProcessing : IXLAVIK.ImageViz.Engines.SoImageVizEngine
    {
        /// <summary>
        /// The sole output, built from this engine and its name; the two other fields come from
        /// addField.
        /// </summary>
        private IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outGrayImage1;
        /// <summary>
        /// Set by the static constructor; checked before native registration and in both instance
        /// constructors.
        /// </summary>
        private static bool classInitialized = false;
        private IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.ComputeModes> m_computeMode;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inColorImage;
        public IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.ComputeModes> computeMode
        {
            get
            {
                // Each of the three properties throws after disposal instead of returning its
                // wrapper.
                if (this.HasDispose == true)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.ComputeModes> value = this.m_computeMode;
                return value;
            }
        }
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inColorImage
        {
            get
            {
                if (this.HasDispose == true)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter value = this.m_inColorImage;
                return value;
            }
        }
        public IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outGrayImage1
        {
            get
            {
                if (this.HasDispose == true)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> value = this.m_outGrayImage1;
                return value;
            }
        }
        private static void NativeDerivedClassInit()
        {
            if (!SoColorToLightnessProcessing.classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            // Registers the native class; reached only through the static constructor after the
            // flag is set.
            NativeModule.InitColorToLightnessProcessingClass();
        }
        /// <summary>
        /// Installs the given native address as the unmanaged handle, then builds the field
        /// wrappers, which need that handle.
        /// </summary>
        protected internal unsafe SoColorToLightnessProcessing(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.NATIVE_DERIVED_CLASS)
        {
            bool flag = false;
            try
            {
                if (!SoColorToLightnessProcessing.classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                void* ptr = obj.ToPointer();
                System.IntPtr hHandle_ = new System.IntPtr((void*)ptr);
                base.SetUnmanagedHandle(hHandle_, true);
                base.CandidateForStrongReference = true;
                this.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                // A failure in the try leaves flag false, so the object is disposed and the
                // exception still propagates.
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Hides the base method; inputs are added to the native container by name, the output is
        /// built from this engine, and the base version runs after them.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outGrayImage1 = new IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outGrayImage1");
            m_computeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inColorImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inColorImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates a new native object by its class name and passes it, with CreateInstance, to the
        /// pointer constructor, so a plain new goes through handle installation and field setup.
        /// </summary>
        public unsafe SoColorToLightnessProcessing() : this(new IntPtr(global::Module1.NewNativeObject("SoColorToLightnessProcessing")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// Forwards to the base without installing a handle or wrappers.
        /// </summary>
        protected internal SoColorToLightnessProcessing(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
            bool flag = false;
            try
            {
                if (!SoColorToLightnessProcessing.classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        static SoColorToLightnessProcessing()
        {
            // Sets the flag first so that NativeDerivedClassInit's guard passes, and forces the
            // SoNetBase static constructor before native registration.
            SoColorToLightnessProcessing.classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            SoColorToLightnessProcessing.NativeDerivedClassInit();
        }
    }
}
