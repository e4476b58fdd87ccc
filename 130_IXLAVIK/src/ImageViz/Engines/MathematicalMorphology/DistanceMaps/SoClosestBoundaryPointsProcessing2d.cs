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
    /// Voronoi tesselation image processing method to find the closest boundary
    /// points from every connected component of a binary image computed in a
    /// geodetic manner [IXLAVIK-WRAPPER-NODE]
    /// </summary>
    /// <remarks>
    ///
    /// <para>
    /// This engine is used to compute the closest boundary points
    /// between all connected components defined by binary input
    /// images using a Voronoi map algorithm (the binary input image
    /// is speudo Chamfer distance transformed 3,4,6 before processing
    /// the 16bits distance map output and two images storing the
    /// closest boundary points. This engine has a variable number
    /// of input connection (see below "What is multi input field?" for
    /// details). All these inputs are mandatory connected.
    /// The engine may be run several times with the same inputs
    /// to obtain the geodetic expansion with each input at once.
    /// </p>
    ///
    /// <para>
    /// The engine considers background = 0 and objects as values >
    /// 0.
    /// </p>
    ///
    /// <div>
    /// <div>
    /// <table width="60
    /// <tr>
    /// <td width="20
    /// <b>
    /// Meaning
    /// </b>
    /// 
    /// </td>
    /// <td width="20
    /// <b>
    /// Default
    /// </b>
    /// 
    /// </td>
    /// <td><b>Range</b></td>
    /// </tr>
    /// <tr>
    /// <td>
    /// inBinaryImage
    /// </td>
    /// <td>
    /// It defines the input 2D image.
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
    /// The distance-map image computed with each input or input group as
    /// seed points.
    /// </td>
    /// <td><c>Image</c> (nothing by default)</td>
    /// <td>
    /// </td>
    /// </tr>
    /// <tr>
    /// <td>
    /// outGrayImageX
    /// </td>
    /// <td>
    /// It defines the X coordinates of the closest boundary points; its values begin at
    /// one
    /// and stop at the number of input images defined. The output values are zero if one
    /// input
    /// is continuous and will have the distance-map value.
    /// </td>
    /// <td><c>Image</c> (nothing by default)</td>
    /// <td>
    /// </td>
    /// </tr>
    /// <tr>
    /// <td>
    /// outGrayImageY
    /// </td>
    /// <td>
    /// It defines the Y coordinates of the closest boundary points; its values begin at
    /// one
    /// and stop at the number of input images defined. The output values are zero if one
    /// input
    /// is continuous and will have the distance-map value.
    /// </td>
    /// <td><c>Image</c> (nothing by default)</td>
    /// <td>
    /// </td>
    /// </tr>
    /// </table>
    /// </div>
    /// </div>
    /// </remarks>
    /// <seealso cref="IXLAVIK.ImageViz.Nodes.SoImageReader"/>
    public partial class SoClosestBoundaryPointsProcessing2d : SoImageVizEngine
    {
        /// <summary>
        /// Declaration order differs from the property order; nothing here depends on it.
        /// </summary>
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outGrayImageY;
        /// <summary>
        /// Background is 0 and any value above 0 is an object.
        /// </summary>
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inBinaryImage;
        /// <summary>
        /// Holds X coordinates of the closest boundary points, paired pixel for pixel with the Y
        /// image.
        /// </summary>
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outGrayImageX;
        /// <summary>
        /// Distance map computed with each input or input group as seeds.
        /// </summary>
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outMapImage;

        /// <summary>
        /// It defines the input 2D image.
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
        /// The distance-map image computed with each input or input group as seed
        /// points.
        /// <p>
        /// </p>By default, you cannot get this image through this engine.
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
        /// <summary>
        /// It defines the X coordinates of the closest boundary points; its values begin at
        /// one and
        /// stop at the number of input images defined. The output values are zero if one
        /// input
        /// is continuous and will have the distance-map value.
        /// <p>
        /// </p>By default, you cannot get this image through this engine.
        /// </summary>
        /// <value>
        /// The <c>outGrayImageX</c> value.
        /// </value>
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outGrayImageX
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return this.m_outGrayImageX;
            }

        }
        /// <summary>
        /// It defines the Y coordinates of the closest boundary points; its values begin at
        /// one and
        /// stop at the number of input images defined. The output values are zero if one
        /// input
        /// is continuous and will have the distance-map value.
        /// <p>
        /// </p>By default, you cannot get this image through this engine.
        /// </summary>
        /// <value>
        /// The <c>outGrayImageY</c> value.
        /// </value>
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outGrayImageY
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return this.m_outGrayImageY;
            }

        }

        private static bool classInitialized;

        /// <summary>
        /// Create an engine for computing the closest boundary points of 2D
        /// binary images.
        /// </summary>
        protected internal SoClosestBoundaryPointsProcessing2d(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(ConstructorCommand.sonettag)
        {

            // Stays false unless the whole constructor completes.
            bool bSucceded = false;
            try
            {
                // SoImageVizEngine static members must be initialized.
                if (!classInitialized)
                    throw new System.Exception("Unexpected behavior of static constructors.");
                System.IntPtr upperHandle;
                upperHandle = obj;
                // Wraps an existing native engine rather than allocating one.
                this.SetUnmanagedHandle(upperHandle, true);
                this.CandidateForStrongReference = true;
                this.InitializeManagedFields();
                bSucceded = true;
            }
            finally
            {
                // Disposes the partial wrapper if anything above threw.
                if (!bSucceded)
                      base.Dispose(true);
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            m_outGrayImageY = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outGrayImageY");
            m_inBinaryImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inBinaryImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outGrayImageX = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outGrayImageX");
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
        protected internal SoClosestBoundaryPointsProcessing2d(SoNetBase.ConstructorCommand c)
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
        static SoClosestBoundaryPointsProcessing2d()
        {
            // SoNetBase static constructor must have been called before.
            classInitialized = true;
            // Runs after the flag is set so a reentrant check still passes.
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
                NativeMethods.InitSoClosestBoundaryPointsProcessing2dClass();
            else
                throw new System.Exception("Unexpected behavior of static constructors.");
        }
    }
}
