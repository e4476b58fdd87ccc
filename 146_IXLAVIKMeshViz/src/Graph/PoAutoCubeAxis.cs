/*
 * Wraps a native node created under the name PoAutoCubeAxis and exposes fifteen of its named
 * fields as managed wrappers: four 3D vectors, three strings, five booleans and three matrices.
 * Public constructors call CommonConstructor, which creates the native object, binds the wrappers,
 * writes start, end and any non-null titles, and then passes the three AxisTypes as integers to
 * the native PoAxisGroup_setAxisTypes call. The protected pointer constructor binds the same
 * wrappers over an existing native object and writes nothing. Each property throws
 * ObjectDisposedException once HasDispose is set, and a constructor that throws disposes the
 * partly built object.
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

    public partial class PoAutoCubeAxis : PoBaseAxis
    {
        /// <summary>
        /// The numbers matter, because CommonConstructor casts each value to int before passing it
        /// to native code. LOGARITHMIC reaches the native side as 1, so renumbering these members
        /// changes what the native node receives.
        /// </summary>
        public enum AxisTypes
        {
            LINEAR = 0,
            LOGARITHMIC = 1,
            GENERALIZED = 2
        }

        /// <summary>
        /// Backing wrapper for the native start field. It is null until InitializeManagedFields
        /// runs and is hidden from debugger variable windows.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private SoSFVec3f m_start;

        /// <summary>
        /// The category, display name and expandable converter only affect how a property grid
        /// groups and edits the field.
        /// </summary>
        [Category("OpenInventorMeshViz")]
        [DisplayName("Start")]
        [Description("This field is a SoSFVec3f.")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public SoSFVec3f start
        {
            // Disposal is checked before the wrapper is returned. If the object was built by the
            // command-only constructor, the result is null.
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_start;
            }
        }

        /// <summary>
        /// Like start, this is written by every public constructor from the caller's vector.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private SoSFVec3f m_end;

        [Category("OpenInventorMeshViz")]
        [DisplayName("End")]
        [Description("This field is a SoSFVec3f.")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public SoSFVec3f end
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_end;
            }
        }

        /// <summary>
        /// No constructor here writes this field, so it keeps the native object's value until the
        /// caller sets it.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private SoSFVec3f m_gradStart;

        [Category("OpenInventorMeshViz")]
        [DisplayName("GradStart")]
        [Description("This field is a SoSFVec3f.")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public SoSFVec3f gradStart
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_gradStart;
            }
        }

        /// <summary>
        /// Also left untouched by the constructors here.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private SoSFVec3f m_gradEnd;

        [Category("OpenInventorMeshViz")]
        [DisplayName("GradEnd")]
        [Description("This field is a SoSFVec3f.")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public SoSFVec3f gradEnd
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_gradEnd;
            }
        }

        /// <summary>
        /// Written only when the caller passes a non-null title. The five-argument constructor
        /// always passes null, so the native value stays.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private SoSFString m_xTitle;

        [Category("OpenInventorMeshViz")]
        [DisplayName("XTitle")]
        [Description("This field is a SoSFString.")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public SoSFString xTitle
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_xTitle;
            }
        }

        /// <summary>
        /// Set only by the seven- and eight-argument constructors, and only when the argument is
        /// non-null.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private SoSFString m_yTitle;

        [Category("OpenInventorMeshViz")]
        [DisplayName("YTitle")]
        [Description("This field is a SoSFString.")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public SoSFString yTitle
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_yTitle;
            }
        }

        /// <summary>
        /// Only the eight-argument constructor can set this; all the shorter ones pass null.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private SoSFString m_zTitle;

        [Category("OpenInventorMeshViz")]
        [DisplayName("ZTitle")]
        [Description("This field is a SoSFString.")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public SoSFString zTitle
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_zTitle;
            }
        }

        /// <summary>
        /// None of the five flags is written by the constructors here. Each keeps the native value
        /// until assigned through its wrapper.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private SoSFBool m_isGridLinesXVisible;

        [Category("OpenInventorMeshViz")]
        [DisplayName("IsGridLinesXVisible")]
        [Description("This field is a SoSFBool.")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public SoSFBool isGridLinesXVisible
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_isGridLinesXVisible;
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private SoSFBool m_isGridLinesYVisible;

        [Category("OpenInventorMeshViz")]
        [DisplayName("IsGridLinesYVisible")]
        [Description("This field is a SoSFBool.")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public SoSFBool isGridLinesYVisible
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_isGridLinesYVisible;
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private SoSFBool m_isGridLinesZVisible;

        [Category("OpenInventorMeshViz")]
        [DisplayName("IsGridLinesZVisible")]
        [Description("This field is a SoSFBool.")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public SoSFBool isGridLinesZVisible
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_isGridLinesZVisible;
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private SoSFBool m_isBackgroundFacesVisible;

        [Category("OpenInventorMeshViz")]
        [DisplayName("IsBackgroundFacesVisible")]
        [Description("This field is a SoSFBool.")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public SoSFBool isBackgroundFacesVisible
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_isBackgroundFacesVisible;
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private SoSFBool m_isIntersectingGradsVisible;

        [Category("OpenInventorMeshViz")]
        [DisplayName("IsIntersectingGradsVisible")]
        [Description("This field is a SoSFBool.")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public SoSFBool isIntersectingGradsVisible
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_isIntersectingGradsVisible;
            }
        }

        /// <summary>
        /// The three matrix wrappers are bound like the other fields but never written by this
        /// code.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private SoSFMatrix m_modellingMatrix;

        [Category("OpenInventorMeshViz")]
        [DisplayName("ModellingMatrix")]
        [Description("This field is a SoSFMatrix.")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public SoSFMatrix modellingMatrix
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_modellingMatrix;
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private SoSFMatrix m_viewingMatrix;

        [Category("OpenInventorMeshViz")]
        [DisplayName("ViewingMatrix")]
        [Description("This field is a SoSFMatrix.")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public SoSFMatrix viewingMatrix
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_viewingMatrix;
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private SoSFMatrix m_projectionMatrix;

        [Category("OpenInventorMeshViz")]
        [DisplayName("ProjectionMatrix")]
        [Description("This field is a SoSFMatrix.")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public SoSFMatrix projectionMatrix
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_projectionMatrix;
            }
        }

        /// <summary>
        /// The caller gives start, end, three axis types and the X title, while the Y and Z titles
        /// go in as null and are skipped. For example, passing "Time" sets only xTitle. If any step
        /// throws, the flag stays false and the finally block disposes the object.
        /// </summary>
        public PoAutoCubeAxis(SbVec3f _start, SbVec3f _end, AxisTypes xAxisType, AxisTypes yAxisType, AxisTypes zAxisType, string xTtle) : base(SoNetBase.ConstructorCommand.SO_NETBASE_CONSTRUCTOR)
        {
            bool constructorSucceed = false;

            try
            {
                CommonConstructor(_start, _end, xAxisType, yAxisType, zAxisType, xTtle, null, null);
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
        /// X and Y titles come from the caller, and zTitle is left as the native object holds it.
        /// </summary>
        public PoAutoCubeAxis(SbVec3f _start, SbVec3f _end, AxisTypes xAxisType, AxisTypes yAxisType, AxisTypes zAxisType, string xTtle, string yTtle) : base(SoNetBase.ConstructorCommand.SO_NETBASE_CONSTRUCTOR)
        {
            bool constructorSucceed = false;

            try
            {
                CommonConstructor(_start, _end, xAxisType, yAxisType, zAxisType, xTtle, yTtle, null);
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
        /// Titles X, Y and Z.
        /// </summary>
        public PoAutoCubeAxis(SbVec3f _start, SbVec3f _end, AxisTypes xAxisType, AxisTypes yAxisType, AxisTypes zAxisType, string xTtle, string yTtle, string zTtle) : base(SoNetBase.ConstructorCommand.SO_NETBASE_CONSTRUCTOR)
        {
            bool constructorSucceed = false;

            try
            {
                CommonConstructor(_start, _end, xAxisType, yAxisType, zAxisType, xTtle, yTtle, zTtle);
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
        /// Passes null for all three titles, so no title field is written.
        /// </summary>
        public PoAutoCubeAxis(SbVec3f _start, SbVec3f _end, AxisTypes xAxisType, AxisTypes yAxisType, AxisTypes zAxisType) : base(SoNetBase.ConstructorCommand.SO_NETBASE_CONSTRUCTOR)
        {
            bool constructorSucceed = false;

            try
            {
                CommonConstructor(_start, _end, xAxisType, yAxisType, zAxisType, null, null, null);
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
        /// Only forwards the command to the base. No handle is set and all fifteen wrappers stay
        /// null.
        /// </summary>
        protected internal PoAutoCubeAxis(SoNetBase.ConstructorCommand c) : base(c)
        {

        }

        /// <summary>
        /// Adopts obj as the unmanaged handle and binds the wrappers to it. Nothing is written, so
        /// the axis types and titles are whatever the native object already holds.
        /// </summary>
        protected internal unsafe PoAutoCubeAxis(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.SO_NETBASE_CONSTRUCTOR)
        {
            bool constructorSucceed = false;

            try
            {
                unsafe
                {
                    global::PoAutoCubeAxis* ptr;
                    ptr = (global::PoAutoCubeAxis*)obj.ToPointer();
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
        private unsafe void CommonConstructor(SbVec3f _start, SbVec3f _end, AxisTypes x, AxisTypes y, AxisTypes z, string xTtle, string yTtle, string zTtle)
        {
            // The native object must exist before the wrappers are bound, because binding reads
            // UnmanagedHandle.
            SetUnmanagedHandle(new System.IntPtr(global::Module1.NewNativeObject("PoAutoCubeAxis")), true);
            // Must run before the writes below. Until then every property getter returns null and
            // the first Value assignment would throw.
            InitializeManagedFields();
            start.Value = _start;
            end.Value = _end;
            // A null title is skipped rather than written, so the field keeps its native value.
            if (xTtle != null) xTitle.Value = xTtle;
            if (yTtle != null) yTitle.Value = yTtle;
            if (zTtle != null) zTitle.Value = zTtle;
            // The axis types are not stored in any wrapped field here; they go straight to native
            // code on the handle. Each enum is cast to its number, so LINEAR, LOGARITHMIC and
            // LOGARITHMIC are sent as 0, 1 and 1.
            global::Module1.PoAxisGroup_setAxisTypes(UnmanagedHandle.ToPointer(), (int)x, (int)y, (int)z);
        }

        /// <summary>
        /// Hides the inherited method with new, so it runs only when called from this class; the
        /// constructors call it directly. Each of the fifteen lines asks the native module for the
        /// field of that name on the current handle and wraps the pointer. The base wrappers are
        /// bound afterwards.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_start = new SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "start")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_end = new SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "end")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_gradStart = new SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "gradStart")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_gradEnd = new SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "gradEnd")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_xTitle = new SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "xTitle")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_yTitle = new SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "yTitle")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_zTitle = new SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "zTitle")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_isGridLinesXVisible = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "isGridLinesXVisible")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_isGridLinesYVisible = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "isGridLinesYVisible")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_isGridLinesZVisible = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "isGridLinesZVisible")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_isBackgroundFacesVisible = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "isBackgroundFacesVisible")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_isIntersectingGradsVisible = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "isIntersectingGradsVisible")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_modellingMatrix = new SoSFMatrix(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "modellingMatrix")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_viewingMatrix = new SoSFMatrix(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "viewingMatrix")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_projectionMatrix = new SoSFMatrix(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "projectionMatrix")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Static, so it needs no instance. It returns null when the native call gives no catalog
        /// and otherwise wraps the pointer through GetInstance.
        /// </summary>
        public new static unsafe SoNodekitCatalog GetClassNodekitCatalog()
        {
            // Ensures the static constructor of SoNetBase has run before the native catalog call.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            global::SoNodekitCatalog* returnPtr = ExtLib.PoAutoCubeAxis_getClassNodekitCatalog();

            if (returnPtr == null)
            {
                return null;
            }

            IntPtr handle = new IntPtr(returnPtr);
            return GetInstance<SoNodekitCatalog>(handle);
        }
    }
}
