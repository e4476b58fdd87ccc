namespace IXLAVIK.ImageViz.Engines.ImageSegmentation.Classification
{
using System;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.ImageViz.Fields;
    /// <summary>
    /// This engine performs a supervised classification of a 2D image with a large number of classes, using texton features.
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
    /// Extracting sheets of small, textured objects (for example, fibres or needles)
    /// </li>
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
    /// The feature used in this engine are defined by the Group Features Texton Extraction 2d engine. 
    /// More details can be found within the documentation of the latter.
    /// The example Supervised_texture_classification_2D.py illustrates the use of this engine 
    /// and compares it with the similar engine SVM Supervised Classification Processing which is 
    /// based on support vector machine. 
    /// </para> 
    /// <para>
    /// Input images may be 2D images of the following types: unsigned 8-bit integer; unsigned 16-bit integer; 
    /// signed 16-bit integer; 32-bit floating-point. The training image must be the same data type and dimension 
    /// as the input image
    /// </para>
    /// <para>
    /// The output label image is 2D and of type unsigned 8-bit integer, unsigned 16-bit integer, or 32-bit floating point.
    /// </para>
    /// </remarks>
    /// <warning>
    /// This engine can support up to 127 features but should be restricted to groups of features most suitable for the application. 
    /// </warning>
    /// <seealso cref="SoSupervisedTextureClassificationProcessing3d"/>
    public class SoSupervisedTextureClassificationProcessing2d : SoImageVizEngine
    {
        #region Constructors and Destructor

        /// <exclude/>
        protected internal unsafe SoSupervisedTextureClassificationProcessing2d(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
        {
            // The flag is named for failure but is set true only once every step succeeds, so the
            // finally block disposes the half-built wrapper when any step throws.
            bool exceptionCatched = false;
            try
            {
                // Guards against the instance constructor running before the static constructor
                // has set classInitialized, in which case the native class is not registered.
                if (!classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                // Copies the raw native pointer into a fresh IntPtr; the managed wrapper then
                // takes the native object over through SetUnmanagedHandle.
                System.IntPtr nativeHandle = new System.IntPtr(obj.ToPointer());
                // Binds this wrapper to the native engine; the second argument is passed as true
                // here for every engine of this kind.
                SetUnmanagedHandle(nativeHandle, true);
                // Marks the wrapper as a candidate to be held by a strong reference, so it is not
                // collected while the native engine is still reachable.
                this.CandidateForStrongReference = true;
                // Creates the managed field and output wrappers; it must run after the handle is
                // set, since those wrappers read from the native object.
                InitializeManagedFields();
                exceptionCatched = true;
            }
            finally
            {
                // Reached when an exception left the try block early; Dispose(true) frees the
                // native handle and the partially initialised fields.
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
            m_featureGroup = new IXLAVIK.Inventor.Fields.SoSFBitMask<SoSupervisedTextureClassificationProcessing2d.FeatureGroups>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "featureGroup")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_radiusRange = new IXLAVIK.Inventor.Fields.SoSFVec2i32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "radiusRange")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_radiusStep = new IXLAVIK.Inventor.Fields.SoSFUInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "radiusStep")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_coocRadius = new IXLAVIK.Inventor.Fields.SoSFUInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "coocRadius")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_coocTextonShape = new IXLAVIK.Inventor.Fields.SoSFEnum<SoSupervisedTextureClassificationProcessing2d.CoocTextonShapes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "coocTextonShape")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_coocTextonSize = new IXLAVIK.Inventor.Fields.SoSFUInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "coocTextonSize")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_minSeparationPercentage = new IXLAVIK.Inventor.Fields.SoSFDouble(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "minSeparationPercentage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outLabelImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outLabelImage");
            m_outMapType = new IXLAVIK.Inventor.Fields.SoSFEnum<SoSupervisedTextureClassificationProcessing2d.OutMapTypes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "outMapType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outMapImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outMapImage");
            base.InitializeManagedFields();
        }

        /// <exclude/>
        protected internal SoSupervisedTextureClassificationProcessing2d(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
            // This overload only forwards the command to the base class and checks static
            // initialisation; no native handle or managed fields are set up here.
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
        /// Sets classInitialized first, because NativeDerivedClassInit throws if the flag is still
        /// false.
        /// </summary>
        static SoSupervisedTextureClassificationProcessing2d()
        {
            classInitialized = true;
            // Forces the SoNetBase static constructor to run before native class registration, so
            // the base runtime is ready whatever type is touched first.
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
                // Every accessor throws once the wrapper is disposed, so no caller can reach a
                // field whose native object is gone.
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                // Returns the wrapper built by InitializeManagedFields; it is null when the
                // instance came from the command-only constructor.
                IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inst = m_inImage;
                return inst;
            }
        }

        /// <summary>
        /// This input allows the user to connect a training image of the same type as the input image.
        /// The training image must match the values of the input field. It allows the ground truth of the classes to be provided. 
        /// This image should be an image of unsigned 8-bit or 16-bit integer, signed 16-bit integer, or 32-bit floating-point type.
        /// Voxels having the same non null value define a class.
        /// </summary>
        public SoSFImageDataAdapter inTrainingImage
        {
            // The training image must match inImage in data type and dimension; pixels with the
            // same non-zero value form one class, and zero marks pixels that are not labelled.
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
        /// The features group define the type of features used during supervised classification processing.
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
        public SoSFBitMask<SoSupervisedTextureClassificationProcessing2d.FeatureGroups> featureGroup
        {
            // A bit mask; several FeatureGroups may be ORed together, for example
            // FIRST_ORDER_STATISTICS | INTENSITY gives 4 | 16 = 20.
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFBitMask<SoSupervisedTextureClassificationProcessing2d.FeatureGroups> inst = m_featureGroup;
                return inst;
            }
        }


        /// <summary>
        /// This field represents the range of radius (included) for texton analysis (to specify a single radius use the same values).
        /// </summary>
        public SoSFVec2i32 radiusRange
        {
            // Both bounds are included; for example (2, 6) with radiusStep 2 uses radii 2, 4 and
            // 6, and (3, 3) uses the single radius 3.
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
            // The spacing between radii taken inside radiusRange.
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
        /// This field represents the radius of the texton used to randomly generate the training set for co occurrence matrix.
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
        /// By default, it consists of circle of radius specified by the coocRadius field.
        /// </summary>
        public SoSFEnum<SoSupervisedTextureClassificationProcessing2d.CoocTextonShapes> coocTextonShape
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFEnum<SoSupervisedTextureClassificationProcessing2d.CoocTextonShapes> inst = m_coocTextonShape;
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
            // The separation threshold is given as a percentage.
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
        /// This output provides an image similar to the input image with scalar values corresponding to 
        /// labels of their respective classes. If the classification fails, no label are set.
        /// </summary>
        public SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outLabelImage
        {
            // When the classification fails, no labels are written to this image.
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
        public SoSFEnum<SoSupervisedTextureClassificationProcessing2d.OutMapTypes> outMapType
        {
            // Choosing NONE skips the map computation, so outMapImage carries no map.
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFEnum<SoSupervisedTextureClassificationProcessing2d.OutMapTypes> inst = m_outMapType;
                return inst;
            }
        }

        /// <summary>
        /// This output contains the selected map. Expected values are on the [0.0, 1.0] range. 
        /// The higher the value is, the higher the probability of being part of the corresponding class. 
        /// Those maps and their usage are described further in the detailed description. 
        /// </summary>
        public SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outMapImage
        {
            // Map values are expected to lie in [0.0, 1.0]; higher values mean the pixel is more
            // likely to belong to its class.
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
        /// This field defines the shape of the texton used to randomly generate the training set for co occurrence matrix.
        /// </summary>
        public enum CoocTextonShapes
        {

            /// <summary>
            /// Consists of a cube of radius specified by the coocRadius field.
            /// </summary>
            CUBE,

            /// <summary>
            /// Consists of a sphere of radius specified by the coocRadius field and the two dimensional disk is equivalent to a circle.
            /// </summary>
            SPHERE,

            /// <summary>
            /// Consists of a ball of radius specified by the coocRadius field and the two dimensional disk is equivalent to a circle.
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
            /// This group uses standard co-occurrence matrix definition and computes Haralick features. 
            /// In this case the distance between the two pixels is given by their scalar value.
            /// </summary>
            DIRECTIONAL_COOCCURRENCE = 1 << 0,

            /// <summary>
            /// This group uses standard co-occurrence matrix definition and computes Haralick features. 
            /// In this case each directions are not considered and the distance between the two pixels is computed by specifying the radius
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
        /// Picks which distance map goes to outMapImage. CLASS_DISTANCE divides by N - 1, where N
        /// is the number of classes, so at least two classes are needed.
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
        /// Registers the native class. It may only be called from the static constructor, after
        /// classInitialized has been set.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }

            Module1.azow();
        }

        #endregion
        #region Private Data


        /// <summary>
        /// Written only by the static constructor; every constructor reads it to detect a broken
        /// initialisation order.
        /// </summary>
        private static bool classInitialized;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inTrainingImage;
        private IXLAVIK.Inventor.Fields.SoSFBitMask<SoSupervisedTextureClassificationProcessing2d.FeatureGroups> m_featureGroup;
        private IXLAVIK.Inventor.Fields.SoSFVec2i32 m_radiusRange;
        private IXLAVIK.Inventor.Fields.SoSFUInt32 m_radiusStep;
        private IXLAVIK.Inventor.Fields.SoSFUInt32 m_coocRadius;
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoSupervisedTextureClassificationProcessing2d.CoocTextonShapes> m_coocTextonShape;
        private IXLAVIK.Inventor.Fields.SoSFUInt32 m_coocTextonSize;
        private IXLAVIK.Inventor.Fields.SoSFDouble m_minSeparationPercentage;
        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outLabelImage;
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoSupervisedTextureClassificationProcessing2d.OutMapTypes> m_outMapType;
        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outMapImage;
        #endregion
    }
}
