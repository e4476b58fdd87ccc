/*
 * Wraps a native engine that takes a real image and an imaginary image and produces a real output
 * and an imaginary output, plus a compute-mode field. The static constructor sets the class flag,
 * runs the SoNetBase static constructor and registers the native class. The pointer constructor
 * makes the given native object the unmanaged handle and then builds wrappers for the two inputs,
 * the mode field and the two outputs. Each property throws ObjectDisposedException after disposal
 * and otherwise returns the stored wrapper.
 */
namespace IXLAVIK.ImageViz.Engines.ImageFiltering.FrequencyDomain
{
    using System;
    using IXLAVIK.ImageViz.Fields;
    using IXLAVIK.ImageViz.Nodes.Images;

    public partial class SoComplexCenteredFFTInverseProcessing : IXLAVIK.ImageViz.Engines.SoImageVizEngine
    {
        /// <summary>
        /// Output wrappers are built from this engine and their name, not from an addField pointer;
        /// the real and imaginary outputs are two separate objects.
        /// </summary>
        private IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outRealImage;
        private IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outImaginaryImage;
        /// <summary>
        /// Raised only by the static constructor; checked before native registration and in each
        /// instance constructor.
        /// </summary>
        private static bool classInitialized = false;
        private IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.ComputeModes> m_computeMode;
        /// <summary>
        /// The real and imaginary inputs are two independent fields, each added to the native
        /// container under its own name.
        /// </summary>
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inRealImage;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImaginaryImage;
        public IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.ComputeModes> computeMode
        {
            get
            {
                // The same disposal check appears in all five properties.
                if (this.HasDispose == true)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.ComputeModes> value = this.m_computeMode;
                return value;
            }
        }
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inRealImage
        {
            get
            {
                if (this.HasDispose == true)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter value = this.m_inRealImage;
                return value;
            }
        }
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inImaginaryImage
        {
            get
            {
                if (this.HasDispose == true)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter value = this.m_inImaginaryImage;
                return value;
            }
        }
        public IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outRealImage
        {
            get
            {
                if (this.HasDispose == true)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> value = this.m_outRealImage;
                return value;
            }
        }
        public IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outImaginaryImage
        {
            get
            {
                if (this.HasDispose == true)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> value = this.m_outImaginaryImage;
                return value;
            }
        }
        private static void NativeDerivedClassInit()
        {
            if (!SoComplexCenteredFFTInverseProcessing.classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            // Registers the native class once the static constructor has set the flag.
            NativeModule.InitComplexCenteredFFTInverseProcessingClass();
        }
        /// <summary>
        /// Adopts an existing native object by installing its address as the handle. The order
        /// matters: InitializeManagedFields passes UnmanagedHandle to every addField call, so it
        /// has to run after SetUnmanagedHandle.
        /// </summary>
        protected internal unsafe SoComplexCenteredFFTInverseProcessing(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.NATIVE_DERIVED_CLASS)
        {
            bool flag = false;
            try
            {
                if (!SoComplexCenteredFFTInverseProcessing.classInitialized)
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
                // On any exception in the try, the object is disposed here and the exception
                // continues outward.
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Hides the base method. The two outputs are built from this engine, the mode and both
        /// inputs are added by name to the native container and wrapped with CreateFromInstance,
        /// and the base version runs after all of them.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outRealImage = new IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outRealImage");
            m_outImaginaryImage = new IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outImaginaryImage");
            m_computeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inRealImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inRealImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImaginaryImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImaginaryImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Forwards the command to the base after the flag check; it installs no handle and creates
        /// no wrappers itself.
        /// </summary>
        protected internal SoComplexCenteredFFTInverseProcessing(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
            bool flag = false;
            try
            {
                if (!SoComplexCenteredFFTInverseProcessing.classInitialized)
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

        static SoComplexCenteredFFTInverseProcessing()
        {
            // The flag is set before NativeDerivedClassInit so its guard passes;
            // RunClassConstructor ensures that SoNetBase's static constructor has run before
            // native registration.
            SoComplexCenteredFFTInverseProcessing.classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            SoComplexCenteredFFTInverseProcessing.NativeDerivedClassInit();
        }
    }
}
