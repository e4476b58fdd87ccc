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
    /// This engine is used to compute a chessboard distance-map in 2D or 3D.
    /// [IXLAVIK-WRAPPER-NODE]
    /// </summary>
    /// <remarks>
    ///
    ///
    /// <para>
    /// This engine is used to compute a chessboard distance-map in 2D or
    /// 3D.
    /// </p>
    ///
    /// <para>
    /// 
    /// 
    /// Even if it can be used for all dimensions, it is mainly
    /// used for the 3D. The chessboard distance is the Chebyshev
    /// distance. This distance does not use the special cases
    /// </p> corner (vertex),
    /// edge and face (face is the equivalent of a plan for a 3D polyhedron) and
    /// is always equal to 1. Thus, a chessboard distance-map is
    /// computed as a special chamfer distance-map {1,1} (in 2D)... The
    /// advantage of this distance model is in terms of performance :
    /// the chessboard algorithm is very fast.
    /// </p>
    ///
    /// <para>
    /// No instance of this class accepts multiple output connections on a
    /// given output port.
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
    /// computeMode
    /// </td>
    /// <td>
    /// Select the type of computing mode: COMPUTE_SERIAL,
    /// COMPUTE_PARALLEL or default mode (COMPUTE_DEFAULT) that means the
    /// automatic detection of your computer resource.
    /// </td>
    /// 
    /// <td><c>0</c></td>
    /// <td>
    /// </td>
    /// </tr>
    /// <tr>
    /// <td>
    /// inBinaryImage
    /// </td>
    /// <td>
    /// Defines the binary input 2D or 3D image.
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
    /// Defines the output 8 bits image containing the computed
    /// chessboard distance-map.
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
    public partial class SoChessboardDistanceMapProcessing : SoImageVizEngine
    {
        /// <summary>
        /// Chooses serial, parallel or automatic execution; the default value is 0.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
        /// <summary>
        /// Accepts 2D or 3D input; every neighbour step costs 1, the same as chamfer weights {1,1}.
        /// </summary>
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inBinaryImage;
        /// <summary>
        /// 8 bit output, so distances are bounded by that pixel range.
        /// </summary>
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outMapImage;

        /// <summary>
        /// 
        /// Select the type of computing mode: COMPUTE_SERIAL,
        /// COMPUTE_PARALLEL or default mode (COMPUTE_DEFAULT) that means the
        /// automatic detection of your computer resource.
        /// </summary>
        /// <value>
        /// The <c>computeMode</c> value.
        /// </value>
        public IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes> computeMode
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return this.m_computeMode;
            }

        }
        /// <summary>
        /// Defines the binary input 2D or 3D image.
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
        /// Defines the output 8 bits image containing the computed
        /// chessboard distance-map.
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
        /// Create an engine for computing a chessboard distance-map in 2D or 3D.
        /// </summary>
        protected internal SoChessboardDistanceMapProcessing(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(ConstructorCommand.sonettag)
        {

            // Cleared on any throw so the finally block disposes the base.
            bool bSucceded = false;
            try
            {
                // SoImageVizEngine static members must be initialized.
                if (!classInitialized)
                    throw new System.Exception("Unexpected behavior of static constructors.");
                System.IntPtr upperHandle;
                upperHandle = obj;
                // Adopts the given native engine instead of creating one.
                this.SetUnmanagedHandle(upperHandle, true);
                this.CandidateForStrongReference = true;
                this.InitializeManagedFields();
                bSucceded = true;
            }
            finally
            {
                // Cleanup for a construction that failed partway.
                if (!bSucceded)
                      base.Dispose(true);
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            m_computeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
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
        protected internal SoChessboardDistanceMapProcessing(SoNetBase.ConstructorCommand c)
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
        static SoChessboardDistanceMapProcessing()
        {
            // SoNetBase static constructor must have been called before.
            classInitialized = true;
            // The flag is already set when this runs, so reentry into this type does not fail the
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
                NativeMethods.InitSoChessboardDistanceMapProcessingClass();
            else
                throw new System.Exception("Unexpected behavior of static constructors.");
        }
    }
}
