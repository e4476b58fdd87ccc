namespace IXLAVIK.ImageViz.Engines.ImageSegmentation.Classification
{
using System;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.ImageViz.Fields;
    /// <summary>
    /// This engine performs a supervised classification of a 3D image with a large number of classes using texton features.
    /// </summary>
    /// <remarks> 
    /// <para>
    /// Each feature has a characteristic range of values. In order to get a correct and accurate classification, features are normalized during the learning step.
    /// </para>
    /// <para>
    /// This engine can be a useful tool for texture extraction and classification, and especially for:
    /// </para>
    /// <ul>
    /// <li>
    /// Extracting sheets of small, textured objects (for example, fibres or needles)</li>
    /// <li>
    /// Estimating the directional contributions of oriented objects </li>
    /// </ul>
    /// <para>
    /// Because it is a generic supervised classification engine, it can also be used with simple features such as local intensities. 
    /// However, please note that since it is not designed for this purpose, performance and memory use will not be optimal. 
    /// Powerful classifiers such as the SVM Supervised Classification Processing engine and RBF Supervised Classification 
    /// Processing engine provide superior performance if used with these simple features.
    /// </para>
    /// <para>
    /// The feature used in this engine are defined by the Group Features Texton Extraction 3d engine. 
    /// More details can be found within the documentation of the latter.
    /// The example Supervised_texture_classification_2D.py illustrates its use and compares it with the
    /// similar engine SVM Supervised Classification Processing which is based on support vector machine. 
    /// </para> 
    /// <para>
    /// Input images may be 3D images of the following types: unsigned 8-bit integer; unsigned 16-bit integer; 
    /// signed 16-bit integer; 32-bit floating-point. The training image must be the same data type and dimension 
    /// as the input image.
    /// </para>
    /// <para>
    /// The output label image is 3D and of type unsigned 8-bit integer, unsigned 16-bit integer, or 32-bit floating point.
    /// </para>
    /// </remarks> 
    /// <warning>   
    /// This engine can support up to 127 features but should be restricted to groups of features most suitable for the application.
    /// </warning>
    /// <seealso cref="SoSupervisedTextureClassificationProcessing2d"/>
    public class SoSupervisedTextureClassificationProcessing3d : SoImageVizEngine
    {
        #region Constructors and Destructor

        /// <exclude/>
        protected internal unsafe SoSupervisedTextureClassificationProcessing3d(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
        {
            // The flag is set true only after full success; otherwise the finally block disposes
            // the partly built wrapper.
            bool exceptionCatched = false;
            try
            {
                // Throws if this instance is created before the static constructor has registered
                // the native class.
                if (!classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                // Copies the native pointer into the IntPtr that becomes this wrapper's handle.
                System.IntPtr nativeHandle = new System.IntPtr(obj.ToPointer());
                SetUnmanagedHandle(nativeHandle, true);
                // Lets the wrapper be kept alive by a strong reference for as long as the native
                // engine is in use.
                this.CandidateForStrongReference = true;
                // Must come after SetUnmanagedHandle, because the field wrappers are tied to the
                // native object.
                InitializeManagedFields();
                exceptionCatched = true;
            }
            finally
            {
                // The try block ended through an exception, so the native handle and fields are
                // released here.
                if (!exceptionCatched)
                {
                    this.Dispose(true);
                }
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            m_inImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inTrainingImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inTrainingImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_featureGroup = new IXLAVIK.Inventor.Fields.SoSFBitMask<SoSupervisedTextureClassificationProcessing3d.FeatureGroups>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "featureGroup")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_radiusRange = new IXLAVIK.Inventor.Fields.SoSFVec2i32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "radiusRange")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_radiusStep = new IXLAVIK.Inventor.Fields.SoSFUInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "radiusStep")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_coocRadius = new IXLAVIK.Inventor.Fields.SoSFUInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "coocRadius")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_coocTextonShape = new IXLAVIK.Inventor.Fields.SoSFEnum<SoSupervisedTextureClassificationProcessing3d.CoocTextonShapes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "coocTextonShape")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_coocTextonSize = new IXLAVIK.Inventor.Fields.SoSFUInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "coocTextonSize")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_minSeparationPercentage = new IXLAVIK.Inventor.Fields.SoSFDouble(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "minSeparationPercentage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outLabelImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outLabelImage");
            m_outMapType = new IXLAVIK.Inventor.Fields.SoSFEnum<SoSupervisedTextureClassificationProcessing3d.OutMapTypes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "outMapType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outMapImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outMapImage");
            base.InitializeManagedFields();
        }

        /// <exclude/>
        protected internal SoSupervisedTextureClassificationProcessing3d(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
            // This overload sets up no native handle and no fields; the accessors then return null
            // wrappers.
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
        /// classInitialized has to be true before NativeDerivedClassInit runs, or that call throws.
        /// </summary>
        static SoSupervisedTextureClassificationProcessing3d()
        {
            classInitialized = true;
            // Makes sure SoNetBase is initialised before this class registers itself with native
            // code.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        #endregion

        #region Public Properties
        /// <summary>
        /// This input allows the user to connect an image of type unsigned 8-bit or 16-bit integer, 
        /// signed 16-bit integer, or 32-bit floating-point.
        /// </summary>
        public SoSFImageDataAdapter inImage
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                // After disposal every accessor throws ObjectDisposedException and never returns a
                // stale wrapper.
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inst = m_inImage;
                return inst;
            }
        }

        /// <summary>
        /// This input allows the user to connect a training image of the same type as the input image.
        /// The training image must match the values of the input field.
        /// It allows the ground truth of the classes to be given. 
        /// This image should be an image of unsigned 8-bit or 16-bit integer,
        /// signed 16-bit integer, or 32-bit floating-point type.
        /// Voxels having the same value greater than 0 define a class.
        /// </summary>
        public SoSFImageDataAdapter inTrainingImage
        {
            // Must have the same type and dimension as inImage; voxels sharing a value greater
            // than 0 form a class.
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inst = m_inTrainingImage;
                return inst;
            }
        }

        /// <summary>
        /// This group defines the type of features used during supervised classification processing.
        /// </summary>
        /// <remarks>
        /// <para>
        /// This field is a bit-mask field combining the following features:
        /// </para>
        /// <para>
        /// DIRECTIONAL_COOCCURRENCE features are Haralick features estimated from the co-occurrence matrix.
        /// </para>
        /// <para>  
        /// FIRST_ORDER_STATISTICS contains the mean, variance, skewness and kurtosis.
        /// </para>
        /// <para>
        /// HISTOGRAM_STATISTICS contains some features extracted from histograms.
        /// </para>
        /// <para>
        /// INTENSITY features contains the intensities at different radius.
        /// </para>
        /// </remarks>
        public SoSFBitMask<SoSupervisedTextureClassificationProcessing3d.FeatureGroups> featureGroup
        {
            // A bit mask of FeatureGroups; for example DIRECTIONAL_COOCCURRENCE |
            // HISTOGRAM_STATISTICS gives 1 | 8 = 9.
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFBitMask<SoSupervisedTextureClassificationProcessing3d.FeatureGroups> inst = m_featureGroup;
                return inst;
            }
        }

        /// <summary>
        /// Represents the range of radius (included) for texton analysis (to specify a single radius use the same values).
        /// </summary>
        public SoSFVec2i32 radiusRange
        {
            // Both bounds are included; equal values such as (4, 4) select a single radius.
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFVec2i32 inst = m_radiusRange;
                return inst;
            }
        }

        /// <summary>
        /// This field represents the step radius between two radii to use in the range.
        /// </summary>
        public SoSFUInt32 radiusStep
        {
            // The spacing between radii taken inside radiusRange; for example range (1, 5) with
            // step 2 gives radii 1, 3 and 5.
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFUInt32 inst = m_radiusStep;
                return inst;
            }
        }

        /// <summary>
        /// This field represents the radius of the texton used to randomly generate the training set for co-occurrence matrix.
        /// </summary>
        public SoSFUInt32 coocRadius
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFUInt32 inst = m_coocRadius;
                return inst;
            }
        }

        /// <summary>
        /// This field sets the shape of the texton which allows the co-occurrence matrix to be improved.
        /// By default, it consists of a sphere of radius specified by the radius range. The reference 
        /// plane with its principle axis is represented through z and y axis.
        /// </summary>
        public SoSFEnum<SoSupervisedTextureClassificationProcessing3d.CoocTextonShapes> coocTextonShape
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFEnum<SoSupervisedTextureClassificationProcessing3d.CoocTextonShapes> inst = m_coocTextonShape;
                return inst;
            }
        }

        /// <summary>
        /// This field represents the number of random samples extracted from training set.
        /// </summary>
        public SoSFUInt32 coocTextonSize
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFUInt32 inst = m_coocTextonSize;
                return inst;
            }
        }

        /// <summary>
        /// This field specifies the minimal separation percentage for a classification. 
        /// </summary>
        public SoSFDouble minSeparationPercentage
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFDouble inst = m_minSeparationPercentage;
                return inst;
            }
        }

        /// <summary>
        /// This output provides an image similar to the input one with scalar values corresponding to 
        /// the labels of their respective classes. If the classification fails, no label is set.
        /// </summary>
        public SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outLabelImage
        {
            // No labels are set when the classification fails.
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> inst = m_outLabelImage;
                return inst;
            }
        }
        /// <summary>
        /// This field is used to select the kind of output map.
        /// Class distance is the temporary state between closest and relative distance maps.
        /// </summary>
        public SoSFEnum<SoSupervisedTextureClassificationProcessing3d.OutMapTypes> outMapType
        {
            // NONE turns off the map computation.
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFEnum<SoSupervisedTextureClassificationProcessing3d.OutMapTypes> inst = m_outMapType;
                return inst;
            }
        }

        /// <summary>
        /// This output contains the selected map. Expected values are on the [0.0, 1.0] range. 
        /// The higher the value is, the higher is the probability of being part of the corresponding class.
        /// </summary>
        public SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outMapImage
        {
            // Map values are expected to lie in [0.0, 1.0].
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> inst = m_outMapImage;
                return inst;
            }
        }
        #endregion

        #region Classes

        /// <summary>
        /// This enum type defines, for the field coocTextonShape, the shape of the texton used to randomly generate the training set for co occurrence matrix.
        /// </summary>
        public enum CoocTextonShapes
        {

            /// <summary>
            /// Consists of a cube of radius specified by the adequate field. 
            /// </summary>
            CUBE,

            /// <summary>
            /// Consists of a sphere of radius specified by the adequate field. 
            /// </summary>
            SPHERE,

            /// <summary>
            /// Consists of a ball of radius specified by the adequate field.
            /// </summary>
            BALL
        };


        /// <summary>
        /// A feature group specifies the group of features during supervised classification processing.
        /// </summary>
        [System.FlagsAttribute()]
        public enum FeatureGroups
        {

            /// <summary>
            /// This group uses standard co-occurrence matrix definition and computes 
            /// Haralick features. 
            /// </summary>
            DIRECTIONAL_COOCCURRENCE = 1 << 0,

            /// <summary>
            /// This group uses standard co-occurrence matrix definition and computes Haralick features. 
            /// In this case each directions are not considered and the distance between the
            /// two pixels  is computed by specifying the radius
            /// </summary>
            ROTATION_INVARIANT_COOCCURRENCE = 1 << 1,

            /// <summary>
            /// This group computes first order statistics (mean, variance, skewness, kurtosis).
            /// </summary>
            FIRST_ORDER_STATISTICS = 1 << 2,

            /// <summary>
            /// This group only computes histograms statistics (i.e.median, 
            /// interval of 50%, number of local maximum etc.).
            /// </summary>
            HISTOGRAM_STATISTICS = 1 << 3,

            /// <summary>
            /// This group computes mean value based on dilation with a cube of radius specified.
            /// </summary>
            INTENSITY = 1 << 4
        };


        /// <summary>
        /// CLASS_DISTANCE divides by N - 1, where N is the number of classes, so it needs at least
        /// two classes.
        /// </summary>
        public enum OutMapTypes
        {

            /// <summary>
            /// The closest distance map contains the real distance between the feature vector of the corresponding voxel and the closest class.
            /// </summary>
            CLOSEST_DISTANCE,

            /// <summary>
            /// The relative distance map contains, for each voxel, the real distance between the feature 
            /// vector of the corresponding voxel and the closest class
            /// divided by the sum of all the distances between this voxel and the other classes.
            /// This value is the similarity that a voxel belongs to the closest class relative to the other classes.
            /// </summary>
            RELATIVE_DISTANCE,

            /// <summary>
            /// The weighted distance map contains for each voxel the sum of the real distances divided by N - 1 between the feature vector of the corresponding 
            /// voxel and the other classes multiplied by the weights of each class.
            /// </summary>
            CLASS_DISTANCE,

            /// <summary>
            /// No map is computed.
            /// </summary>
            NONE
        };

        #endregion
        #region Native Methods



        /// <summary>
        /// Native class registration; it runs only from the static constructor, once the flag is
        /// set.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }

            Module1.azqe();
        }

        #endregion
        #region Private Data


        /// <summary>
        /// Set only in the static constructor and checked by each constructor.
        /// </summary>
        private static bool classInitialized;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inTrainingImage;
        private IXLAVIK.Inventor.Fields.SoSFBitMask<SoSupervisedTextureClassificationProcessing3d.FeatureGroups> m_featureGroup;
        private IXLAVIK.Inventor.Fields.SoSFVec2i32 m_radiusRange;
        private IXLAVIK.Inventor.Fields.SoSFUInt32 m_radiusStep;
        private IXLAVIK.Inventor.Fields.SoSFUInt32 m_coocRadius;
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoSupervisedTextureClassificationProcessing3d.CoocTextonShapes> m_coocTextonShape;
        private IXLAVIK.Inventor.Fields.SoSFUInt32 m_coocTextonSize;
        private IXLAVIK.Inventor.Fields.SoSFDouble m_minSeparationPercentage;
        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outLabelImage;
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoSupervisedTextureClassificationProcessing3d.OutMapTypes> m_outMapType;
        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outMapImage;
        #endregion
    }
}
