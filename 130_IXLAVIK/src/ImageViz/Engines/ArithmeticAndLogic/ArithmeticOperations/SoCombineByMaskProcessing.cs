/*
 * Wraps a native image engine as a managed object with three image inputs (two plain images and a
 * binary image) and one image output. The static constructor sets the class flag, forces the
 * SoNetBase static constructor and then registers the native class. Building an instance from a
 * native pointer installs that pointer as the unmanaged handle before wrappers for the named
 * fields are created. Each public property throws once the object is disposed and otherwise
 * returns the wrapper stored during construction.
 */
namespace IXLAVIK.ImageViz.Engines.ArithmeticAndLogic.ArithmeticOperations
{
    using System;
    using IXLAVIK.ImageViz.Fields;
    using IXLAVIK.ImageViz.Nodes.Images;

    public partial class SoCombineByMaskProcessing : IXLAVIK.ImageViz.Engines.SoImageVizEngine
    {
        private IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outImage;
        /// <summary>
        /// Set to true by the static constructor before anything else runs there;
        /// NativeDerivedClassInit and both instance constructors throw while it is still false.
        /// </summary>
        private static bool classInitialized = false;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inBinaryImage;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage1;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage2;
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inImage1
        {
            get
            {
                // After disposal this throws ObjectDisposedException instead of returning the
                // stored wrapper; the other three properties make the same check.
                if (this.HasDispose == true)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter value = this.m_inImage1;
                return value;
            }
        }
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inImage2
        {
            get
            {
                if (this.HasDispose == true)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter value = this.m_inImage2;
                return value;
            }
        }
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inBinaryImage
        {
            get
            {
                if (this.HasDispose == true)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter value = this.m_inBinaryImage;
                return value;
            }
        }
        public IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outImage
        {
            get
            {
                if (this.HasDispose == true)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> value = this.m_outImage;
                return value;
            }
        }
        private static void NativeDerivedClassInit()
        {
            if (!SoCombineByMaskProcessing.classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            // Native class registration happens only here, and the guard above lets it run only
            // after the static constructor has raised the flag.
            NativeModule.InitCombineByMaskProcessingClass();
        }
        /// <summary>
        /// Adopts an existing native object. The pointer goes through void* into a new IntPtr with
        /// the same address, and that becomes the unmanaged handle. The handle must be set before
        /// InitializeManagedFields runs, because that method passes UnmanagedHandle to every
        /// addField call.
        /// </summary>
        protected internal unsafe SoCombineByMaskProcessing(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.NATIVE_DERIVED_CLASS)
        {
            bool flag = false;
            try
            {
                if (!SoCombineByMaskProcessing.classInitialized)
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
                // If any step in the try throws, flag stays false and the half-built object is
                // disposed; the finally block does not catch, so the exception still reaches the
                // caller.
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// This hides the base method rather than overriding it, so it runs because the constructor
        /// calls it on this class. Inputs are added to the native container by name and wrapped
        /// with CreateFromInstance. The output is built from this engine and its name instead. The
        /// base version is called last, after this class's wrappers exist.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outImage = new IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outImage");
            m_inBinaryImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inBinaryImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage1 = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage1")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage2 = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage2")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Passes the command straight to the base. Unlike the pointer constructor, it sets no
        /// handle and creates no field wrappers itself.
        /// </summary>
        protected internal SoCombineByMaskProcessing(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
            bool flag = false;
            try
            {
                if (!SoCombineByMaskProcessing.classInitialized)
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
        /// The flag is raised first so that the guard in NativeDerivedClassInit passes.
        /// RunClassConstructor makes sure the SoNetBase static constructor has finished before the
        /// native class is registered.
        /// </summary>
        static SoCombineByMaskProcessing()
        {
            SoCombineByMaskProcessing.classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            SoCombineByMaskProcessing.NativeDerivedClassInit();
        }
    }
}
