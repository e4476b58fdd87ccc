namespace IXLAVIK.ImageViz.Engines.ImageSegmentation.ComputationalGeometry
{
using System;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.ImageViz.Fields;
    /// <summary>
    /// This engine deforms an input structured surface to fit the contours of a feature image.
    /// </summary>
    /// <remarks> 
    /// <para>
    /// This engine deforms an input structured surface to fit the contours of a feature image.
    /// </para>
    /// <para>
    /// The aim of this process is to extract the surface sheet of oriented objects.
    /// Such objects can be extracted thanks to a supervised texture classification 
    /// technique which provides a map image, containing for each voxel a 
    /// level of membership to each class (which is available in the ImageSegmentation module 
    /// of the ImageViz toolkit), or simply a thresholded image.
    /// A given number of extremities (bounds, the default being 2) are chosen by the user to initialize 
    /// a plane surface in 3D. Each input surface node will deform itself to reach 
    /// the maximum or minimum level of the feature image while satisfying the boundary 
    /// conditions and smoothness criteria; the results are the output surface nodes. 
    /// These nodes can be used to compute the normal vector directions of an oriented surface. 
    /// Moreover, the vector node directions of the deformed nodes can be used as input of the 
    /// Surface Unfolding Processing engine to unfold the extracted surface 
    /// on a regular frame and achieve a feature extraction as a whole (object sheet from the original image 
    /// which is "flattened")
    /// </para>
    /// <para>
    /// Please note that the object to extract must be initially encompassed by the initial input 
    /// surface nodes which are moved.  
    /// Once the output processed surface is calculated thanks to the computeOutput() method,
    /// each node must lie within the object that constitutes the oriented sheet.
    /// </para>
    /// <para>
    /// The distance field allows the user to control the amount of displacement of the 
    /// surface using the normal directions. 
    /// </para>
    /// <para>
    /// In the Features_extraction_using_surface_deformation_method_from_texture_classification.py 
    /// example of this engine, the input surface nodes are given as depicted below. 
    /// In this example, the dimensions of the surface over the (x,y) plane are 
    /// imgdim * SignT[0] and imgdim * SignT[1], where imgdim = 256 is the dimension of the input image and 
    /// SignT[i] are user-specified signs (i = 0,1). 
    /// In more general situations, the rectangle defined by (0, 0, 0), (imgdim * SignT[0], 0, 0), 
    /// (imgdim * SignT[0], imgdim * SignT[1], 0), and (0, imgdim * SignT[1], 0) should encompass 
    /// COMPLETELY the object to extract. For example, if the user needs to extract a stent band from 
    /// a 3D CT imaging of an aorta tissue and have some initial information about the direction of 
    /// stents and an a priori knowledge of their positions, then surface nodes can be used to define 
    /// multiple rectangles encompassing COMPLETELY every stents so that the final process computes 
    /// deformed surfaces providing normal vector directions of most of each stent band.
    /// </para>
    /// <image url="$(SolutionDir)images\texture_classification_surface_approximation_engines_explanations_input_surface_plane.jpg"/>
    /// <para>
    /// The 3D images that depict this page illustrate the process with the file 
    /// Features_extraction_using_surface_deformation_method_from_texture_classification.py. 
    /// There are two initial surfaces defined (A and B) which deform to reach maximum or minimum value of the
    /// thresholded image (nothing more than a band-pass filter) of images Input_images/res_1/A.tif and 
    /// Input_images/res_2/B.tif respectively (these images depict entire sheets that are objects to extract
    /// they are obtained from other engines). The boundary conditions chosen for these surface are of 
    /// Dirichlet type on left-hand side and all the other boundaries are Neumann (no displacement occurs 
    /// on the Dirichlet boundaries while all other boundaries are free to displace). The regularization 
    /// is chosen to be of Laplacian type. 
    /// Each square surface has 40 by 40 points (nodes), hence their minimal/maximal movement of all these
    /// 1600 nodes is approximately 123 pixels since the distance des is chosen by the user equal to 
    /// 0.48 = 123/ 256. The final result is to provide to the user multiple surfaces which deform 
    /// entirely in accordance to any maximum or minimum thresholded values of the feature image 
    /// given by a pseudo-binary image (nothing more than a band-pass filter as shown below).
    /// Thanks to the surface unfolding, it is then possible to unfold the undulated sheet and get 
    /// a global picture of the entire sheet handled by the user.  
    /// </para>
    /// <para>
    /// The following illustrations go from a high level overview of the initial surfaces 
    /// (the viewer does not know any information about the image and the setting is fully 
    /// specified by the user's choice; a visualization 
    /// of the image including the surfaces can be made thanks to colorized ray-projection 
    /// as in the illustration shown below) 
    /// </para>
    /// <image url="$(SolutionDir)images\texture_classification_surface_approximation_engines_explanations_2D_input.jpg"/>
    /// <para>
    /// to a lower level step-by-step illustration of the surfaces deforming 
    /// until a result is reached (the viewer knows more and more precisely that the extracted feature 
    /// of highest confidence resides amid the black shapes. As mentioned 
    /// above, the input image is nothing more than a band-pass filter). 
    /// </para>
    /// <para>
    /// Such a band-pass filtered image of highest and lowest possible values is displayed below.
    /// </para>
    /// <image url="$(SolutionDir)images\texture_classification_surface_approximation_engines_explanations_2D_input_image.jpg"/>
    /// <para>
    /// The 3D representations chosen below display the viewer's image with ray-projections of colorized images whose coloring depends on whether the object is
    /// more likely to be a membrane (white) or a synapse (black) in this example. The result of this feature extraction is interesting since a true 3D 
    /// extraction is achieved. Shape parameters of the extracted surfaces whose normal vector directions are computed are meaningful for the user.   
    /// </para>
    /// <image url="$(SolutionDir)images\texture_classification_surface_approximation_engines_explanations_3D_output.jpg"/>
    /// <para>
    /// Input images may be 3D images of the following types: unsigned 8-bit integer; unsigned 16-bit integer; signed 16-bit integer; 32-bit floating-point.
    /// </para>
    /// <para>  
    /// The input surface is composed of four arrays of points and corresponds to a rectangular 2D surface. 
    /// In the example depicted above, the rectangular surface is defined by the points A, B, C, and D. 
    /// </para>
    /// </remarks>
    /// <note>
    /// Output directions represent the deformation from the original surface (i.e. the normal vector to this deformation).
    /// </note>  
    /// <warning>
    /// Because this engine uses an iterative approach, the number of iterations and therefore the speed will be dependent on the size of the input images. 
    /// </warning>
    /// <seealso cref="ImageSegmentation.ComputationalGeometry.SoSurfaceUnfoldingProcessing3d" />
    public class SoSurfaceFittingApproximation3d : SoImageVizEngine
    {
        #region Constructors and Destructor

        /// <exclude/>
        protected internal unsafe SoSurfaceFittingApproximation3d(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
        {
            // The flag is set true only after full success; any exception leads to Dispose(true)
            // in the finally block.
            bool exceptionCatched = false;
            try
            {
                // Rejects creation of an instance before the static constructor has registered the
                // native engine class.
                if (!classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                // Wraps the raw native pointer that this managed engine will own.
                System.IntPtr nativeHandle = new System.IntPtr(obj.ToPointer());
                SetUnmanagedHandle(nativeHandle, true);
                // Keeps the wrapper reachable through a strong reference while the native engine
                // is in use.
                this.CandidateForStrongReference = true;
                // Builds the field and output wrappers; it depends on the handle set just above.
                InitializeManagedFields();
                exceptionCatched = true;
            }
            finally
            {
                // Construction failed part way, so the partial native state is released.
                if (!exceptionCatched)
                {
                    this.Dispose(true);
                }
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            m_inSurface = new IXLAVIK.ImageViz.Fields.SoSFStructuredQuadrilateralMesh(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inSurface")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inFeatureImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inFeatureImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_distance = new IXLAVIK.Inventor.Fields.SoSFDouble(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "distance")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_thresholdLevel = new IXLAVIK.Inventor.Fields.SoSFVec2d(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "thresholdLevel")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_smoothing = new IXLAVIK.Inventor.Fields.SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "smoothing")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_directions = new IXLAVIK.Inventor.Fields.SoMFVec3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "directions")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_detectionType = new IXLAVIK.Inventor.Fields.SoSFEnum<SoSurfaceFittingApproximation3d.DetectionTypes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "detectionType")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_leftBoundaryCondition = new IXLAVIK.Inventor.Fields.SoSFEnum<SoSurfaceFittingApproximation3d.BoundaryConditions>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "leftBoundaryCondition")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_rightBoundaryCondition = new IXLAVIK.Inventor.Fields.SoSFEnum<SoSurfaceFittingApproximation3d.BoundaryConditions>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "rightBoundaryCondition")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_topBoundaryCondition = new IXLAVIK.Inventor.Fields.SoSFEnum<SoSurfaceFittingApproximation3d.BoundaryConditions>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "topBoundaryCondition")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_bottomBoundaryCondition = new IXLAVIK.Inventor.Fields.SoSFEnum<SoSurfaceFittingApproximation3d.BoundaryConditions>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "bottomBoundaryCondition")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_regularizationType = new IXLAVIK.Inventor.Fields.SoSFEnum<SoSurfaceFittingApproximation3d.RegularizationTypes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "regularizationType")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_dirichletValues = new IXLAVIK.Inventor.Fields.SoMFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "dirichletValues")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outSurface = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFStructuredQuadrilateralMesh, SbStructuredQuadrilateralMesh>(this, "outSurface");
            m_outDirections = new SoImageVizEngineMFieldOutput<IXLAVIK.Inventor.Fields.SoMFVec3f, IXLAVIK.Inventor.SbVec3f>(this, "outDirections");
            base.InitializeManagedFields();
        }

        /// <exclude/>
        protected internal SoSurfaceFittingApproximation3d(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
            // This overload creates no native handle and no field wrappers.
            bool exceptionCatched = false;
            try
            {
                if (!classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                exceptionCatched = true;
            }
            finally
            {
                if (!exceptionCatched)
                {
                    this.Dispose(true);
                }
            }
        }

        /// <summary>
        /// The flag must be set before NativeDerivedClassInit, which throws when it is false.
        /// </summary>
        static SoSurfaceFittingApproximation3d()
        {
            classInitialized = true;
            // Makes sure SoNetBase has initialised before native registration.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// This input is a structured surface where each node moves according 
        /// to values from the feature image and a combination of signs.
        /// </summary>
        public SoSFStructuredQuadrilateralMesh inSurface
        {
            // The surface nodes must fully enclose the object to extract, because nodes only move
            // from this start toward it.
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                // Every accessor refuses access once the wrapper is disposed.
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.ImageViz.Fields.SoSFStructuredQuadrilateralMesh inst = m_inSurface;
                return inst;
            }
        }

        /// <summary>
        /// This input allows the user to connect an image of type unsigned 8-bit or 16-bit integer, 
        /// signed 16-bit integer, or 32-bit floating-point. 
        /// </summary>
        public SoSFImageDataAdapter inFeatureImage
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inst = m_inFeatureImage;
                return inst;
            }
        }

        /// <summary>
        /// This field represents the maximum displacement in terms of pixels along 
        /// each axes to allow the nodes to move from the original surface.
        /// </summary>
        /// <remarks> 
        /// <para>
        /// The range is [0.0, +INF]
        /// </para>
        /// </remarks>
        public SoSFDouble distance
        {
            // Maximum displacement in pixels, no lower than 0. For example 0.48 on a 256-pixel
            // image allows about 0.48 * 256 ≈ 123 pixels.
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFDouble inst = m_distance;
                return inst;
            }
        }


        /// <summary>
        /// This field specifies the minimal and maximal range values that must be achieved by 
        /// the nodes of the input surface.
        /// </summary>
        /// <remarks> 
        /// <para>
        /// The minimum range cannot exceed the maximum one. 
        /// </para>
        /// </remarks>
        public SoSFVec2d thresholdLevel
        {
            // The first component is the minimum and must not exceed the second, the maximum.
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFVec2d inst = m_thresholdLevel;
                return inst;
            }
        }

        /// <summary>
        /// This field defines a weight applied when minimizing a global criterion (involving both edges and eigenvalues).
        /// </summary>
        /// <warning>
        /// If the transition between phase 1 and phase 2 is not smooth enough, changing its value often brings solutions. 
        /// Intuitively, the greater the smoothness, the more stability is guaranteed. 
        /// </warning>
        /// <remarks> 
        /// <para>
        /// The range is [0.0, +INF]
        /// </para>
        /// </remarks>
        public SoSFFloat smoothing
        {
            // Not negative; raising it gives a smoother, more stable deformation when the move
            // between phases is abrupt.
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFFloat inst = m_smoothing;
                return inst;
            }
        }

        /// <summary>
        /// This is a field used only as input if the initial input surface has been generated using the SoSurfaceAdapter::MakePlane 
        /// method. It represents the (x, y, z) vectors defining the normals of xy-plane.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Please note that the standard input, which is an array containing the 4 points that defines the surface, 
        /// remains necessary and must be initialized so as to frame the region of interest properly with respect to 
        /// the signs defined.
        /// </para>
        /// </remarks>
        public SoMFVec3f directions
        {
            // Read only when the surface came from the plane helper; the four corner points of
            // inSurface must still be set.
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoMFVec3f inst = m_directions;
                return inst;
            }
        }

        /// <summary>
        /// This field allows selection between a minimization of structure (smoothness of deformation) 
        /// and a maximization of some given criterion (for maximal or minimal values).
        /// </summary>
        public SoSFEnum<SoSurfaceFittingApproximation3d.DetectionTypes> detectionType
        {
            // MINIMUM is 1 and MAXIMUM is 0, so the numeric order is the reverse of the
            // declaration order; persisted values depend on these numbers.
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFEnum<SoSurfaceFittingApproximation3d.DetectionTypes> inst = m_detectionType;
                return inst;
            }
        }
        /// <summary>
        /// Boundary conditions can be of Dirichlet type (DIRICHLET - no displacement) 
        /// or Neumann type (NEUMANN - derivative vector of the surface is null on the border). 
        /// </summary>
        public SoSFEnum<SoSurfaceFittingApproximation3d.BoundaryConditions> leftBoundaryCondition
        {
            // With DIRICHLET this edge does not move in x and y; with NEUMANN it moves freely.
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFEnum<SoSurfaceFittingApproximation3d.BoundaryConditions> inst = m_leftBoundaryCondition;
                return inst;
            }
        }

        /// <summary>
        /// Boundary conditions can be of Dirichlet type (DIRICHLET - no displacement) 
        /// or Neumann type (NEUMANN - derivative vector of the surface is null on the border). 
        /// </summary>
        public SoSFEnum<SoSurfaceFittingApproximation3d.BoundaryConditions> rightBoundaryCondition
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFEnum<SoSurfaceFittingApproximation3d.BoundaryConditions> inst = m_rightBoundaryCondition;
                return inst;
            }
        }
        /// <summary>
        /// Boundary conditions can be of Dirichlet type (DIRICHLET - no displacement) 
        /// or Neumann type (NEUMANN - derivative vector of the surface is null on the border). 
        /// </summary>
        public SoSFEnum<SoSurfaceFittingApproximation3d.BoundaryConditions> topBoundaryCondition
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFEnum<SoSurfaceFittingApproximation3d.BoundaryConditions> inst = m_topBoundaryCondition;
                return inst;
            }
        }

        /// <summary>
        /// Boundary conditions can be of Dirichlet type (DIRICHLET - no displacement) 
        /// or Neumann type (NEUMANN - derivative vector of the surface is null on the border). 
        /// </summary>
        public SoSFEnum<SoSurfaceFittingApproximation3d.BoundaryConditions> bottomBoundaryCondition
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFEnum<SoSurfaceFittingApproximation3d.BoundaryConditions> inst = m_bottomBoundaryCondition;
                return inst;
            }
        }

        /// <summary>
        /// This field defines the type of regularization of the surface (minimization of structure or grid smoothness).
        /// </summary>
        public SoSFEnum<SoSurfaceFittingApproximation3d.RegularizationTypes> regularizationType
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                // Both regularization types need two Dirichlet boundaries among the four edge
                // fields.
                IXLAVIK.Inventor.Fields.SoSFEnum<SoSurfaceFittingApproximation3d.RegularizationTypes> inst = m_regularizationType;
                return inst;
            }
        }

        /// <summary>
        /// This field represents the Dirichlet values. 
        /// </summary>
        /// <remarks> 
        /// <para>
        /// The displacement along the view plane (x,y) must be null for Dirichlet boundaries but generally not along the thickness (z).
        /// </para>
        /// </remarks>
        public SoMFFloat dirichletValues
        {
            // Displacement along z for Dirichlet edges; the in-plane x and y displacement on those
            // edges stays zero.
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoMFFloat inst = m_dirichletValues;
                return inst;
            }
        }

        /// <summary>
        /// This output surface represents the set of points that corresponds to the final deformed surface. 
        /// </summary>
        public SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFStructuredQuadrilateralMesh, SbStructuredQuadrilateralMesh> outSurface
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFStructuredQuadrilateralMesh, SbStructuredQuadrilateralMesh> inst = m_outSurface;
                return inst;
            }
        }

        /// <summary>
        /// This output surface represents the set of vector directions which corresponds to the normals of the final deformed surface. 
        /// </summary>
        public SoImageVizEngineMFieldOutput<IXLAVIK.Inventor.Fields.SoMFVec3f, IXLAVIK.Inventor.SbVec3f> outDirections
        {
            // The normal directions of the deformed nodes, ready to be connected to the directions
            // field of the unfolding engine.
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                SoImageVizEngineMFieldOutput<IXLAVIK.Inventor.Fields.SoMFVec3f, IXLAVIK.Inventor.SbVec3f> inst = m_outDirections;
                return inst;
            }
        }
        #endregion
        
        #region Classes


        /// <summary>
        /// The BoundaryConditions enumeration contains constant definition for the 
        /// leftBoundaryCondition, rightBoundaryCondition, topBoundaryCondition, and 
        /// bottomBoundaryCondition fields.
        /// </summary>
        public enum BoundaryConditions
        {

            /// <remarks> 
            /// <para>
            /// Due to the meaning of this constant, the displacements of the surface at the boundaries of type 
            /// Dirichlet are logically given by the dirichletValues field.
            /// </para>
            /// </remarks>
            DIRICHLET,

            /// <remarks> 
            /// <para>
            /// This constant is used in a boundary condition of semi Neumann type. 
            /// </para>
            /// </remarks>

            NEUMANN
        };


        /// <summary>
        /// The DetectionTypes enumeration contains constant definition for the detectionType field.
        /// </summary>
        public enum DetectionTypes
        {

            /// <remarks> 
            /// <para>
            /// This constant generally allows the surface relaxation process to compute a smooth deformed surface. No image is needed.
            /// </para>
            /// </remarks>
            MINIMUM = 1,

            /// <remarks> 
            /// <para>
            /// This constant allows the process to choose nodes that detect maximal values of the feature image. 
            /// An image must be provided ((SPATIAL)feature image).
            /// </para>
            /// </remarks>
            MAXIMUM = 0
        };


        /// <summary>
        /// The RegularizationTypes enumeration contains constant definition for the 
        /// regularizationType field.
        /// </summary>
        public enum RegularizationTypes
        {

            /// <remarks> 
            /// <para>
            /// This constant is used to minimize a global criterion (both integration of volumetric gradients and Laplacians). 
            /// The maximization with respect to the node values of the integration of the feature image is achieved by using the detectionType field.
            /// </para>
            /// <para>
            /// Please note that this regularization type needs two accessible Dirichlet conditions.
            /// </para>
            /// </remarks>
            LAPLACIAN,

            /// <remarks> 
            /// <para>
            /// Please note that this regularization type is deprecated and not efficient since it relaxes the surface by computing smoothed normal vectors.
            /// </para>
            /// <para>
            /// Please note that this regularization type needs two accessible Dirichlet conditions.
            /// </para>
            /// </remarks>

            LAPLACIAN_2
        };

        #endregion
        #region Native Methods



        /// <summary>
        /// Registers the native engine class; it must run after classInitialized has been set.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }

            Module1.azrm();
        }

        #endregion
        #region Private Data


        /// <summary>
        /// Set only by the static constructor; every constructor checks it.
        /// </summary>
        private static bool classInitialized;
        private IXLAVIK.ImageViz.Fields.SoSFStructuredQuadrilateralMesh m_inSurface;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inFeatureImage;
        private IXLAVIK.Inventor.Fields.SoSFDouble m_distance;
        private IXLAVIK.Inventor.Fields.SoSFVec2d m_thresholdLevel;
        private IXLAVIK.Inventor.Fields.SoSFFloat m_smoothing;
        private IXLAVIK.Inventor.Fields.SoMFVec3f m_directions;
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoSurfaceFittingApproximation3d.DetectionTypes> m_detectionType;
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoSurfaceFittingApproximation3d.BoundaryConditions> m_leftBoundaryCondition;
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoSurfaceFittingApproximation3d.BoundaryConditions> m_rightBoundaryCondition;
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoSurfaceFittingApproximation3d.BoundaryConditions> m_topBoundaryCondition;
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoSurfaceFittingApproximation3d.BoundaryConditions> m_bottomBoundaryCondition;
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoSurfaceFittingApproximation3d.RegularizationTypes> m_regularizationType;
        private IXLAVIK.Inventor.Fields.SoMFFloat m_dirichletValues;
        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFStructuredQuadrilateralMesh, SbStructuredQuadrilateralMesh> m_outSurface;
        private SoImageVizEngineMFieldOutput<IXLAVIK.Inventor.Fields.SoMFVec3f, IXLAVIK.Inventor.SbVec3f> m_outDirections;
        #endregion
    }
}
