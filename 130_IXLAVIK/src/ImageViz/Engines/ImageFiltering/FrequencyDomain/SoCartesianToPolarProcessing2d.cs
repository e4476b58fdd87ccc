namespace IXLAVIK.ImageViz.Engines.ImageFiltering.FrequencyDomain
{
    using System;
    using System.Windows;

    using IXLAVIK;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Base;
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Nodes;
    using IXLAVIK.ImageViz;
    using IXLAVIK.ImageViz.Fields;
    using IXLAVIK.ImageViz.Nodes.Images;

    /// <summary>
    ///
    /// The <c>SoCartesianToPolarProcessing2d</c> engine is used to transform a 2D
    /// complex image stored by cartesian coordinates into a 2D complex image stored
    /// by polar coordinates : the modulus and the phase. [IXLAVIK-WRAPPER-NODE]
    /// </summary>
    /// <remarks>
    ///
    /// The <c>SoCartesianToPolarProcessing2d</c> engine is used to transform a 2D
    /// complex image stared by cartesian coordinates into a 2D complex image stored
    /// by polar coordinates : the modulus and the phase. The input images must have
    /// the same extent and their real and imaginary voxel values range shouldn't be
    /// negative.
    /// <div align="center">
    ///
    /// <table width="60
    /// <tr>
    /// <td width="20
    /// Meaning
    /// </td>
    /// <td width="20
    /// Default
    /// </td>
    /// <td>
    /// Range
    /// </td>
    /// </tr>
    /// <tr>
    /// <td>
    /// inputRealPart
    /// </td>
    /// <td>
    /// It defines the input 2D image storing the real part of the input complex
    /// image.
    /// </td>
    /// <td><c>Image</c> (nothing by default)</td>
    /// <td>
    /// </td>
    /// </tr>
    /// <tr>
    /// <td>
    /// inputImaginaryPart
    /// </td>
    /// <td>
    /// It defines the input 2D image storing the imaginary part of the input
    /// complex
    /// image.
    /// </td>
    /// <td><c>Image</c> (nothing by default)</td>
    /// <td>
    /// </td>
    /// </tr>
    /// <tr>
    /// <td>
    /// outModulusImage
    /// </td>
    /// <td>
    /// It defines the output 2D image storing the modulus part of the input complex
    /// image using polar coordinates.
    /// </td>
    /// <td><c>Image</c> (nothing by default)</td>
    /// <td>
    /// </td>
    /// </tr>
    /// <tr>
    /// <td>
    /// outPhaseImage
    /// </td>
    /// <td>
    /// It defines the output 2D image storing the phase part of the input complex
    /// image using polar coordinates.
    /// </td>
    /// <td><c>Image</c> (nothing by default)</td>
    /// <td>
    /// </td>
    /// </tr>
    /// </table>
    /// </div>
    /// </remarks>
    /// <seealso cref="IXLAVIK.ImageViz.Nodes.SoImageReader"/>
    public partial class SoCartesianToPolarProcessing2d : SoImageVizEngine
    {
        /// <summary>
        /// Inputs are the real and imaginary parts as separate images; the engine expects both to
        /// have the same extent.
        /// </summary>
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inputRealPart;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inputImaginaryPart;
        /// <summary>
        /// Each output wraps a field of the native engine; the wrapper holds a managed view of it
        /// rather than a copy of the image.
        /// </summary>
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outModulusImage;
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outPhaseImage;

        /// <summary>
        /// It defines the input 2D image storing the real part of the input complex
        /// image. By default, it contains nothing.
        /// </summary>
        /// <value>
        /// The <c>inputRealPart</c> value.
        /// </value>
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inputRealPart
        {
            get
            {
                // Every accessor checks disposal first, so a disposed engine never hands out a
                // field whose native side may already be released.
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return this.m_inputRealPart;
            }

        }
        /// <summary>
        /// It defines the input 2D image storing the imaginary part of the input
        /// complex image. By default, it contains nothing.
        /// </summary>
        /// <value>
        /// The <c>inputImaginaryPart</c> value.
        /// </value>
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inputImaginaryPart
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return this.m_inputImaginaryPart;
            }

        }
        /// <summary>
        /// It defines the output 2D image storing the modulus part of the input complex
        /// image using polar coordinates. By default, you cannot get this image through
        /// this engine.
        /// </summary>
        /// <value>
        /// The <c>outModulusImage</c> value.
        /// </value>
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outModulusImage
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return this.m_outModulusImage;
            }

        }
        /// <summary>
        /// It defines the output 2D image storing the phase part of the input complex
        /// image using polar coordinates. By default, you cannot get this image through
        /// this engine.
        /// </summary>
        /// <value>
        /// The <c>outPhaseImage</c> value.
        /// </value>
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outPhaseImage
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return this.m_outPhaseImage;
            }

        }

        /// <summary>
        /// Set only by the static constructor; the instance constructors refuse to run while it is
        /// false.
        /// </summary>
        private static bool classInitialized;

        /// <summary>
        /// Create an engine to transform a 2D complex image stored by cartesian
        /// coordinates into a 2D complex image stored by polar coordinates.
        /// </summary>
        protected internal SoCartesianToPolarProcessing2d(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(ConstructorCommand.sonettag)
        {

            // Stays false until every step below has run, so the finally block can tell a
            // completed construction from one that threw partway.
            bool bSucceded = false;
            try
            {
                // SoImageVizEngine static members must be initialized.
                if (!classInitialized)
                    throw new System.Exception("Unexpected behavior of static constructors.");
                System.IntPtr upperHandle;
                upperHandle = obj;
                // Takes an existing native object instead of creating one; the base was called
                // with the tag command so it does not allocate its own native instance.
                this.SetUnmanagedHandle(upperHandle, true);
                // Marks the wrapper as one the base may keep strongly referenced while the native
                // object is alive.
                this.CandidateForStrongReference = true;
                // Field wrappers are built only after the handle is set, since they bind to the
                // native object through it.
                this.InitializeManagedFields();
                bSucceded = true;
            }
            finally
            {
                // On any failure the base disposal runs, so a half-built wrapper does not keep the
                // native handle or its mappings alive.
                if (!bSucceded)
                      base.Dispose(true);
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            m_inputRealPart = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inputRealPart")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inputImaginaryPart = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inputImaginaryPart")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outModulusImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outModulusImage");
            m_outPhaseImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outPhaseImage");
            base.InitializeManagedFields();
        }


        /// <summary>
        /// This constructor has the following behavior :
        /// <list type="number">
        /// <item>
        ///   <description>Managed object is created</description>
        /// </item>
        /// <item>
        ///   <description>Unmanaged object is created</description>
        /// </item>
        /// <item>
        ///   <description>Unmanaged object is linked to managed object</description>
        /// </item>
        /// <item>
        ///   <description>Managed static mappings are enriched with current instance</description>
        /// </item>
        /// </list>
        /// </summary>
        protected internal SoCartesianToPolarProcessing2d(SoNetBase.ConstructorCommand c)
            : base(c)
        { // Calls SoImageVizEngine(SoNetBase.ConstructorCommand c)
            // This path lets the base constructor create and link the native object; this body
            // only confirms the static setup ran.
            bool bSucceded = false;
            try
            {
                // SoImageVizEngine static members must be initialized.
                if (classInitialized)
                    bSucceded = true;
                else
                    throw new System.Exception("Unexpected behavior of static constructors.");
            }
            finally
            {
                // Failure here releases whatever the base constructor already created.
                if (!bSucceded)
                      base.Dispose(true);
            }
        }
        /// <summary>
        /// Static constructor.
        /// </summary>
        static SoCartesianToPolarProcessing2d()
        {
            // SoNetBase static constructor must have been called before.
            classInitialized = true;
            // The flag is set before this call, so a static initialization path that reaches back
            // into this type sees the class as ready rather than throwing.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // Creation of the internal and static ClassInfo structure.
            NativeDerivedClassInit();
        }

        /// <summary>
        /// Performs the native initialization.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            // SoImageVizEngine static members must be initialized.
            if (classInitialized)
                NativeMethods.InitSoCartesianToPolarProcessing2dClass();
            else
                throw new System.Exception("Unexpected behavior of static constructors.");
        }
    }
}
