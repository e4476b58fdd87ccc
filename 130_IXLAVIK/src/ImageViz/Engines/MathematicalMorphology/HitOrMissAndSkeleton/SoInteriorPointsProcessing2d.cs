namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.HitOrMissAndSkeleton
{
    /// <summary>
    /// SoInteriorPointsProcessing2d is a <see cref="SoImageVizEngine"/> that computes the interior points of each slice.
    /// </summary>
    ///
    /// <remarks>
    ///
    /// <para>
    ///
    ///   SoInteriorPointsProcessing2d is a Base along each slice.
    /// </para>
    ///
    /// <para>
    ///   An interior point has no connectivity to the background.
    /// </para>
    ///
    /// <para>
    ///   This engine can be used to delete isolated components of a binary object.
    /// </para>
    ///
    /// <para>
    ///
    ///   The core of an object (interior points) is the set of points (managed as one or more sets of contiguous components) that do not belong to the obect boundary.
    /// </para>
    ///
    /// <h3 id=".Net">.Net Example</h3>
    ///
    /// <para>
    /// For a complete sample application, refer to the "<em>New ImageViz Analysis tools</em>" example in the On-line Help, ReferenceGuide/Examples/.
    /// </para>
    ///
    /// <note type="caution">
    ///
    /// <para>
    /// Copy the following code into the constructor of your Viewer form
    /// </para>
    ///
    /// </note>
    ///
    /// <example cref="SoInteriorPointsProcessing2d">
    /// <code><![CDATA[
    /// FileInfo datasetfile = new FileInfo(@"Move384.raw");
    ///
    /// SoRawImage img = new SoRawImage();
    /// img.filename.setValue(datasetfile.FullName);
    /// img.isLittleEndian.setValue(true);
    /// img.size.setValue(384, 256);
    /// img.rawType.setValue("UNSIGNED_BYTE");
    /// img.offset.setValue(0);
    /// img.orientation.setValue(SoRawImage2d.Orientation.XY);
    /// img.readImage();
    ///
    ///
    /// // We need first to threshold the image
    ///
    /// SoSimpleThresholding thresholding = new SoSimpleThresholding();
    /// thresholding.inImage.connectFrom(img.outputImage);
    /// thresholding.outBinaryImage.touch();
    ///
    /// // Then we compute the interior points
    /// SoInteriorPointsProcessing2d interiorPoints = new SoInteriorPointsProcessing2d();
    /// interiorPoints.inBinaryImage.connectFrom(thresholding.outBinaryImage);
    /// // We write the output
    /// SoWriteImage writer= new SoWriteImage();
    ///
    /// // We need to render to update() if we don't want to use touch()
    /// d1.viewer.render();
    ///
    /// String filename2 = "InteriorPoints2d";
    /// writer.filename.setValue(filename2);
    /// writer.format.setValue("RAW");
    /// writer.inImage.connectFrom(interiorPoints.outBinaryImage);
    /// writer.write();
    /// ]]></code>
    /// </example>
    public partial class SoInteriorPointsProcessing2d : SoImageVizEngine
    {
        #region Fields

        /// <summary>
        /// Set by the static constructor before native registration. Every constructor checks it.
        /// </summary>
        private static bool classInitialized;

        /// <summary>
        /// Input binary image.
        /// </summary>
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inBinaryImage;

        /// <summary>
        /// Resulting binary image.
        /// </summary>
        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outBinaryImage;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Input binary image.<br />
        ///    Default value: NULL
        /// </summary>
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inBinaryImage
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                var retValue = this.m_inBinaryImage;
                return retValue;
            }
        }

        /// <summary>
        /// Resulting binary image.
        /// </summary>
        public SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outBinaryImage
        {
            // Output that carries the resulting binary image. It throws once the wrapper is
            // disposed.
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                var retValue = this.m_outBinaryImage;
                return retValue;
            }
        }

        #endregion Properties

        #region Initialization methods

        /// <summary>
        /// Registers the native class. Valid only once classInitialized has been set.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            global::SoInteriorPointsProcessing2d.initClass();
        }

        #endregion Initialization methods

        #region Constructors

        #region Static constructor

        /// <summary>
        /// Order: flag, forced SoNetBase static constructor, native registration. Registering
        /// before the flag is set would throw in NativeDerivedClassInit.
        /// </summary>
        static SoInteriorPointsProcessing2d()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        #endregion Static constructor

        #region Protected constructors

        /// <summary>
        /// Takes ownership of an existing native engine. If binding or field initialisation throws,
        /// the finally block disposes the wrapper.
        /// </summary>
        protected internal unsafe SoInteriorPointsProcessing2d(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Disable)
        {
            var __disposeMe__ = true;
            try
            {
                if (!classInitialized)
                    throw new System.Exception("Unexpected behavior of static constructors.");
                var ptr = (global::SoInteriorPointsProcessing2d*)obj.ToPointer();
                var h = new System.IntPtr((void*)ptr);
                this.SetUnmanagedHandle(h, true);
                // Marks the wrapper as a strong-reference candidate for as long as the native
                // engine lives.
                this.CandidateForStrongReference = true;
                this.InitializeManagedFields();
                __disposeMe__ = false;
            }
            finally
            {
                if (__disposeMe__)
                    this.Dispose(true);
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            m_inBinaryImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inBinaryImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outBinaryImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outBinaryImage");
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Derived-class path: the base constructor follows c, and this body only checks static
        /// initialisation, disposing on failure.
        /// </summary>
        protected internal SoInteriorPointsProcessing2d(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            : base(c)
        {
            var __disposeMe__ = true;
            try
            {
                if (!classInitialized)
                    throw new System.Exception("Unexpected behavior of static constructors.");
                __disposeMe__ = false;
            }
            finally
            {
                if (__disposeMe__)
                    this.Dispose(true);
            }
        }

        #endregion Protected constructors

        #endregion Constructors
    }
}
