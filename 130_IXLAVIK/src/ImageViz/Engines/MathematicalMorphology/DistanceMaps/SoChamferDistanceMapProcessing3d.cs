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
    /// algorithm in 3D with often used costs {3, 4, 6}, {3, 4, 5} and
    /// {5, 7, 11}. [IXLAVIK-WRAPPER-NODE]
    /// </summary>
    /// <remarks>
    ///
    /// This engine is used to compute a distance-map using the chamfer
    /// algorithm in 3D with often used costs {3, 4, 6} (default one), {3,
    /// 4, 5} and {5, 7, 11}.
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
    /// Defines the binary input 3D image.
    /// </td>
    /// <td><c>Image</c> (nothing by default)</td>
    /// <td>
    /// </td>
    /// </tr>
    /// <tr>
    /// <td>
    /// faceDistance
    /// </td>
    /// <td>
    /// Defines the distance between two neighboring elements separated by a face.
    /// </td>
    /// <td><c>3.0</c></td>
    /// <td>
    /// </td>
    /// </tr>
    /// <tr>
    /// <td>
    /// edgeDistance
    /// </td>
    /// <td>Defines the distance between two neighboring elements separated by an edge.</td>
    /// <td><c>4.0</c></td>
    /// <td>
    /// </td>
    /// </tr>
    /// <tr>
    /// <td>
    /// cornerDistance
    /// </td>
    /// <td>
    /// Defines the distance between two neighboring elements separated by a corner.
    /// </td>
    /// <td><c>6.0</c></td>
    /// <td>
    /// </td>
    /// </tr>
    /// <tr>
    /// <td>
    /// outMapImage
    /// </td>
    /// <td>The output 8 bits image containing the computed
    /// distance-map.</td>
    /// <td><c>Image</c> (nothing by default)</td>
    /// <td>
    /// </td>
    /// </tr>
    /// </table>
    /// </div>
    /// </remarks>
    /// <seealso cref="IXLAVIK.ImageViz.Nodes.SoImageReader"/>
    public partial class SoChamferDistanceMapProcessing3d : SoImageVizEngine
    {
        /// <summary>
        /// Weights default to {3,4,6}; for example, a corner step costs 6 against 3+3+3=9 for three
        /// face steps.
        /// </summary>
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inBinaryImage;
        /// <summary>
        /// Cost for a step across a shared face.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFFloat m_faceDistance;
        /// <summary>
        /// Cost for a step across a shared edge.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFFloat m_edgeDistance;
        /// <summary>
        /// Cost for a step across a shared corner.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFFloat m_cornerDistance;
        /// <summary>
        /// The map is an 8 bit image, so large weights reach the top of that range in fewer steps.
        /// </summary>
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outMapImage;

        /// <summary>
        /// Defines the binary input 3D image.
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
        /// Defines the distance between two neighboring elements separated by a face. 
        /// Default value is <c>3.0</c>.
        /// </summary>
        /// <value>
        /// The <c>faceDistance</c> value.
        /// </value>
        public IXLAVIK.Inventor.Fields.SoSFFloat faceDistance
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return this.m_faceDistance;
            }

        }
        /// <summary>
        /// Defines the distance between two neighboring elements separated by an edge. 
        /// Default value is <c>4.0</c>.
        /// </summary>
        /// <value>
        /// The <c>edgeDistance</c> value.
        /// </value>
        public IXLAVIK.Inventor.Fields.SoSFFloat edgeDistance
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return this.m_edgeDistance;
            }

        }
        /// <summary>
        /// Defines the distance between two neighboring elements separated by a
        /// corner.
        /// Default value is <c>6.0</c>.
        /// </summary>
        /// <value>
        /// The <c>cornerDistance</c> value.
        /// </value>
        public IXLAVIK.Inventor.Fields.SoSFFloat cornerDistance
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return this.m_cornerDistance;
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
        /// algorithm in 3D with often used costs {3, 4, 6}, {3, 4, 5} and
        /// {5, 7, 11}.
        /// </summary>
        protected internal SoChamferDistanceMapProcessing3d(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(ConstructorCommand.sonettag)
        {

            // Only becomes true after the handle is adopted and the fields are built.
            bool bSucceded = false;
            try
            {
                // SoImageVizEngine static members must be initialized.
                if (!classInitialized)
                    throw new System.Exception("Unexpected behavior of static constructors.");
                System.IntPtr upperHandle;
                upperHandle = obj;
                // Wraps an existing native object; no new one is allocated on this path.
                this.SetUnmanagedHandle(upperHandle, true);
                this.CandidateForStrongReference = true;
                // Needs the handle set above, so that the field wrappers target this native
                // engine.
                this.InitializeManagedFields();
                bSucceded = true;
            }
            finally
            {
                // Disposes the base if any earlier step threw.
                if (!bSucceded)
                      base.Dispose(true);
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            m_inBinaryImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inBinaryImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_faceDistance = new IXLAVIK.Inventor.Fields.SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "faceDistance")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_edgeDistance = new IXLAVIK.Inventor.Fields.SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "edgeDistance")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_cornerDistance = new IXLAVIK.Inventor.Fields.SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "cornerDistance")), SoNetBase.ConstructorCommand.CreateFromInstance);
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
        protected internal SoChamferDistanceMapProcessing3d(SoNetBase.ConstructorCommand c)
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
        static SoChamferDistanceMapProcessing3d()
        {
            // SoNetBase static constructor must have been called before.
            classInitialized = true;
            // Called after the flag is set, so a reentrant path does not throw.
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
                NativeMethods.InitSoChamferDistanceMapProcessing3dClass();
            else
                throw new System.Exception("Unexpected behavior of static constructors.");
        }
    }
}
