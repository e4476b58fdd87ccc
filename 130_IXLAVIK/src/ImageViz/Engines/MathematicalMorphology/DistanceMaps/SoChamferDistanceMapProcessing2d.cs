namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.DistanceMaps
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
    /// This engine is used to compute a distance-map using the chamfer
    /// algorithm (often performed with an array of {3,4}.) in 2D.
    /// [IXLAVIK-WRAPPER-NODE]
    /// </summary>
    /// <remarks>
    ///
    /// This engine is used to compute a distance-map using the chamfer
    /// algorithm (often performed with an array of {3,4}.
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
    /// inBinaryImage
    /// </td>
    /// <td>
    /// Defines the binary input 2D image.
    /// </td>
    /// <td><c>Image</c> (nothing by default)</td>
    /// <td>
    /// </td>
    /// </tr>
    /// <tr>
    /// <td>
    /// outMapImage
    /// </td>
    /// <td>
    /// The output 8 bits image containing the computed distance-map.
    /// </td>
    /// <td><c>Image</c> (nothing by default)</td>
    /// <td>
    /// </td>
    /// </tr>
    /// </table>
    /// </div>
    /// </remarks>
    /// <seealso cref="IXLAVIK.ImageViz.Nodes.SoImageReader"/>
    public partial class SoChamferDistanceMapProcessing2d : SoImageVizEngine
    {
        /// <summary>
        /// Chamfer weights are fixed in this 2D engine, with no fields for them; for example, with
        /// costs {3,4}, one diagonal step costs 4 against 3+3=6 for two straight steps.
        /// </summary>
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inBinaryImage;
        /// <summary>
        /// Distances are written into an 8 bit image, so values are bounded by that pixel range.
        /// </summary>
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outMapImage;

        /// <summary>
        /// Defines the binary input 2D image.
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
        /// The output 8 bits image containing the computed distance-map.
        /// </summary>
        /// <value>
        /// The <c>outMapImage</c> value.
        /// </value>
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outMapImage
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return this.m_outMapImage;
            }

        }

        private static bool classInitialized;

        /// <summary>
        /// Create an engine for computing distance-maps using the chamfer
        /// algorithm in 2D with often used cost {3,4}.
        /// </summary>
        protected internal SoChamferDistanceMapProcessing2d(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(ConstructorCommand.sonettag)
        {

            // Stays false unless every construction step completes.
            bool bSucceded = false;
            try
            {
                // SoImageVizEngine static members must be initialized.
                if (!classInitialized)
                    throw new System.Exception("Unexpected behavior of static constructors.");
                System.IntPtr upperHandle;
                upperHandle = obj;
                // Adopts the given native handle rather than creating a native object.
                this.SetUnmanagedHandle(upperHandle, true);
                this.CandidateForStrongReference = true;
                this.InitializeManagedFields();
                bSucceded = true;
            }
            finally
            {
                // Releases the partly built wrapper on failure.
                if (!bSucceded)
                      base.Dispose(true);
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            m_inBinaryImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inBinaryImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outMapImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outMapImage");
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
        protected internal SoChamferDistanceMapProcessing2d(SoNetBase.ConstructorCommand c)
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
        static SoChamferDistanceMapProcessing2d()
        {
            // SoNetBase static constructor must have been called before.
            classInitialized = true;
            // Setting the flag first keeps the nested static initialization from tripping the
            // guard.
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
                NativeMethods.InitSoChamferDistanceMapProcessing2dClass();
            else
                throw new System.Exception("Unexpected behavior of static constructors.");
        }
    }
}
