namespace IXLAVIK.ImageViz.Engines.ImageSegmentation.ComputationalGeometry
{
using System;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.ImageViz.Fields;
    /// <summary>
    /// This engine unfolds a 3D image considering an initial surface that captures the central 
    /// deformation of a feature.
    /// </summary>
    /// <remarks>
    /// <para>
    /// This engine unfolds a 3D image considering an initial surface that captures the central 
    /// deformation of a feature.
    /// </para>
    /// <para>
    /// An application of this engine can be found within the Features_extraction_using_surface_deformation_method_from_texture_classification.py
    /// example. 
    /// The input image is a DICOM image provided for this specific project. The Input_images/supervised_texture_classification.pvsscene visualizes this image and provides 
    /// relevant parameters to understand it. It thus helps the user to understand the meaning of the colorized visualization of the results.
    /// </para>
    /// <image url="$(SolutionDir)images\image_unfolding_preprocessing_of_volumetric_image", width="350" type="middle"/>
    /// <para>
    /// The input surface (of surface type software engines) are nothing more than surfaces deformed with respect to a given feature image which is provided by another 
    /// engine (SupervisedTextureClassificationProcessing3d named Input_images/res_1/IXLAVIKWorkingImg_2_1.tif in the present file). They can be uploaded from its 
    /// corresponding directory files disposed along using writeMesh.
    /// </para>
    /// <para>
    /// The file image_unfolding_preprocessing_of_volumetric_image.py may be used by the user for uploading appropriate sign deformation directions and the two
    /// mandatory thickness and padding parameters. 
    /// It uses the following file Input_images/extraction_outputs_to_image_unfolding_3d.ixlavik for 
    /// providing inputs to the engines.
    /// </para>
    /// <para>
    /// This version provides only the unfolded image.
    /// </para>
    /// <para>
    /// The input image may be 3D image of any type: unsigned char; short; float; double.
    /// </para>
    /// <image url="$(SolutionDir)images\supervised_texture_classification_input_image.jpg"/>
    /// <para>
    /// displays the input image that is an orange-colorized ray-projection of a volumetric image (with degraded visual quality, increasing the 
    /// resolution during the ray-projection computation produces better visual quality). Please note that the original image has a large number
    /// of black pixels with randomly high grey level values as depicted in the associated image. It was obtained by nearest neighbor interpolation
    /// because of the camera resolution.
    /// </para>
    /// <image url="$(SolutionDir)images\mip_2_input.jpg" />
    /// <para>
    /// The input surface consists in a dynamical surface (the pattern changes with respect to the Anisotropic Diffusion Eigenvalue parameters chosen)
    /// composed of an unstructured set of points and its corresponding structured 4 records array. The dynamical quality is one important input as depicted 
    /// visually and numerically within the associated webpage. The dynamical quality parameter on the visual is approximately 168 on the x-axis and 90 on the 
    /// y-axis and pattern of the input surface changes with respect to this quality.
    /// </para>
    /// <image url="$(SolutionDir)images\image_unfolding_preprocessing_dynamical_surface_2.jpg" />
    /// <para>
    /// There are two field parameters that are equally important for the computations of the engine; they can be obtained either by using visualization 
    /// with an efficient transparency ModelMatrix or by analytical estimation: padding and thickness. Number 60 represents an approximation of the padding 
    /// of the pseudo-synapses, and 3 is an approximation of the thickness of the sheet. Moreover, the thickness parameter can exceed the borders 
    /// of a cartesian cubical grid size which is returned thanks to the Image class SizeShapeImageData.
    /// </para>
    /// <image url="$(SolutionDir)images\image_unfolding_preprocessing_padding_thickness.jpg" />
    /// <para>
    /// The following displays allow the user to check the output of the engine and check the dynamical properties of the unfolded image through
    /// its structured surface depicted in solid black. Of course, the visualization is improved for this curved surface that deforms with respect to the 
    /// input. The size of this surface can be deduced from its 45 point-ordered surface. The other surface does not seem smooth enough because its 
    /// dynamical quality is over 100 even if the pattern is considered to be implicitly smooth using matrix transformations.
    /// </para>
    /// <image url="$(SolutionDir)images\image_unfolding_preprocessing_output1.jpg" />
    /// <para>
    /// The user can check dynamical properties of the output surface by increasing or decreasing the dynamical quality according 
    /// to the input surface and check the size of the pseudo-synapses by modifying the scale of the input image provided within 
    /// the parameterization of the Scene Graph and seeing when the pattern vanishes...
    /// </para>
    /// <image url="$(SolutionDir)images\image_unfolding_preprocessing_output2.jpg" />
    /// </remarks>
    /// <warning>
    /// When shrinking the spatial size too much (for instance using the Resampling engine),
    /// strides can differ from 1 and cause memory corruption.
    /// </warning>  
    /// <note>      
    /// The output Surface Field only provides a dynamical output surface. The dynamical output surface 
    /// is good enough to detect qualitative properties of the underlying structure that has been unfolded. 
    /// </note>  
    /// <seealso cref="ImageSegmentation.ComputationalGeometry.SoSurfaceFittingApproximation3d"/>
    public class SoSurfaceUnfoldingProcessing3d : SoImageVizEngine
    {
        #region Constructors and Destructor

        /// <exclude/>
        protected internal unsafe SoSurfaceUnfoldingProcessing3d(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
        {
            // The flag is set true only at the end of the try block, so any failure disposes the
            // wrapper.
            bool exceptionCatched = false;
            try
            {
                // Guards against instance construction before the static constructor has
                // registered the native class.
                if (!classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                // Copies the raw native pointer into the handle this wrapper will own.
                System.IntPtr nativeHandle = new System.IntPtr(obj.ToPointer());
                SetUnmanagedHandle(nativeHandle, true);
                // Marks the wrapper for a strong reference so the native engine stays alive while
                // in use.
                this.CandidateForStrongReference = true;
                // Creates the field wrappers after the handle exists.
                InitializeManagedFields();
                exceptionCatched = true;
            }
            finally
            {
                // The try block did not finish, so the partly built state is disposed.
                if (!exceptionCatched)
                {
                    this.Dispose(true);
                }
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            m_inImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inSurface = new IXLAVIK.ImageViz.Fields.SoSFStructuredQuadrilateralMesh(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inSurface")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_thickness = new IXLAVIK.Inventor.Fields.SoSFDouble(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "thickness")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_size = new IXLAVIK.Inventor.Fields.SoSFVec3i32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "size")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_directions = new IXLAVIK.Inventor.Fields.SoMFVec3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "directions")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_paddingValue = new IXLAVIK.Inventor.Fields.SoSFDouble(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "paddingValue")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_interpolationType = new IXLAVIK.Inventor.Fields.SoSFEnum<SoSurfaceUnfoldingProcessing3d.InterpolationTypes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "interpolationType")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outImage");
            base.InitializeManagedFields();
        }

        public unsafe SoSurfaceUnfoldingProcessing3d() : this(new IntPtr(global::Module1.NewNativeObject("SoSurfaceUnfoldingProcessing3d")), SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <exclude/>
        protected internal SoSurfaceUnfoldingProcessing3d(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
            // Only checks static initialisation; the fields stay unset with this overload.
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
        /// Sets the flag before NativeDerivedClassInit, which throws otherwise.
        /// </summary>
        static SoSurfaceUnfoldingProcessing3d()
        {
            classInitialized = true;
            // Runs the SoNetBase static constructor first so native registration finds the base
            // runtime ready.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// This input is the 3D image to be unfolded.
        /// </summary>
        public SoSFImageDataAdapter inImage
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                // Accessors throw after disposal instead of returning wrappers tied to freed
                // native data.
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inst = m_inImage;
                return inst;
            }
        }

        /// <summary>
        /// This input is the surface
        /// </summary>
        public SoSFStructuredQuadrilateralMesh inSurface
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.ImageViz.Fields.SoSFStructuredQuadrilateralMesh inst = m_inSurface;
                return inst;
            }
        }

        /// <summary>
        /// This field represents the distance in the direction of the normal to the surface 
        /// that will be included in the output unfolded image.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Please note that the output unfolded image remains 3D if thickness is not null.
        /// This field defines the z-size of the output image.
        /// </para>
        /// </remarks> 
        public SoSFDouble thickness
        {
            // Sets the z-size of the output; any non-zero thickness keeps the unfolded image 3D.
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFDouble inst = m_thickness;
                return inst;
            }
        }

        /// <summary>
        /// This field represents the x and y size of the output unfolded image. 
        /// If not set, the image will have the same size as the surface in the x and y directions.
        /// </summary>
        public SoSFVec3i32 size
        {
            // When left unset, the output takes the x and y size of the surface.
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFVec3i32 inst = m_size;
                return inst;
            }
        }

        /// <summary>
        /// Use this field when not using the 3D surface adapter class SurfaceAdapter.
        /// </summary>
        public SoMFVec3f directions
        {
            // Needed when the surface does not come from the surface adapter; typically wired from
            // the outDirections output of the fitting engine.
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
        /// This field represents the padding value to fill the nonexistent image data (out of the input image)
        /// that is required by the process to unfold the 3D image.
        /// The default padding value is 0.0.
        /// </summary>
        public SoSFDouble paddingValue
        {
            // Fills output samples that fall outside the input image; the default is 0.0.
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFDouble inst = m_paddingValue;
                return inst;
            }
        }

        /// <summary>
        /// This field enables the selection of different types of interpolation of the values provided by the input image 
        /// following the deformation defined by the surface.
        /// </summary>
        public SoSFEnum<SoSurfaceUnfoldingProcessing3d.InterpolationTypes> interpolationType
        {
            // NEAREST is the faster choice; LINEAR blends the values inside each four-node cell at
            // a higher cost.
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFEnum<SoSurfaceUnfoldingProcessing3d.InterpolationTypes> inst = m_interpolationType;
                return inst;
            }
        }

        /// <summary>
        /// This output corresponds to the unfolded image.
        /// The output almost always corresponds to some features extraction by considering the view that is displayed...
        /// </summary>
        public SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outImage
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> inst = m_outImage;
                return inst;
            }
        }
        #endregion
        
        #region Classes


        /// <summary>
        /// The InterpolationType enumeration contains constant definition for the interpolationType fields.
        /// </summary>
        public enum InterpolationTypes
        {

            /// <summary>
            /// The nearest value of the image taken within the surface deformed nodes is put in the output image. 
            /// It provides a rough representation of the feature extraction but its CPU performance is better with respect to the interpolation engine fast.
            /// </summary>
            NEAREST,

            /// <summary>
            /// An interpolation of the image taken within areas defined by four deformed surface nodes is put in the output image. 
            /// It provides a better representation of the feature extraction than the nearest selection but its CPU performance is slower than the nearest engine.
            /// </summary>
            LINEAR
        };

        #endregion
        #region Native Methods



        /// <summary>
        /// Native registration; it runs only after classInitialized has been set.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }

            Module1.azsu();
        }

        #endregion
        #region Private Data


        /// <summary>
        /// Set only by the static constructor.
        /// </summary>
        private static bool classInitialized;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;
        private IXLAVIK.ImageViz.Fields.SoSFStructuredQuadrilateralMesh m_inSurface;
        private IXLAVIK.Inventor.Fields.SoSFDouble m_thickness;
        private IXLAVIK.Inventor.Fields.SoSFVec3i32 m_size;
        private IXLAVIK.Inventor.Fields.SoMFVec3f m_directions;
        private IXLAVIK.Inventor.Fields.SoSFDouble m_paddingValue;
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoSurfaceUnfoldingProcessing3d.InterpolationTypes> m_interpolationType;
        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outImage;
        #endregion
    }
}
