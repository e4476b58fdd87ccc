/*
 * Wraps a native predefined data measure, a SoDataMeasure with one enum field that selects a
 * catalogued measure. The public constructor creates the native object by type name, adopts it
 * through the pointer constructor (which wraps the field by name) and then stores the chosen
 * measure. GetName is static and turns a measure value into its native name. It forces SoNetBase's
 * static constructor first because no instance may exist yet. The PredefinedMeasures values are
 * cast straight to the native enum, so their numbers must stay in step with the native side.
 */
namespace IXLAVIK.ImageViz.Nodes.Measures {
    public partial class SoDataMeasurePredefined : SoDataMeasure {
        /// <summary>
        /// Single enum field holding a PredefinedMeasures value, created in
        /// InitializeManagedFields.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoDataMeasurePredefined.PredefinedMeasures> m_predefinedMeasure;

        /// <summary>
        /// Throws ObjectDisposedException after disposal. Otherwise it returns the same wrapper on
        /// every read.
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFEnum<SoDataMeasurePredefined.PredefinedMeasures> predefinedMeasure {
            get {
                if (base.HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFEnum<SoDataMeasurePredefined.PredefinedMeasures> field = this.m_predefinedMeasure;
                return field;
            }
        }

        /// <summary>
        /// Managed-only construction through the base. It adopts no native object and builds no
        /// field wrapper.
        /// </summary>
        protected internal SoDataMeasurePredefined(IXLAVIK.Inventor.SoNetBase.ConstructorCommand command) : 
                base(command) {
        }
        
        /// <summary>
        /// Adopts the native object obj points to. The base always gets ConstructorCommand.Managed
        /// whatever command is given.
        /// </summary>
        protected internal unsafe SoDataMeasurePredefined(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand command) : 
                base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Managed) {
            bool succeeded = false;
            try {
                void* pointer = obj.ToPointer();
                global::SoDataMeasurePredefined* nativeObject = ((global::SoDataMeasurePredefined*)(pointer));
                System.IntPtr handle = new System.IntPtr(((void*)(nativeObject)));
                // Set before InitializeManagedFields, whose field lookup dereferences
                // UnmanagedHandle.
                base.SetUnmanagedHandle(handle, true);
                this.InitializeManagedFields();
                succeeded = true;
            }
            finally {
                // Runs only when a step above threw. The partly built object is disposed and the
                // exception still reaches the caller.
                if ((succeeded == false)) {
                    this.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Declared new, so only this class's pointer constructor runs it. It wraps
        /// predefinedMeasure and then chains to the base.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            // The name must match the native field name. The returned field address becomes the
            // wrapper's handle.
            m_predefinedMeasure = new IXLAVIK.Inventor.Fields.SoSFEnum<SoDataMeasurePredefined.PredefinedMeasures>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "predefinedMeasure")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// The catalogued measure given.
        /// </summary>
        public unsafe SoDataMeasurePredefined(SoDataMeasurePredefined.PredefinedMeasures measure) : this(new System.IntPtr(global::Module1.NewNativeObject("SoDataMeasurePredefined")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) {
            // This works because the chained constructor has already wrapped the field. For
            // example, new SoDataMeasurePredefined(PredefinedMeasures.AREA_2D) creates the native
            // object, wraps predefinedMeasure, and then stores 2.
            this.m_predefinedMeasure.Value = measure;
        }
        
        /// <summary>
        /// Takes no instance, so it forces SoNetBase's static constructor before calling native
        /// code.
        /// </summary>
        public static unsafe string GetName(SoDataMeasurePredefined.PredefinedMeasures measureEnum) {
            string name = null;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            // The managed value is cast to the native PredefinedMeasure by number. The native text
            // returned is copied into a new managed string up to its terminating null.
            name = new string(Module1.bbno(Module1.bbns(((global::SoDataMeasurePredefined.PredefinedMeasure)(measureEnum)))));
            string result = name;
            return result;
        }

        /// <summary>
        /// One contiguous run of values from 0 to 183. GetName and the predefinedMeasure field pass
        /// them to native code by number, so inserting or reordering members changes which native
        /// measure each number selects.
        /// </summary>
        public enum PredefinedMeasures {
            
            /// <summary>
            /// Zero, and so the default of an unset PredefinedMeasures variable.
            /// </summary>
            UNDEFINED = 0,
            
            ANISOTROPY = 1,
            
            AREA_2D = 2,
            
            AREA_3D = 3,
            
            VOLUME_FRACTION = 4,
            
            /// <summary>
            /// Per-axis results are separate members, one each for X, Y and Z, rather than one
            /// vector-valued measure.
            /// </summary>
            BARYCENTERX = 5,
            
            BARYCENTERY = 6,
            
            BARYCENTERZ = 7,
            
            MOMENT2X = 8,
            
            MOMENT2Y = 9,
            
            MOMENT2Z = 10,
            
            MOMENTXY = 11,
            
            MOMENTXZ = 12,
            
            MOMENTYZ = 13,
            
            BORDER_VOXEL_COUNT = 14,
            
            BOUNDING_BOX_DX = 15,
            
            BOUNDING_BOX_DY = 16,
            
            BOUNDING_BOX_DZ = 17,
            
            BOUNDING_BOX_OX = 18,
            
            BOUNDING_BOX_OY = 19,
            
            BOUNDING_BOX_OZ = 20,
            
            SMOOTH_CIRCLE_DIFFERENCE_2D = 21,
            
            CONVEX_AREA_2D = 22,
            
            CONVEX_PERIMETER_2D = 23,
            
            CROFTON_PERIMETER_2D = 24,
            
            NEIGHBOR_DISTANCE_2D = 25,
            
            /// <summary>
            /// The third eigenvalue and every Z or third-vector component carry the _3D suffix; the
            /// first two eigenvalues and their X and Y components do not.
            /// </summary>
            EIGEN_VALUE1 = 26,
            
            EIGEN_VALUE2 = 27,
            
            EIGEN_VALUE3_3D = 28,
            
            EIGEN_VECTOR1X = 29,
            
            EIGEN_VECTOR1Y = 30,
            
            EIGEN_VECTOR1Z_3D = 31,
            
            EIGEN_VECTOR2X = 32,
            
            EIGEN_VECTOR2Y = 33,
            
            EIGEN_VECTOR2Z_3D = 34,
            
            EIGEN_VECTOR3X_3D = 35,
            
            EIGEN_VECTOR3Y_3D = 36,
            
            EIGEN_VECTOR3Z_3D = 37,
            
            ENCLOSING_ELLIPSE_DIFFERENCE_2D = 38,
            
            ELONGATION = 39,
            
            ENCLOSING_CIRCLE_DIFFERENCE_2D = 40,
            
            EQUIVALENT_DIAMETER = 41,
            
            EULER_2D = 42,
            
            EULER_3D = 43,
            
            ECCENTRICITY_2D = 44,
            
            EXTENT_MAX1 = 45,
            
            EXTENT_MAX2 = 46,
            
            EXTENT_MAX3_3D = 47,
            
            EXTENT_MIN1 = 48,
            
            EXTENT_MIN2 = 49,
            
            EXTENT_MIN3_3D = 50,
            
            /// <summary>
            /// The 2D Feret family covers a diameter, the input and output point coordinates, and a
            /// ratio. The ratio also has a 3D member.
            /// </summary>
            FERET_DIAMETER_2D = 51,
            
            FERET_INPUTX_2D = 52,
            
            FERET_INPUTY_2D = 53,
            
            FERET_OUTPUTX_2D = 54,
            
            FERET_OUTPUTY_2D = 55,
            
            FERET_DIAMETER_RATIO_2D = 56,
            
            FERET_DIAMETER_RATIO_3D = 57,
            
            FIRST_POINTX = 58,
            
            FIRST_POINTY = 59,
            
            FIRST_POINTZ = 60,
            
            FLATNESS_3D = 61,
            
            GRAY_BARYCENTERX = 62,
            
            GRAY_BARYCENTERY = 63,
            
            GRAY_BARYCENTERZ = 64,
            
            HISTOGRAM_KURTOSIS = 65,
            
            HISTOGRAM_MEAN = 66,
            
            HISTOGRAM_PEAK = 67,
            
            /// <summary>
            /// Fixed quantiles at 10, 25, 50, 75 and 90 are followed by six numbered members, R1 to
            /// R6.
            /// </summary>
            HISTOGRAM_QUANTILE10 = 68,
            
            HISTOGRAM_QUANTILE25 = 69,
            
            HISTOGRAM_QUANTILE50 = 70,
            
            HISTOGRAM_QUANTILE75 = 71,
            
            HISTOGRAM_QUANTILE90 = 72,
            
            HISTOGRAM_QUANTILER1 = 73,
            
            HISTOGRAM_QUANTILER2 = 74,
            
            HISTOGRAM_QUANTILER3 = 75,
            
            HISTOGRAM_QUANTILER4 = 76,
            
            HISTOGRAM_QUANTILER5 = 77,
            
            HISTOGRAM_QUANTILER6 = 78,
            
            HISTOGRAM_SKEWNESS = 79,
            
            HISTOGRAM_STDDEV = 80,
            
            HISTOGRAM_VARIANCE = 81,
            
            INSIDE_LENGTH_2D = 82,
            
            LENGTH_2D = 83,
            
            LENGTH_3D = 84,
            
            LENGTH_ORIENTATION_PHI_3D = 85,
            
            LENGTH_ORIENTATION_THETA_3D = 86,
            
            LENGTH_ORIENTATION_2D = 87,
            
            INTENSITY_MAJORITY = 88,
            
            INTENSITY_MAXIMUM = 89,
            
            INTENSITY_MEAN = 90,
            
            INTENSITY_MEDIAN = 91,
            
            INTENSITY_MINIMUM = 92,
            
            HOLES_COUNT_2D = 93,
            
            ORIENTATION_2D = 94,
            
            ORIENTATION2_PHI_3D = 95,
            
            ORIENTATION2_THETA_3D = 96,
            
            ORIENTATION1_PHI_3D = 97,
            
            ORIENTATION1_THETA_3D = 98,
            
            BOUNDARY_VOXEL_COUNT = 99,
            
            RUGOSITY_2D = 100,
            
            POLYGONE_AREA_2D = 101,
            
            RECTANGLE_CENTERX_2D = 102,
            
            RECTANGLE_CENTERY_2D = 103,
            
            RECTANGLE_LENGTH_2D = 104,
            
            RECTANGLE_ORIENTATION_2D = 105,
            
            RECTANGLE_WIDTH_2D = 106,
            
            SEGMENT_HOLES_COUNT_2D = 107,
            
            POLYGONE_PERIMETER_2D = 108,
            
            SHAPE_FACTOR_AP_2D = 109,
            
            SHAPE_FACTOR_VA_3D = 110,
            
            INTENSITY_STANDARD_DEVIATION = 111,
            
            SYMMETRY_2D = 112,
            
            INTENSITY_INTEGRAL = 113,
            
            SQUARE_INTENSITY_INTEGRAL = 114,
            
            VOLUME_3D = 115,
            
            VOXEL_FACE_AREA_3D = 116,
            
            WIDTH_2D = 117,
            
            WIDTH_3D = 118,
            
            WIDTH_ORIENTATION_PHI_3D = 119,
            
            WIDTH_ORIENTATION_THETA_3D = 120,
            
            WIDTH_ORIENTATION_2D = 121,
            
            BREADTH_3D = 122,
            
            BREADTH_ORIENTATION_PHI_3D = 123,
            
            BREADTH_ORIENTATION_THETA_3D = 124,
            
            THICKNESS_3D = 125,
            
            THICKNESS_ORIENTATION_PHI_3D = 126,
            
            THICKNESS_ORIENTATION_THETA_3D = 127,
            
            /// <summary>
            /// From 128 on, GRAY_ members repeat the anisotropy, eigen, elongation, extent,
            /// flatness and moment members that appear earlier without the prefix.
            /// </summary>
            GRAY_ANISOTROPY = 128,
            
            GRAY_EIGEN_VALUE1 = 129,
            
            GRAY_EIGEN_VALUE2 = 130,
            
            GRAY_EIGEN_VALUE3_3D = 131,
            
            GRAY_EIGEN_VECTOR1X = 132,
            
            GRAY_EIGEN_VECTOR1Y = 133,
            
            GRAY_EIGEN_VECTOR1Z_3D = 134,
            
            GRAY_EIGEN_VECTOR2X = 135,
            
            GRAY_EIGEN_VECTOR2Y = 136,
            
            GRAY_EIGEN_VECTOR2Z_3D = 137,
            
            GRAY_EIGEN_VECTOR3X_3D = 138,
            
            GRAY_EIGEN_VECTOR3Y_3D = 139,
            
            GRAY_EIGEN_VECTOR3Z_3D = 140,
            
            GRAY_ELONGATION = 141,
            
            GRAY_EXTENT_MAX1 = 142,
            
            GRAY_EXTENT_MAX2 = 143,
            
            GRAY_EXTENT_MAX3_3D = 144,
            
            GRAY_EXTENT_MIN1 = 145,
            
            GRAY_EXTENT_MIN2 = 146,
            
            GRAY_EXTENT_MIN3_3D = 147,
            
            GRAY_FLATNESS_3D = 148,
            
            GRAY_MOMENT2X = 149,
            
            GRAY_MOMENT2Y = 150,
            
            GRAY_MOMENT2Z = 151,
            
            GRAY_MOMENTXY = 152,
            
            GRAY_MOMENTXZ = 153,
            
            GRAY_MOMENTYZ = 154,
            
            INTENSITY_COUNT = 155,
            
            NEIGHBOR_COUNT = 156,
            
            /// <summary>
            /// Values 157 to 180 give input and output X, Y and Z for length, width, breadth and
            /// thickness in 3D, six members per measure.
            /// </summary>
            LENGTH_INPUT_X_3D = 157,
            
            LENGTH_INPUT_Y_3D = 158,
            
            LENGTH_INPUT_Z_3D = 159,
            
            LENGTH_OUTPUT_X_3D = 160,
            
            LENGTH_OUTPUT_Y_3D = 161,
            
            LENGTH_OUTPUT_Z_3D = 162,
            
            WIDTH_INPUT_X_3D = 163,
            
            WIDTH_INPUT_Y_3D = 164,
            
            WIDTH_INPUT_Z_3D = 165,
            
            WIDTH_OUTPUT_X_3D = 166,
            
            WIDTH_OUTPUT_Y_3D = 167,
            
            WIDTH_OUTPUT_Z_3D = 168,
            
            BREADTH_INPUT_X_3D = 169,
            
            BREADTH_INPUT_Y_3D = 170,
            
            BREADTH_INPUT_Z_3D = 171,
            
            BREADTH_OUTPUT_X_3D = 172,
            
            BREADTH_OUTPUT_Y_3D = 173,
            
            BREADTH_OUTPUT_Z_3D = 174,
            
            THICKNESS_INPUT_X_3D = 175,
            
            THICKNESS_INPUT_Y_3D = 176,
            
            THICKNESS_INPUT_Z_3D = 177,
            
            THICKNESS_OUTPUT_X_3D = 178,
            
            THICKNESS_OUTPUT_Y_3D = 179,
            
            THICKNESS_OUTPUT_Z_3D = 180,
            
            /// <summary>
            /// VOXEL_COUNT is 181, placed after the 3D input and output members rather than beside
            /// the other count members.
            /// </summary>
            VOXEL_COUNT = 181,
            
            INSIDE_CENTER_X_2D = 182,
            
            /// <summary>
            /// 183, the highest value. GetName only reaches native code for values the cast can
            /// map.
            /// </summary>
            INSIDE_CENTER_Y_2D = 183,
        }
    }
}
