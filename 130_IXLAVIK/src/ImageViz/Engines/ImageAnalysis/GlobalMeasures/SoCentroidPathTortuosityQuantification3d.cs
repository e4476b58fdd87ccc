namespace IXLAVIK.ImageViz.Engines.ImageAnalysis.GlobalMeasures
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
    /// The <c>SoCentroidPathTortuosityQuantification3d</c> engine is the
    /// measure of tortuosity of a object on a path through the centroid of
    /// this object. [IXLAVIK-WRAPPER-NODE]
    /// </summary>
    /// <remarks>
    ///
    ///
    /// <para>The engine returns the measure of tortuosity of a object. In
    /// 2D, this path is calculated in passing through the "centroid"
    /// point and the two tortuosity ends.This path is composed of eight
    /// parts. The tortuosity factor is obtained by calculating the ratio
    /// of this length on euclidean distance between two ends calculates
    /// by a "chamfer algorithm". This factor is equal to one if all
    /// points of the path are colinear. The tortuosity factor is
    /// calculated in order to quantify the slope variation therefore a
    /// path ordered.In a 3D object, the engine uses the first pixel
    /// founded as a seed for the property
    /// <c>centroidPathTortuosity</c> and
    /// the property
    /// <c>centroidPathDistance</c> will be zero on the
    /// output results.
    /// </para>
    ///
    /// <br>
    /// No instance of this class accepts multiple output connections on a
    /// given output port.
    /// </br>
    /// <div>
    /// <div>
    /// <table width="60
    /// <tr>
    /// <td width="20
    /// <b>Meaning</b>
    /// </td>
    /// <td width="20
    /// <b>Default</b>
    /// </td>
    /// <td><b>Range</b></td>
    /// </tr>
    /// <tr>
    /// <td>
    /// inBinaryImage
    /// </td>
    /// <td>
    /// Defines the 2D monochrome input image to be processed.
    /// </td>
    /// <td><c>Image</c> (nothing by default)</td>
    /// <td>
    /// </td>
    /// </tr>
    /// <tr>
    /// <td>
    /// outResult
    /// </td>
    /// <td>
    /// Defines the centroid tortuosity factor, the centroid, the maximum
    /// distance up to the centroid and the euclidean distance between
    /// the two tortuosity ends in the object in this order.
    /// </td>
    /// <td><c>
    /// </c></td>
    /// <td>
    /// </td>
    /// </tr>
    /// </table>
    /// </div>
    /// </div>
    /// </remarks>
    /// <seealso cref="IXLAVIK.ImageViz.SoImageVizEngineLib"/>
    /// <seealso cref="IXLAVIK.ImageViz.Nodes.Images.SoImageReader"/>
    public partial class SoCentroidPathTortuosityQuantification3d : SoImageVizEngine
    {
        /// <summary>
        /// Despite the name, the engine accepts a monochrome image of any dimension and data type.
        /// </summary>
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inBinaryImage;
        /// <summary>
        /// The analysis output holds one detail record per result, typed by the nested struct
        /// below.
        /// </summary>
        private SoImageVizEngineAnalysisOutput<SoCentroidPathTortuosityQuantification3d.SbCentroidTortuosity3dDetail> m_outResult;

        /// <summary>
        /// Defines the  monochrome input image of any dimension and any data type to be processed.
        /// By default, the input image is initialized with
        /// nothing.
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
        /// Result order is tortuosity factor, centroid, maximum distance to the centroid, then the
        /// distance between the two path ends; a factor of one means all path points are colinear.
        /// </summary>
        public SoImageVizEngineAnalysisOutput<SoCentroidPathTortuosityQuantification3d.SbCentroidTortuosity3dDetail> outResult
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return this.m_outResult;
            }

        }

        /// <summary>
        /// Value type mirroring the native per-object result record, so its layout must match the
        /// native side.
        /// </summary>
        public struct SbCentroidTortuosity3dDetail
        {
            private float m_tortuosityFactor;
        }

        private static bool classInitialized;

        /// <summary>
        /// Create an engine for computing the measure of tortuosity of a
        /// object on a path through the centroid of this object.
        /// </summary>
        protected internal SoCentroidPathTortuosityQuantification3d(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(ConstructorCommand.sonettag)
        {

            // Becomes true only once the handle and fields are set.
            bool bSucceded = false;
            try
            {
                // SoImageVizEngine static members must be initialized.
                if (!classInitialized)
                    throw new System.Exception("Unexpected behavior of static constructors.");
                System.IntPtr upperHandle;
                upperHandle = obj;
                // Adopts the native object passed in instead of allocating one.
                this.SetUnmanagedHandle(upperHandle, true);
                this.CandidateForStrongReference = true;
                this.InitializeManagedFields();
                bSucceded = true;
            }
            finally
            {
                // Disposes the base if any step above threw.
                if (!bSucceded)
                      base.Dispose(true);
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            m_inBinaryImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inBinaryImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outResult = new SoImageVizEngineAnalysisOutput<SoCentroidPathTortuosityQuantification3d.SbCentroidTortuosity3dDetail>(this, "outResult");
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
        protected internal SoCentroidPathTortuosityQuantification3d(SoNetBase.ConstructorCommand c)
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
        static SoCentroidPathTortuosityQuantification3d()
        {
            // SoNetBase static constructor must have been called before.
            classInitialized = true;
            // Forces the base static constructor after the flag is set, so reentry sees the class
            // as ready.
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
                NativeMethods.InitSoCentroidPathTortuosityQuantification3dClass();
            else
                throw new System.Exception("Unexpected behavior of static constructors.");
        }
    }
}
