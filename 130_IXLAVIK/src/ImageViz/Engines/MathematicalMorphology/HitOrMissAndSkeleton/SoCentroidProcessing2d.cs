namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.HitOrMissAndSkeleton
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
    /// The <c>SoCentroidProcessing2d</c> engine finds the centroid of 2D
    /// binary images [IXLAVIK-WRAPPER-NODE]
    /// </summary>
    /// <remarks>
    ///
    /// This engine returns the center of gravity of the binary image. This
    /// center is computed with geometric moments : it is the intersection
    /// point between the center of horizontal gravity and the center of
    /// vertical gravity.
    /// <div align="center">
    ///
    /// <table width="60
    /// To illustrate this engine's functionality,
    /// a black disk on a white background
    /// (shown in the first image) is entered.
    /// <tr>
    /// <td width="20
    /// </p>Meaning</p>
    /// </td>
    /// <td width="20
    /// </p>Default</p>
    /// </td>
    /// <td>
    /// Range
    /// </td>
    /// </tr>
    /// <tr>
    /// <td>
    /// inBinaryImage
    /// </td>
    /// <td>
    /// It defines the input binary image
    /// </td>
    /// <td><c>Image</c> (nothing by default)</td>
    /// <td>
    /// </td>
    /// </tr>
    /// <tr>
    /// <td>
    /// outImage
    /// </td>
    /// <td>
    /// It defines the output image containing the center of gravity as an 8 bits image
    /// </td>
    /// <td><c>Image</c> (nothing by default)</td>
    /// <td>
    /// </td>
    /// </tr>
    /// </table>
    /// </div>
    /// </remarks>
    /// <seealso cref="IXLAVIK.ImageViz.Nodes.SoImageReader"/>
    public partial class SoCentroidProcessing2d : SoImageVizEngine
    {
        /// <summary>
        /// The input is binary; the engine returns the intersection of the horizontal and vertical
        /// centres of gravity.
        /// </summary>
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inBinaryImage;
        /// <summary>
        /// The centroid comes back as an 8 bit image, not as coordinates.
        /// </summary>
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;

        /// <summary>
        /// It defines the input binary image.
        /// </summary>
        /// <value>
        /// The <c>inBinaryImage</c> value.
        /// </value>
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inBinaryImage
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return this.m_inBinaryImage;
            }

        }
        /// <summary>
        /// It defines the output image containing the center of gravity as an 8 bits image.
        /// </summary>
        /// <value>
        /// The <c>outImage</c> value.
        /// </value>
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outImage
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return this.m_outImage;
            }

        }

        private static bool classInitialized;

        /// <summary>
        /// Create an engine finding the centroid of 2D binary images.
        /// </summary>
        protected internal SoCentroidProcessing2d(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(ConstructorCommand.sonettag)
        {

            // Marks full construction; a throw before the end leaves it false.
            bool bSucceded = false;
            try
            {
                // SoImageVizEngine static members must be initialized.
                if (!classInitialized)
                    throw new System.Exception("Unexpected behavior of static constructors.");
                System.IntPtr upperHandle;
                upperHandle = obj;
                // Wraps an existing native engine; the base was given the tag command so it
                // creates none.
                this.SetUnmanagedHandle(upperHandle, true);
                this.CandidateForStrongReference = true;
                // Done after the handle is set so the fields bind to the right native instance.
                this.InitializeManagedFields();
                bSucceded = true;
            }
            finally
            {
                // Undoes the partial construction on failure.
                if (!bSucceded)
                      base.Dispose(true);
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            m_inBinaryImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inBinaryImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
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
        protected internal SoCentroidProcessing2d(SoNetBase.ConstructorCommand c)
            : base(c)
        { // Calls SoImageVizEngine(SoNetBase.ConstructorCommand c)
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
                if (!bSucceded)
                      base.Dispose(true);
            }
        }
        /// <summary>
        /// Static constructor.
        /// </summary>
        static SoCentroidProcessing2d()
        {
            // SoNetBase static constructor must have been called before.
            classInitialized = true;
            // Runs the base type's static setup only after the flag is set, to avoid a reentrant
            // check failing.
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
                NativeMethods.InitSoCentroidProcessing2dClass();
            else
                throw new System.Exception("Unexpected behavior of static constructors.");
        }
    }
}
