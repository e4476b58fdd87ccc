/*
 * Wraps a native engine that takes one color image and exposes three gray image outputs and a
 * compute-mode field. Static setup sets the class flag, runs the SoNetBase static constructor,
 * then registers the native class. An instance built from a native pointer adopts that pointer as
 * its unmanaged handle before creating the field wrappers. Each property checks for disposal and
 * otherwise returns the stored wrapper.
 */
namespace IXLAVIK.ImageViz.Engines.ImageFiltering.ColorTransforms
{
    using System;
    using IXLAVIK.ImageViz.Fields;
    using IXLAVIK.ImageViz.Nodes.Images;

    public partial class SoColorToGrayscaleProcessing : IXLAVIK.ImageViz.Engines.SoImageVizEngine
    {
        /// <summary>
        /// One of three image outputs; each output wrapper is built from this engine and its name
        /// rather than through addField.
        /// </summary>
        private IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outGrayImage2;
        private IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outGrayImage3;
        /// <summary>
        /// Raised only in the static constructor and checked by NativeDerivedClassInit and by both
        /// instance constructors.
        /// </summary>
        private static bool classInitialized = false;
        /// <summary>
        /// The compute-mode enum uses the ComputeModes type nested in SoImageVizEngine, shared with
        /// the other engines, unlike the per-class comparison enums.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.ComputeModes> m_computeMode;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inColorImage;
        private IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outGrayImage1;
        public IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.ComputeModes> computeMode
        {
            get
            {
                // Every property checks for disposal in the same way, throwing
                // ObjectDisposedException rather than returning a wrapper.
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
        public IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outGrayImage2
        {
            get
            {
                if (this.HasDispose == true)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> value = this.m_outGrayImage2;
                return value;
            }
        }
        public IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outGrayImage3
        {
            get
            {
                if (this.HasDispose == true)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> value = this.m_outGrayImage3;
                return value;
            }
        }
        private static void NativeDerivedClassInit()
        {
            if (!SoColorToGrayscaleProcessing.classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            // Native registration of this engine class, allowed only after the static flag is set.
            NativeModule.InitColorToGrayscaleProcessingClass();
        }
        /// <summary>
        /// Wraps an existing native object whose address becomes the unmanaged handle. That handle
        /// has to be in place before InitializeManagedFields, because the addField calls pass it to
        /// the native side.
        /// </summary>
        protected internal unsafe SoColorToGrayscaleProcessing(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.NATIVE_DERIVED_CLASS)
        {
            bool flag = false;
            try
            {
                if (!SoColorToGrayscaleProcessing.classInitialized)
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
                // If the try does not finish, for example because a field cannot be created, the
                // partial object is disposed and the exception continues.
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Hides the base method. The three outputs are built from this engine and their names;
        /// computeMode and inColorImage are added to the native container by name and wrapped with
        /// CreateFromInstance. The base version then runs last.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outGrayImage2 = new IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outGrayImage2");
            m_outGrayImage3 = new IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outGrayImage3");
            m_computeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inColorImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inColorImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outGrayImage1 = new IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outGrayImage1");
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Just forwards the command after the flag check; it installs no handle and creates no
        /// field wrappers.
        /// </summary>
        protected internal SoColorToGrayscaleProcessing(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
            bool flag = false;
            try
            {
                if (!SoColorToGrayscaleProcessing.classInitialized)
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

        /// <summary>
        /// The flag must be set before NativeDerivedClassInit, whose guard would otherwise throw;
        /// the SoNetBase static constructor is forced first so that the base type is ready before
        /// native registration.
        /// </summary>
        static SoColorToGrayscaleProcessing()
        {
            SoColorToGrayscaleProcessing.classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            SoColorToGrayscaleProcessing.NativeDerivedClassInit();
        }
    }
}
