/*
 * Wraps a native engine that takes one color image and produces a binary image output. It has a
 * two-component float threshold field for each of red, green and blue, plus a compute-mode field.
 * The static constructor sets the class flag, forces the SoNetBase static constructor and
 * registers the native class. The pointer constructor installs the native handle and then adds
 * each named field to the native container. Each property throws after disposal and otherwise
 * returns the wrapper stored during construction.
 */
namespace IXLAVIK.ImageViz.Engines.ImageSegmentation.Binarization
{
    using System;
    using IXLAVIK.ImageViz.Fields;
    using IXLAVIK.ImageViz.Nodes.Images;

    public partial class SoColorThresholdingProcessing : IXLAVIK.ImageViz.Engines.SoImageVizEngine
    {
        /// <summary>
        /// One SoSFVec2f per color channel; each holds two floats and is added to the native
        /// container under its own name.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFVec2f m_thresholdLevelBlue;
        /// <summary>
        /// The only output; it is built from this engine and its name instead of through addField.
        /// </summary>
        private IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outBinaryImage;
        /// <summary>
        /// Set by the static constructor; NativeDerivedClassInit and both constructors throw while
        /// it is false.
        /// </summary>
        private static bool classInitialized = false;
        private IXLAVIK.Inventor.Fields.SoSFVec2f m_thresholdLevelGreen;
        private IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.ComputeModes> m_computeMode;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inColorImage;
        private IXLAVIK.Inventor.Fields.SoSFVec2f m_thresholdLevelRed;
        public IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.ComputeModes> computeMode
        {
            get
            {
                // Every property repeats this check and throws ObjectDisposedException instead of
                // returning a wrapper once the object is disposed.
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
        /// <summary>
        /// Returns the field wrapper itself rather than a copied vector, so reads and writes go
        /// through the wrapper.
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFVec2f thresholdLevelRed
        {
            get
            {
                if (this.HasDispose == true)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFVec2f value = this.m_thresholdLevelRed;
                return value;
            }
        }
        public IXLAVIK.Inventor.Fields.SoSFVec2f thresholdLevelGreen
        {
            get
            {
                if (this.HasDispose == true)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFVec2f value = this.m_thresholdLevelGreen;
                return value;
            }
        }
        public IXLAVIK.Inventor.Fields.SoSFVec2f thresholdLevelBlue
        {
            get
            {
                if (this.HasDispose == true)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFVec2f value = this.m_thresholdLevelBlue;
                return value;
            }
        }
        public IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outBinaryImage
        {
            get
            {
                if (this.HasDispose == true)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> value = this.m_outBinaryImage;
                return value;
            }
        }
        private static void NativeDerivedClassInit()
        {
            if (!SoColorThresholdingProcessing.classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            // Registers the native class; the guard above ties this to the static constructor
            // having set the flag.
            NativeModule.InitColorThresholdingProcessingClass();
        }
        /// <summary>
        /// Wraps an existing native object. Its address becomes the unmanaged handle before
        /// InitializeManagedFields runs, since every addField call there reads that handle.
        /// </summary>
        protected internal unsafe SoColorThresholdingProcessing(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.NATIVE_DERIVED_CLASS)
        {
            bool flag = false;
            try
            {
                if (!SoColorThresholdingProcessing.classInitialized)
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
                // If any step in the try throws, the partly built object is disposed and the
                // exception still reaches the caller.
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Hides the base method. The three threshold fields, the mode and the input are added to
        /// the native container by name and wrapped with CreateFromInstance; the output is built
        /// from this engine. The base version runs last.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_thresholdLevelBlue = new IXLAVIK.Inventor.Fields.SoSFVec2f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "thresholdLevelBlue")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outBinaryImage = new IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outBinaryImage");
            m_thresholdLevelGreen = new IXLAVIK.Inventor.Fields.SoSFVec2f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "thresholdLevelGreen")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_computeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inColorImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inColorImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_thresholdLevelRed = new IXLAVIK.Inventor.Fields.SoSFVec2f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "thresholdLevelRed")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Only forwards the command to the base after the flag check; no handle or field wrappers
        /// are set up here.
        /// </summary>
        protected internal SoColorThresholdingProcessing(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
            bool flag = false;
            try
            {
                if (!SoColorThresholdingProcessing.classInitialized)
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

        static SoColorThresholdingProcessing()
        {
            // The flag is raised first so that NativeDerivedClassInit's guard passes; the
            // SoNetBase static constructor is forced before native class registration.
            SoColorThresholdingProcessing.classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            SoColorThresholdingProcessing.NativeDerivedClassInit();
        }
    }
}
