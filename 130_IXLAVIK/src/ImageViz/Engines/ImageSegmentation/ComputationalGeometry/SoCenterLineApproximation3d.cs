namespace IXLAVIK.ImageViz.Engines.ImageSegmentation.ComputationalGeometry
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
    /// The <c>SoCenterLineApproximation3d</c> engine is an automatic
    /// center line approximation of a 3D closed object, it uses a
    /// combination of morphological distance map, skeleton and pruning
    /// operation. [IXLAVIK-WRAPPER-NODE]
    /// </summary>
    /// <remarks>
    ///
    /// <para>
    /// The engine performs an automatic center line approximation of a
    /// 3D closed object. The first way of running the engine mode allow
    /// to perform a simple treatment: a checking of each input connected
    /// voxel, the extremities detection and an automatic un-prune branch
    /// if there are less than two extremities. The
    /// <c>numberOfBranches</c> gives the info of the segmentation result
    /// number of connected branches.
    /// </p>
    /// 
    /// <br>
    /// <para>
    /// The second way of running the engine mode allow to perform a
    /// center line approximation step by step controlling the hidden
    /// branches in this object with new parameters as the
    /// <c>newBranchSensibility</c> and the
    /// <c>distanceMapSmoothing</c> who let the possibility to cut the
    /// unwanted branches or to detect branches with a low contrast and
    /// therefore delete spurious extremities.
    /// </para>
    /// 
    /// <br>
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
    /// inLabelImage
    /// </td>
    /// <td>
    /// Defines the 3D monochrome input label image to be
    /// processed. If the first voxels connected component have zero
    /// extremity, you may change the "sensibility" of two new parameters:
    /// "newBranchSensibility" and "distanceMapSmoothing" or increase the
    /// number of the smoothing iterations ("smoothingIteration").
    /// </td>
    /// 
    /// <td><c>Image</c> (nothing by default)</td>
    /// <td>
    /// </td>
    /// </tr>
    /// <tr>
    /// <td>
    /// autoMode
    /// </td>
    /// <td>
    /// 
    /// When it is set to "TRUE", it is recommended to perform a filtering on
    /// your input image because the engine is looking for each
    /// extremities.
    /// 
    /// <para>
    /// When it is set to "FALSE" (light processing), you can see with the
    /// numberOfBranches the number of valid branches in each
    /// voxels connected component in your input image. In
    /// time critical applications, we recommend that you set the
    /// autoMode to "FALSE" and understand that centerline is
    /// composed at
    /// least of one branch and can be decomposed in two
    /// sub branches.</p>
    /// 
    /// </div>
    /// </td>
    /// 
    /// <td><c>true</c></td>
    /// <td>
    /// </td>
    /// </tr>
    /// <tr>
    /// <td>
    /// numberOfBranches
    /// </td>
    /// <td>
    /// 
    /// <div>
    /// 
    /// <para>
    /// <b>IN</b>
    /// </para>
    /// 
    /// <para>
    /// if his value is higher than zero,you can use the parameters
    /// "newBranchSensibility" and "distanceMapSmoothing" in
    /// order to improve the detection of secondary hidden
    /// branches in your object but if his value is zero (no iteration
    /// process),try to increase the number of smoothing iterations
    /// ("smoothingIteration").
    /// </para>
    /// 
    /// <para>
    /// <b>OUT</b>
    /// </para>
    /// 
    /// <para>
    /// If this output value is one or higher, all voxels connect
    /// components have at least one valid branch without any spurious
    /// extremities.
    /// </para>
    /// </div>
    /// 
    /// </td>
    /// <td><c>0</c></td>
    /// <td>
    /// </td>
    /// </tr>
    /// <tr>
    /// <td>
    /// newBranchSensibility
    /// </td>
    /// <td>
    /// 
    /// Sets the new branch threshold which helps to detect "hidden" valid branches if
    /// the "numberOfBranches" is zero (no valid branches) or to delete unwanted
    /// branches on the
    /// contrary. It means that unwanted branches will decrease with a
    /// higher sensibility (higher than zero) or will
    /// increase with a negative sensibility.
    /// 
    /// 
    /// </td>
    /// <td><c>0.5</c></td>
    /// <td>
    /// The expected range is between -1.0 and 1.0.
    /// Default value corresponds to a flat value.
    /// </td>
    /// </tr>
    /// <tr>
    /// <td>
    /// distanceMapSmoothing
    /// </td>
    /// <td>
    /// Performs a smoothing build on a gaussian filter in order to increase the performance of the
    /// new branch detection and also allows to increase the
    /// magnitude of the new branch sensibility.
    /// </td>
    /// <td><c>0.0</c></td>
    /// <td>
    /// The expected range is between 0.0 and 1.0.
    /// </td>
    /// </tr>
    /// <tr>
    /// <td>
    /// smoothingIteration
    /// </td>
    /// <td>
    /// Performs one or several iterations of the smoothing
    /// process in order to increase the performance of the new
    /// branch detection.
    /// 
    /// <para>
    /// Notes [OUT]
    /// 
    /// 
    /// 
    /// </p> Obviously, this process can
    /// be used each time the numberOfBranches is zero (no valid branches) and
    /// the newBranchSensibility or the distanceMapSmoothing are not sufficient to
    /// detect the valid branches.
    /// 
    /// </div>
    /// 
    /// </td>
    /// <td><c>0</c></td>
    /// <td>
    /// </td>
    /// </tr>
    /// <tr>
    /// <td>
    /// outBinaryImage
    /// </td>
    /// <td>
    /// Defines the binary output 3D image.
    /// </td>
    /// <td><c>Image</c> (nothing by default)</td>
    /// <td>
    /// </td>
    /// </tr>
    /// <tr>
    /// <td>
    /// outLineSet
    /// </td>
    /// <td>
    /// Defines the line output 3D space coordinates that you can send
    /// through the network with a
    /// <c>TransferLineSet</c> node in order to render it with
    /// any volumic data set.
    /// </td>
    /// <td><c>LineSet</c> (nothing by default)</td>
    /// <td>
    /// </td>
    /// </tr>
    /// </table>
    /// </div>
    /// </div>
    /// </remarks>
    /// <seealso cref="IXLAVIK.ImageViz.SoImageVizEngineLib"/>
    /// <seealso cref="IXLAVIK.ImageViz.Nodes.Images.SoImageReader"/>
    /// <seealso cref="IXLAVIK.ImageViz.Nodes.Images.SoTransferLineSet"/>
    /// <seealso cref="IXLAVIK.Inventor.Nodes.SoLineSet"/>
    public partial class SoCenterLineApproximation3d : SoImageVizEngine
    {
        /// <summary>
        /// Field order here follows the native engine's field list; the names must stay in step
        /// with it.
        /// </summary>
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inLabelImage;
        private IXLAVIK.Inventor.Fields.SoSFBool m_autoMode;
        /// <summary>
        /// Serves as both an input setting and a result the engine writes back.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFUInt32 m_numberOfBranches;
        /// <summary>
        /// Expected range is -1.0 to 1.0 with 0.5 as default.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFDouble m_newBranchSensibility;
        /// <summary>
        /// Expected range is 0.0 to 1.0 with 0.0 as default.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFDouble m_distanceMapSmoothing;
        /// <summary>
        /// Zero means no smoothing iterations.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFUInt32 m_smoothingIteration;
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outBinaryImage;
        /// <summary>
        /// Unlike the image outputs, this output carries a line set node instead of an image.
        /// </summary>
        private SoImageVizEngineFieldContainerOutput<SoIndexedLineSet> m_outLineSet;

        /// <summary>
        /// Defines the 3D monochrome input label image to be
        /// processed. If the first voxels connected components have zero
        /// extremity, you may change the "sensibility" of two new parameters:
        /// "newBranchSensibility" and "distanceMapSmoothing" or increase the
        /// number of the smoothing iterations ("smoothingIteration").
        /// By default, the input image contains nothing.
        /// </summary>
        /// <value>
        /// The <c>inLabelImage</c> value.
        /// </value>
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inLabelImage
        {
            get
            {
                // Thrown before touching the field, so use after disposal fails on the managed
                // side.
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return this.m_inLabelImage;
            }

        }
        /// <summary>
        /// 
        /// When it is set to "TRUE", it is recommended to perform a filtering on
        /// your input image because the engine is looking for each
        /// extremities.
        /// 
        /// <para>
        /// When it is set to "FALSE" (light processing), you can see with the
        /// numberOfBranches the number of valid branches in each
        /// voxels connected component in your input image. In
        /// time critical applications, we recommend that you set the
        /// autoMode to "FALSE" and understand that centerline is
        /// composed at
        /// least of one branch and can be decomposed in two
        /// sub branches.</p>
        /// 
        /// </div>
        /// By default, the mode of estimation is
        /// reached. 
        /// Default value is <c>true</c>.
        /// </summary>
        /// <value>
        /// The <c>autoMode</c> value.
        /// </value>
        public IXLAVIK.Inventor.Fields.SoSFBool autoMode
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return this.m_autoMode;
            }

        }
        /// <summary>
        /// 
        /// <div>
        /// 
        /// <para>
        /// <b>IN</b>
        /// </para>
        /// 
        /// <para>
        /// if his value is higher than zero,you can use the parameters
        /// "newBranchSensibility" and "distanceMapSmoothing" in
        /// order to improve the detection of secondary hidden
        /// branches in your object but if his value is zero (no iteration
        /// process),try to increase the number of smoothing iterations
        /// ("smoothingIteration").
        /// </para>
        /// 
        /// <para>
        /// <b>OUT</b>
        /// </para>
        /// 
        /// <para>
        /// If this output value is one or higher, all voxels connect
        /// components have at least one valid branch without any spurious
        /// extremities.
        /// </para>
        /// </div>
        /// By default, there is no iteration(caution: only valid if
        /// autoMode is set to false. Alert : IN
        /// </summary>
        /// <value>
        /// The <c>numberOfBranches</c> value.
        /// </value>
        public IXLAVIK.Inventor.Fields.SoSFUInt32 numberOfBranches
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return this.m_numberOfBranches;
            }

        }
        /// <summary>
        /// 
        /// Sets the new branch threshold which helps to detect "hidden" valid branches if
        /// the "numberOfBranches" is zero (no valid branches) or to delete unwanted
        /// branches on the
        /// contrary. It means that unwanted branches will decrease with a
        /// higher sensibility (higher than zero) or will
        /// increase with a negative sensibility.
        /// 
        /// 
        /// By default, the value is 0.5 (flat value).
        /// The expected range is between -1.0 and 1.0.
        /// Default value is <c>0.5</c>.
        /// </summary>
        /// <value>
        /// The <c>newBranchSensibility</c> value.
        /// </value>
        public IXLAVIK.Inventor.Fields.SoSFDouble newBranchSensibility
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return this.m_newBranchSensibility;
            }

        }
        /// <summary>
        /// The <c>newBranchSensibility</c> parameter helps to detect
        /// "hidden" valid branches if the "numberOfBranches" is zero (no valid
        /// branches) or to delete unwanted branches on the contrary. It means that
        /// unwanted branches will decrease with a higher sensibility (higher than
        /// zero) or will increase with a negative sensibility. Performs a smoothing
        /// build on a gaussian filter in order to increase the
        /// performance of the new branch detection and also to
        /// allow to increase the
        /// magnitude of the new branch sensibility.
        /// 
        /// The expected range is between 0.0 and 1.0.
        /// 
        /// Default value is <c>0.0</c>.
        /// </summary>
        /// <value>
        /// The <c>distanceMapSmoothing</c> value.
        /// </value>
        public IXLAVIK.Inventor.Fields.SoSFDouble distanceMapSmoothing
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return this.m_distanceMapSmoothing;
            }

        }
        /// <summary>
        /// Performs one or several iterations of
        /// the smoothing
        /// process in order to increase the performance of
        /// the new
        /// branch detection.
        /// 
        /// <para>
        /// Notes [OUT]
        /// 
        /// 
        /// 
        /// </p> Obviously, this process can
        /// be used each time the numberOfBranches is zero
        /// (no valid branches) and
        /// the newBranchSensibility or the
        /// distanceMapSmoothing
        /// are not sufficient to detect the valid
        /// branches.
        /// 
        /// </div>
        /// 
        /// By default, there is no iteration
        /// (caution: only valid if
        /// autoMode is set to false.
        /// 
        /// 
        /// 
        /// Alert : IN
        /// Out: OUT
        /// Default value is <c>0</c>.
        /// </summary>
        /// <value>
        /// The <c>smoothingIteration</c> value.
        /// </value>
        public IXLAVIK.Inventor.Fields.SoSFUInt32 smoothingIteration
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return this.m_smoothingIteration;
            }

        }
        /// <summary>
        /// Defines the binary output 3D image.
        /// By default, you cannot get this image through this engine.
        /// 
        /// </summary>
        /// <value>
        /// The <c>outBinaryImage</c> value.
        /// </value>
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outBinaryImage
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return this.m_outBinaryImage;
            }

        }
        /// <summary>
        /// Defines the line output 3D space coordinates that you can
        /// send through the network with a
        /// <c>TransferLineSet</c> node in order to render it with any volumic data set. By
        /// default, you cannot get this image through this engine.
        /// </summary>
        /// <value>
        /// The <c>outLineSet</c> value.
        /// </value>
        public SoImageVizEngineFieldContainerOutput<SoIndexedLineSet> outLineSet
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return this.m_outLineSet;
            }

        }

        private static bool classInitialized;

        /// <summary>
        /// Create an engine for automatic center line approximation of a 3D
        /// closed object.
        /// </summary>
        protected internal SoCenterLineApproximation3d(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(ConstructorCommand.sonettag)
        {

            // Same guard pattern as the other engines: false until the handle and fields are in
            // place.
            bool bSucceded = false;
            try
            {
                // SoImageVizEngine static members must be initialized.
                if (!classInitialized)
                    throw new System.Exception("Unexpected behavior of static constructors.");
                System.IntPtr upperHandle;
                upperHandle = obj;
                // Binds this wrapper to the given native engine instead of creating a new one.
                this.SetUnmanagedHandle(upperHandle, true);
                this.CandidateForStrongReference = true;
                // Must follow the handle binding, because the field wrappers resolve against the
                // native object.
                this.InitializeManagedFields();
                bSucceded = true;
            }
            finally
            {
                // Releases the partly built wrapper so a failed construction leaves no live
                // mapping behind.
                if (!bSucceded)
                      base.Dispose(true);
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            m_inLabelImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inLabelImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_autoMode = new IXLAVIK.Inventor.Fields.SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "autoMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_numberOfBranches = new IXLAVIK.Inventor.Fields.SoSFUInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "numberOfBranches")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_newBranchSensibility = new IXLAVIK.Inventor.Fields.SoSFDouble(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "newBranchSensibility")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_distanceMapSmoothing = new IXLAVIK.Inventor.Fields.SoSFDouble(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "distanceMapSmoothing")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_smoothingIteration = new IXLAVIK.Inventor.Fields.SoSFUInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "smoothingIteration")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outBinaryImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outBinaryImage");
            m_outLineSet = new SoImageVizEngineFieldContainerOutput<SoIndexedLineSet>(this, "outLineSet");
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
        protected internal SoCenterLineApproximation3d(SoNetBase.ConstructorCommand c)
            : base(c)
        { // Calls SoImageVizEngine(SoNetBase.ConstructorCommand c)
            // Only the static initialization flag is checked here; the base constructor did the
            // native work.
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
        static SoCenterLineApproximation3d()
        {
            // SoNetBase static constructor must have been called before.
            classInitialized = true;
            // The flag is raised first so that forcing the base static constructor cannot make a
            // reentrant check fail.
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
                NativeMethods.InitSoCenterLineApproximation3dClass();
            else
                throw new System.Exception("Unexpected behavior of static constructors.");
        }
    }
}
