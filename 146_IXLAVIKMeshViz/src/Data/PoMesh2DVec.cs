namespace IXLAVIK.MeshViz.Data
{
using System;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.SoDBP;
using IXLAVIK.Inventor.Details;
using IXLAVIK.Inventor.EXTENSIONS.Quarter;
using IXLAVIK.Inventor.EXTENSIONS.Winforms;
using IXLAVIK.Inventor.Exceptions;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.FieldsEngines;
using IXLAVIK.Inventor.InventorXT;
using IXLAVIK.Inventor.Manips;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Engines;
using static IXLAVIK.Inventor.Nodes.SoNode; // to avoid the two SoNode.CONTEXT_CATEGORY (Inventor and IXLAVIK.Inventor) types name. 

/// <summary>  
/// <para> 2D mesh display as two color oriented arrows attached to nodes. </para> 
/// This class displays a 2D mesh, in defining two arrows for each node: a start arrow and an end arrow. The arrows are rendered as simple geometry primitives such as cones, cylinders, chevrons or boxes. 
/// The size of the arrows can be proportional either to the start and end values of the component or its norm with respect to the maximum length component. The length of a component line connecting the two arrows can also be defined manually. It can be constant, in which case it cannot be inferior to a given value, or relative, as a proportion of the norm of the vector.  
/// When the geometric relation between two nodes is too small or too large, it is possible to specify the action to be taken: display a point (visualization default value) or no geometry. The length thresholds (minLength and maxLength) are considered after the computation of the length, so if the body length is defined by the vector norm (bodyLengthType = RELATIVE_LENGTH); the norm of each computed vector will be compared to the defined thresholds.  
/// The color of each arrow and line is not linked to the value of the dataset contrary to the case of other 2D meshes based on components which are managed by contouring and filled engines. The latter methods do not apply to PoMesh2DVec. Each arrow can be colored independently; so different coloring types and coloring values can be chosen:  
///  
/// - arrowColoringType = CONSTANT_COLOR : the arrow takes the diffuse color defined in the material list. With this coloring type, the element norm of the dataset is not necessary, 
/// - arrowColoringType = SCALAR_MAPPING_COLOR : the arrow takes its color from the transfer function attached to the PbColor, 
/// - arrowColoringType = MODULE_MAPPING_COLOR : the color is mapped on the transfer function range in mixing the components (x,y)-(z); it suits especially to linear elements with a norm, 
///  
/// In order to dimension both arrows and lines, it is possible to specify values which will be used as multiplying factors (startArrowHeightFactor and endArrowHeightFactor), to achieve appropriate heights. There is also a factor concerning the arrow radius for the startArrowRadiusFactor and the endArrowRadiusFactor; by default it is set to 0. So in this case, the arrow radius is computed from the bounding box diagonal size.  
/// By default the arrow height is relative to the body length (startArrowHeightType and endArrowHeightType = RELATIVE_HEIGHT), thus the arrow fits exactly inside the body based on the length (minLength, maxLength and bodyLengthType) thresholds to give as impression of continuity. If they are set to CONSTANT_HEIGHT; the arrow height is fixed to startArrowHeightFactor or endArrowHeightFactor value. Also note that if a component value is zero, the associated arrow height is zero as well; and the arrow disappears from the display. 
/// </summary>
    public class
        PoMesh2DVec: PoMesh2D
    {
        /// <summary>
        /// Backing fields for the display settings; the public properties expose these same field
        /// objects instead of copies, so a caller edits the node's settings through the returned
        /// field.
        /// </summary>
        SoSFInt32 m_density;
        /// <summary>
        /// Values for this field come from the EliminationStatusType enum nested in this class, so
        /// the enum and the field have to change together.
        /// </summary>
        SoSFEnum<EliminationStatusType> m_eliminationStatus; // with templated type reference to enum type nested to current wrapper class 
        SoSFFloat m_minLength;
        SoSFFloat m_maxLength;
        SoSFEnum<BodyShapes> m_bodyShape; // with templated type reference to enum type nested to current wrapper class 
        SoSFEnum<BodyLengthTypes> m_bodyLengthType; // with templated type reference to enum type nested to current wrapper class 
        SoSFFloat m_bodyLengthFactor;
        SoSFEnum<BodyRadiusTypes> m_bodyRadiusType; // with templated type reference to enum type nested to current wrapper class 
        SoSFFloat m_bodyRadiusFactor;
        SoSFEnum<ArrowColoringTypes> m_bodyColoringType; // with templated type reference to enum type nested to current wrapper class 
        SoSFEnum<ArrowShapes> m_startArrowShape; // with templated type reference to enum type nested to current wrapper class 
        SoSFEnum<ArrowHeightTypes> m_startArrowHeightType; // with templated type reference to enum type nested to current wrapper class 
        SoSFFloat m_startArrowHeightFactor;
        SoSFFloat m_startArrowRadiusFactor;
        SoSFEnum<ArrowColoringTypes> m_startArrowColoringType; // with templated type reference to enum type nested to current wrapper class 
        SoSFEnum<ArrowShapes> m_endArrowShape; // with templated type reference to enum type nested to current wrapper class 
        SoSFEnum<ArrowHeightTypes> m_endArrowHeightType; // with templated type reference to enum type nested to current wrapper class 
        SoSFFloat m_endArrowHeightFactor;
        SoSFFloat m_endArrowRadiusFactor;
        SoSFEnum<ArrowColoringTypes> m_endArrowColoringType; // with templated type reference to enum type nested to current wrapper class 


        /// <summary>
        /// Every accessor below first checks HasDispose. Once the wrapper is disposed, reading any
        /// setting throws ObjectDisposedException and never returns a field tied to a released
        /// native object.
        /// </summary>
        public SoSFInt32 density
        {
            get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_density; }
        }
        public SoSFEnum<EliminationStatusType> eliminationStatus
        {
            get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_eliminationStatus; }
        }
        public SoSFFloat minLength
        {
            get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_minLength; }
        }
        public SoSFFloat maxLength
        {
            get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_maxLength; }
        }
        public SoSFEnum<BodyShapes> bodyShape
        {
            get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_bodyShape; }
        }
        /// <summary>
        /// Together with bodyLengthFactor this sets how long each body is. A changed length can
        /// move a vector across the minLength or maxLength threshold.
        /// </summary>
        public SoSFEnum<BodyLengthTypes> bodyLengthType
        {
            get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_bodyLengthType; }
        }
        /// <summary>
        /// In RELATIVE_LENGTH mode this multiplies each vector's norm, so a norm of 2 with a factor
        /// of 0.5 gives a length of 1. In CONSTANT_LENGTH mode it is the length itself.
        /// </summary>
        public SoSFFloat bodyLengthFactor
        {
            get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_bodyLengthFactor; }
        }
        public SoSFEnum<BodyRadiusTypes> bodyRadiusType
        {
            get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_bodyRadiusType; }
        }
        public SoSFFloat bodyRadiusFactor
        {
            get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_bodyRadiusFactor; }
        }
        public SoSFEnum<ArrowColoringTypes> bodyColoringType
        {
            get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_bodyColoringType; }
        }
        public SoSFEnum<ArrowShapes> startArrowShape
        {
            get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_startArrowShape; }
        }
        public SoSFEnum<ArrowHeightTypes> startArrowHeightType
        {
            get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_startArrowHeightType; }
        }
        /// <summary>
        /// With RELATIVE_HEIGHT this scales the arrow to the body length. With CONSTANT_HEIGHT it
        /// is the arrow height itself.
        /// </summary>
        public SoSFFloat startArrowHeightFactor
        {
            get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_startArrowHeightFactor; }
        }
        /// <summary>
        /// At the default of 0 the arrow radius is taken from the bounding box diagonal and not
        /// from this factor.
        /// </summary>
        public SoSFFloat startArrowRadiusFactor
        {
            get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_startArrowRadiusFactor; }
        }
        public SoSFEnum<ArrowColoringTypes> startArrowColoringType
        {
            get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_startArrowColoringType; }
        }
        public SoSFEnum<ArrowShapes> endArrowShape
        {
            get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_endArrowShape; }
        }
        public SoSFEnum<ArrowHeightTypes> endArrowHeightType
        {
            get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_endArrowHeightType; }
        }
        public SoSFFloat endArrowHeightFactor
        {
            get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_endArrowHeightFactor; }
        }
        public SoSFFloat endArrowRadiusFactor
        {
            get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_endArrowRadiusFactor; }
        }
        public SoSFEnum<ArrowColoringTypes> endArrowColoringType
        {
            get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_endArrowColoringType; }
        }

        /// The C++ constructor was converted in this C# constructor from the unmanaged heap.
        protected internal unsafe PoMesh2DVec(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.NONE) {
            // Set only after every step of the constructor has finished. If any step throws, the
            // finally block sees false and disposes the partly built wrapper.
            bool success = false;
            try {
                // Setting native and native counterpart management fields
                {
                    global::PoMesh2DVec* unmanagedPtrCasted;
                    IntPtr unmanagedHandle;


                    unmanagedPtrCasted = (global::PoMesh2DVec*)obj;
                    unmanagedHandle = new IntPtr(unmanagedPtrCasted);
                    // Binds this wrapper to the native object it was built around. The handle has
                    // to be set before InitializeManagedFields, which needs the native object.
                    SetUnmanagedHandle(unmanagedHandle, true);
                    // Marks the wrapper as one the native side may keep strongly referenced, so it
                    // is not left to collection while native code still holds it.
                    CandidateForStrongReference = true;
                }
                InitializeManagedFields();
                success = true;
            }
            finally {
                if (success == false)
                    Dispose(true);
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            m_density = new SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "density")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_eliminationStatus = new SoSFEnum<EliminationStatusType>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "eliminationStatus")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_minLength = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "minLength")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_maxLength = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "maxLength")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_bodyShape = new SoSFEnum<BodyShapes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "bodyShape")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_bodyLengthType = new SoSFEnum<BodyLengthTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "bodyLengthType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_bodyLengthFactor = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "bodyLengthFactor")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_bodyRadiusType = new SoSFEnum<BodyRadiusTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "bodyRadiusType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_bodyRadiusFactor = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "bodyRadiusFactor")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_bodyColoringType = new SoSFEnum<ArrowColoringTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "bodyColoringType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_startArrowShape = new SoSFEnum<ArrowShapes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "startArrowShape")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_startArrowHeightType = new SoSFEnum<ArrowHeightTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "startArrowHeightType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_startArrowHeightFactor = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "startArrowHeightFactor")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_startArrowRadiusFactor = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "startArrowRadiusFactor")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_startArrowColoringType = new SoSFEnum<ArrowColoringTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "startArrowColoringType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_endArrowShape = new SoSFEnum<ArrowShapes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "endArrowShape")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_endArrowHeightType = new SoSFEnum<ArrowHeightTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "endArrowHeightType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_endArrowHeightFactor = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "endArrowHeightFactor")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_endArrowRadiusFactor = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "endArrowRadiusFactor")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_endArrowColoringType = new SoSFEnum<ArrowColoringTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "endArrowColoringType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        public unsafe PoMesh2DVec() : this(new System.IntPtr(global::Module1.NewNativeObject("PoMesh2DVec")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }


        /// The C++ constructor was converted in this C# constructor from the stack or the managed heap.
        protected internal PoMesh2DVec(SoNetBase.ConstructorCommand c)
            : base(c) {
        }


        /// Static method to get node kit class catalog defined for this class.
        public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
        {
            // To ensure the static constructor has been called to initializes IxlavikWrapper class before calling this method from the native side.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);

            global::SoNodekitCatalog* resultPtr;


            // The native side returns the catalog shared by this class. A null result is handed
            // back to the caller as null and no wrapper is made for it.
            resultPtr = Module1.rtt();
            if (resultPtr == null)
                return null;
            else {
                IntPtr unmanagedResult;


                unmanagedResult = new IntPtr(resultPtr);
                // Gives back the managed instance for this native pointer through the shared
                // SoNetBase lookup.
                return SoNetBase.GetInstance<SoNodekitCatalog>(unmanagedResult);
            }
        }

        
        /// The list of possible components (nested enum):
        public enum ArrowColoringTypes : int {
            /// Constant color using the diffuse color within the material list.
            CONSTANT_COLOR = 0,
            /// Color mapping using the norm.
            MODULE_MAPPING_COLOR = 1,
            /// Color mapping using the value.
            SCALAR_MAPPING_COLOR = 2
        }
        
        /// The list of possible components (nested enum):
        public enum ArrowHeightTypes : int {
            /// Constant height equal to <code xmlns:dox="http://www.doxygen.org/XML/1.15.0/index" xml:space="preserve">startArrowHeightFactor</code> or <code xmlns:dox="http://www.doxygen.org/XML/1.15.0/index" xml:space="preserve">endArrowHeightFactor</code>.
            CONSTANT_HEIGHT = 0,
            /// Height relative to the body length.
            RELATIVE_HEIGHT = 1
        }
        
        /// The list of possible components (nested enum):
        public enum ArrowShapes : int {
            /// No shape displayed.
            NO_SHAPE = 0,
            /// Geometry POINT; for 2D meshes only.
            POINT = 1,
            /// Geometry CHEVRON; for 2D meshes only.
            CHEVRON = 2,
            /// Geometry TRIANGLE; for 2D meshes only.
            TRIANGLE = 3,
            /// Geometry RECTANGLE; for 2D meshes only.
            RECTANGLE = 4,
            /// Geometry CONE.
            CONE = 5,
            /// Geometry BOX.
            BOX = 6,
            /// Geometry SPHERE.
            SPHERE = 7,
            /// Oriented chevron.
            INDIRECT_CHEVRON = 8,
            /// Oriented triangle.
            INDIRECT_TRIANGLE = 9,
            /// Oriented cone.
            INDIRECT_CONE = 10
        }
        
        /// The list of possible components (nested enum):
        public enum BodyLengthTypes : int {
            /// Constant length equal to the <code xmlns:dox="http://www.doxygen.org/XML/1.15.0/index" xml:space="preserve">bodyLengthFactor</code> attribute value.
            CONSTANT_LENGTH = 0,
            /// Length relative to the vectorial norm of each vector and using the <code xmlns:dox="http://www.doxygen.org/XML/1.15.0/index" xml:space="preserve">bodyLengthFactor</code> attribute value as a multiplying factor.
            RELATIVE_LENGTH = 1
        }
        
        /// The list of possible components (nested enum):
        public enum BodyRadiusTypes : int {
            /// Constant radius equal to the <code xmlns:dox="http://www.doxygen.org/XML/1.15.0/index" xml:space="preserve">bodyRadiusFactor</code> attribute value.
            CONSTANT_RADIUS = 0,
            /// Radius relative to the vectorial norm of each vector and using the <code xmlns:dox="http://www.doxygen.org/XML/1.15.0/index" xml:space="preserve">bodyRadiusFactor</code> attribute value as a multiplying factor.
            RELATIVE_RADIUS = 1
        }
        
        /// The list of possible components (nested enum):
        public enum BodyShapes : int {
            /// No body displayed.
            NO_BODY = 0,
            /// Geometry LINE.
            LINE = 1,
            /// Geometry CYLINDER.
            CYLINDER = 2
        }
        
        /// The list of possible components (nested enum):
        public enum EliminationStatusType : int {
            /// Arrows are drawn without any constraint.
            NONE = 0,
            /// Overrides the warning thresholds. Only for vectorial norms inferior to the <code xmlns:dox="http://www.doxygen.org/XML/1.15.0/index" xml:space="preserve">minLength</code> attribute value.
            TOO_SMALL = 1,
            /// Overrides the warning thresholds. Only for vectorial norms superior to the <code xmlns:dox="http://www.doxygen.org/XML/1.15.0/index" xml:space="preserve">maxLength</code> attribute value.
            TOO_LONG = 2,
            /// Overrides the warning thresholds. Combination of the <code xmlns:dox="http://www.doxygen.org/XML/1.15.0/index" xml:space="preserve">TOO_SMALL</code>- and <code xmlns:dox="http://www.doxygen.org/XML/1.15.0/index" xml:space="preserve">TOO_LONG</code>-arrow definitions.
            TOO_SMALL_OR_LONG = 3
        }

    }
}
