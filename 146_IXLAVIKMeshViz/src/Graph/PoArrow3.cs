/*
 * Wraps a native node created under the name PoArrow3, the 3D counterpart of PoArrow, whose point
 * field holds 3D vectors. It exposes pattern width, pattern height, start and end PatternTypes,
 * and the point list as managed field wrappers. Public constructors call CommonConstructor to
 * create the native object, bind the wrappers and write the starting values, then bind the
 * wrappers again. The protected pointer constructor adopts an existing native object and writes
 * nothing. All five properties throw ObjectDisposedException after disposal, and a failing
 * constructor disposes the partial object.
 */
namespace IXLAVIK.MeshViz.Graph
{
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.VectorMath;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Details;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.EngineOutputs;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Engines.DynamicEngines;
using IXLAVIK.Inventor.Engines.StaticEngines;
using IXLAVIK.Inventor.Exceptions;
using IXLAVIK.Inventor.Exceptions.Nodes;
using IXLAVIK.Visualization;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.CAE.Visualization;

    public partial class PoArrow3 : PoGraphMaster
    {
        /// <summary>
        /// Width wrapper. Constructors without a width argument write 0.05 into it.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private SoSFFloat m_patternWidth;

        [Category("OpenInventorMeshViz")]
        [DisplayName("PatternWidth")]
        [Description("This field is a SoSFFloat.")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public SoSFFloat patternWidth
        {
            // Throws once HasDispose is set, and otherwise returns the current wrapper. That
            // wrapper is null if only the command constructor ran.
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_patternWidth;
            }
        }

        /// <summary>
        /// Height wrapper. No public constructor takes a height, so every one of them writes 0.03.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private SoSFFloat m_patternHeight;

        [Category("OpenInventorMeshViz")]
        [DisplayName("PatternHeight")]
        [Description("This field is a SoSFFloat.")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public SoSFFloat patternHeight
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_patternHeight;
            }
        }

        /// <summary>
        /// Set to NO_PATTERN by the constructors that have no endType parameter.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private SoSFEnum<PatternTypes> m_endPatternType;

        [Category("OpenInventorMeshViz")]
        [DisplayName("EndPatternType")]
        [Description("This field is a SoSFEnum.")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public SoSFEnum<PatternTypes> endPatternType
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_endPatternType;
            }
        }

        /// <summary>
        /// Holds 3D vectors, unlike PoArrow's 2D list. It is filled from index 0 by
        /// CommonConstructor when the array is non-null.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private SoMFVec3f m_point;

        [Category("OpenInventorMeshViz")]
        [DisplayName("Point")]
        [Description("This field is a SoMFVec3f.")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public SoMFVec3f point
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_point;
            }
        }

        /// <summary>
        /// Only the points-only constructor writes NO_PATTERN here; every other public constructor
        /// copies the caller's startType.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private SoSFEnum<PatternTypes> m_startPatternType;

        [Category("OpenInventorMeshViz")]
        [DisplayName("StartPatternType")]
        [Description("This field is a SoSFEnum.")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public SoSFEnum<PatternTypes> startPatternType
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_startPatternType;
            }
        }

        /// <summary>
        /// A separate nested type from PoArrow.PatternTypes, even though the names and values
        /// match, so the two cannot be mixed without a cast.
        /// </summary>
        public enum PatternTypes
        {
            NO_PATTERN = 0,
            DIRECT_TRIANGLE = 1,
            INDIRECT_TRIANGLE = 2,
            RECTANGLE = 3
        }

        /// <summary>
        /// Both patterns come from the caller, with the default sizes 0.05 and 0.03. The success
        /// flag is set only after both steps finish, so any exception leads to Dispose(true) in the
        /// finally block.
        /// </summary>
        public PoArrow3(SbVec3f[] _point, PatternTypes startType, PatternTypes endType) : base(SoNetBase.ConstructorCommand.SO_NETBASE_CONSTRUCTOR)
        {
            bool constructorSucceed = false;

            try
            {
                CommonConstructor(_point, startType, endType, 0.05f, 0.03f);
                InitializeManagedFields();
                constructorSucceed = true;
            }
            finally
            {
                if (!constructorSucceed)
                {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// endPatternType becomes NO_PATTERN.
        /// </summary>
        public PoArrow3(SbVec3f[] _point, PatternTypes startType) : base(SoNetBase.ConstructorCommand.SO_NETBASE_CONSTRUCTOR)
        {
            bool constructorSucceed = false;

            try
            {
                CommonConstructor(_point, startType, PatternTypes.NO_PATTERN, 0.05f, 0.03f);
                InitializeManagedFields();
                constructorSucceed = true;
            }
            finally
            {
                if (!constructorSucceed)
                {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// A caller width of 0.2 yields patternWidth 0.2 and patternHeight 0.03.
        /// </summary>
        public PoArrow3(SbVec3f[] _point, PatternTypes startType, PatternTypes endType, float _patternWidth) : base(SoNetBase.ConstructorCommand.SO_NETBASE_CONSTRUCTOR)
        {
            bool constructorSucceed = false;

            try
            {
                CommonConstructor(_point, startType, endType, _patternWidth, 0.03f);
                InitializeManagedFields();
                constructorSucceed = true;
            }
            finally
            {
                if (!constructorSucceed)
                {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Both ends get NO_PATTERN. With a null array the point field is not written at all.
        /// </summary>
        public PoArrow3(SbVec3f[] _point) : base(SoNetBase.ConstructorCommand.SO_NETBASE_CONSTRUCTOR)
        {
            bool constructorSucceed = false;

            try
            {
                CommonConstructor(_point, PatternTypes.NO_PATTERN, PatternTypes.NO_PATTERN, 0.05f, 0.03f);
                InitializeManagedFields();
                constructorSucceed = true;
            }
            finally
            {
                if (!constructorSucceed)
                {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Passes the command straight to the base. No native object is created and the wrappers
        /// remain null.
        /// </summary>
        protected internal PoArrow3(SoNetBase.ConstructorCommand c) : base(c)
        {

        }

        /// <summary>
        /// Adopts obj as the unmanaged handle and binds the five wrappers to it. The field values
        /// are left exactly as the native object holds them.
        /// </summary>
        protected internal unsafe PoArrow3(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.SO_NETBASE_CONSTRUCTOR)
        {
            bool constructorSucceed = false;

            try
            {
                unsafe
                {
                    global::PoArrow3* ptr;
                    ptr = (global::PoArrow3*)obj.ToPointer();
                    SetUnmanagedHandle(new IntPtr(ptr), true);
                    CandidateForStrongReference = true;
                }

                InitializeManagedFields();
                constructorSucceed = true;
            }
            finally
            {
                if (!constructorSucceed)
                {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Makes the native node and gives its fields the values the constructor received.
        /// </summary>
        private unsafe void CommonConstructor(SbVec3f[] _point, PatternTypes _startType, PatternTypes _endType, float _patternWidth, float _patternHeight)
        {
            // The handle is set before anything else, because InitializeManagedFields reads
            // UnmanagedHandle.
            SetUnmanagedHandle(new System.IntPtr(global::Module1.NewNativeObject("PoArrow3")), true);
            // The wrappers must exist before the Value writes below, or the property getters would
            // return null.
            InitializeManagedFields();
            // Skipping null keeps the native object's own point list instead of clearing it.
            if (_point != null) point.SetValues(0, _point);
            startPatternType.Value = _startType;
            endPatternType.Value = _endType;
            patternWidth.Value = _patternWidth;
            patternHeight.Value = _patternHeight;
        }

        /// <summary>
        /// Hides the inherited method with new, so it runs only when called through PoArrow3; the
        /// constructors here call it explicitly. Each field is requested by name on the current
        /// handle and wrapped, and the base wrappers are bound last.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_patternWidth = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "patternWidth")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_patternHeight = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "patternHeight")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_endPatternType = new SoSFEnum<PatternTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "endPatternType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_point = new SoMFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "point")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_startPatternType = new SoSFEnum<PatternTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "startPatternType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Static lookup of the native class catalog. It returns null if the native side returns
        /// none; otherwise it wraps the pointer through GetInstance.
        /// </summary>
        public new static unsafe SoNodekitCatalog GetClassNodekitCatalog()
        {
            // Runs the static constructor of SoNetBase first, so the library's static setup
            // happens before the native call.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            global::SoNodekitCatalog* returnPtr = ExtLib.PoArrow3_getClassNodekitCatalog();

            if (returnPtr == null)
            {
                return null;
            }

            IntPtr handle = new IntPtr(returnPtr);
            return GetInstance<SoNodekitCatalog>(handle);
        }
    }
}
