/*
 * Wraps a native node created under the name PoArrow and exposes five of its named fields as
 * managed wrappers: two floats, two PatternTypes enums and a list of 2D vectors. The public
 * constructors go through CommonConstructor, which creates the native object, binds the wrappers
 * through InitializeManagedFields and then writes the starting values. The protected pointer
 * constructor binds the same wrappers over an existing native object instead. Every field property
 * throws once HasDispose is set, and a constructor that fails disposes the half-built object in
 * its finally block.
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

    public partial class PoArrow : PoGraphMaster
    {
        /// <summary>
        /// Backing wrapper for the native patternWidth field. It stays null until
        /// InitializeManagedFields runs, and it is hidden from debugger variable windows.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private SoSFFloat m_patternWidth;

        /// <summary>
        /// These attributes only shape how a property grid shows the field: it is grouped under one
        /// category and can be expanded so its own members can be edited.
        /// </summary>
        [Category("OpenInventorMeshViz")]
        [DisplayName("PatternWidth")]
        [Description("This field is a SoSFFloat.")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public SoSFFloat patternWidth
        {
            // Disposal is checked first, so a wrapper is never handed out after dispose. Otherwise
            // it returns whatever InitializeManagedFields last assigned, which is null for an
            // object built by the command-only constructor.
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
        /// Every public constructor writes 0.03 here, because none of them takes a height argument.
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
        /// Constructors that take no endType write PatternTypes.NO_PATTERN here.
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
        /// Multi-valued wrapper. CommonConstructor fills it from the caller's array, starting at
        /// index 0.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private SoMFVec2f m_point;

        [Category("OpenInventorMeshViz")]
        [DisplayName("Point")]
        [Description("This field is a SoMFVec2f.")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public SoMFVec2f point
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
        /// NO_PATTERN (0) is the value the shorter constructors pass for an end the caller does not
        /// name.
        /// </summary>
        public enum PatternTypes
        {
            NO_PATTERN = 0,
            DIRECT_TRIANGLE = 1,
            INDIRECT_TRIANGLE = 2,
            RECTANGLE = 3
        }

        /// <summary>
        /// The caller picks both end patterns, while width and height take 0.05 and 0.03. If any
        /// step throws, the flag stays false and the finally block disposes the object before the
        /// exception leaves the constructor.
        /// </summary>
        public PoArrow(SbVec2f[] _point, PatternTypes startType, PatternTypes endType) : base(SoNetBase.ConstructorCommand.SO_NETBASE_CONSTRUCTOR)
        {
            bool constructorSucceed = false;

            try
            {
                // CommonConstructor has already bound the wrappers once. This call assigns five
                // new wrappers over the same handle.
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
        /// Here the caller sets the width, but the height still defaults: passing 0.1 gives
        /// patternWidth 0.1 and patternHeight 0.03.
        /// </summary>
        public PoArrow(SbVec2f[] _point, PatternTypes startType, PatternTypes endType, float _patternWidth) : base(SoNetBase.ConstructorCommand.SO_NETBASE_CONSTRUCTOR)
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

        public PoArrow(SbVec2f[] _point, PatternTypes startType) : base(SoNetBase.ConstructorCommand.SO_NETBASE_CONSTRUCTOR)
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
        /// Both ends get NO_PATTERN. If the array is null, point is left as the native object holds
        /// it.
        /// </summary>
        public PoArrow(SbVec2f[] _point) : base(SoNetBase.ConstructorCommand.SO_NETBASE_CONSTRUCTOR)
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
        /// Adopts an existing native object instead of creating one: obj becomes the unmanaged
        /// handle and the wrappers are bound over it. No values are written, so every field keeps
        /// what the native object already holds.
        /// </summary>
        protected internal unsafe PoArrow(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.SO_NETBASE_CONSTRUCTOR)
        {
            bool constructorSucceed = false;

            try
            {
                unsafe
                {
                    global::PoArrow* ptr;
                    ptr = (global::PoArrow*)obj.ToPointer();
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
        private unsafe void CommonConstructor(SbVec2f[] _point, PatternTypes _startType, PatternTypes _endType, float _patternWidth, float _patternHeight)
        {
            // The native object must exist first, because every wrapper bound next reads
            // UnmanagedHandle.
            SetUnmanagedHandle(new System.IntPtr(global::Module1.NewNativeObject("PoArrow")), true);
            // Binding must come before the writes below. Until it runs the properties return null,
            // and the first Value assignment would throw NullReferenceException.
            InitializeManagedFields();
            if (_point != null) point.SetValues(0, _point);
            startPatternType.Value = _startType;
            endPatternType.Value = _endType;
            patternWidth.Value = _patternWidth;
            patternHeight.Value = _patternHeight;
        }

        /// <summary>
        /// Declared with new, so it hides the inherited method rather than overriding it. Calls
        /// made from base-class code never reach it, which is why each constructor here calls it
        /// directly. Each line asks the native module for the field of the given name on the
        /// current handle and wraps the pointer it returns.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_patternWidth = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "patternWidth")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_patternHeight = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "patternHeight")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_endPatternType = new SoSFEnum<PatternTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "endPatternType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_point = new SoMFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "point")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_startPatternType = new SoSFEnum<PatternTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "startPatternType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            // The base-class wrappers are bound after this class's own five.
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates a native PoArrow and passes it to the pointer constructor, so no field values
        /// are written from managed code.
        /// </summary>
        public unsafe PoArrow() : this(new System.IntPtr(global::Module1.NewNativeObject("PoArrow")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// Only forwards the command to the base. No handle is set here and the five wrappers stay
        /// null.
        /// </summary>
        protected internal PoArrow(SoNetBase.ConstructorCommand c) : base(c)
        {

        }

        /// <summary>
        /// Static, so it needs no instance. It returns null when the native call yields no catalog;
        /// otherwise it wraps the pointer through GetInstance.
        /// </summary>
        public new static unsafe SoNodekitCatalog GetClassNodekitCatalog()
        {
            // Makes sure the static constructor of SoNetBase has run before the native call, even
            // if nothing else has touched that type yet.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            global::SoNodekitCatalog* returnPtr = ExtLib.PoArrow_getClassNodekitCatalog();

            if (returnPtr == null)
            {
                return null;
            }

            IntPtr handle = new IntPtr(returnPtr);
            return GetInstance<SoNodekitCatalog>(handle);
        }
    }
}
