/*
 * Wraps a native label node with managed field wrappers for points, strings, values, font size,
 * concatenation, justification and coordinate type. The public constructors create a new native
 * node through CommonConstructor, bind the fields and copy the arguments into them, while the
 * IntPtr constructor wraps an existing node; in each constructor a failure disposes the partly
 * built object. SetFormat and GetFormat move a numeric display format to and from the native node,
 * and the format set last is kept reachable through a GCHandle that DisposeInternal frees.
 */
namespace IXLAVIK.MeshViz.Graph
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Runtime.InteropServices;
    using global::IXLAVIK;
    using global::IXLAVIK.Inventor;
    using global::IXLAVIK.Inventor.Fields;
    using global::IXLAVIK.Inventor.Nodekits;
    using global::IXLAVIK.Inventor.Sensors;
    
    public partial class PoLabelField : PoGraphMaster
    {
        /// <summary>
        /// Bound by name to the native node in InitializeManagedFields; they stay null until it
        /// runs.
        /// </summary>
        private SoSFEnum<VerticalJustifications> m_verticalJustification;
        private SoSFEnum<Justifications> m_justification;
        
        /// <summary>
        /// Holds the last non-null format given to SetFormat; it is freed when replaced or during
        /// disposal.
        /// </summary>
        private GCHandle m_setFormat_format_StrongReference;
        private SoSFEnum<CoordinateTypes> m_coordinateType;
        private SoSFFloat m_fontSize;
        private SoMFString m_string;
        private SoMFVec2f m_point;
        private SoSFEnum<ConcatTypes> m_concatType;
        private SoMFFloat m_value;
        /// <summary>
        /// Like every property here, it throws ObjectDisposedException once HasDispose is set
        /// instead of returning the stored wrapper.
        /// </summary>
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

        /// <summary>
        /// The property is named stringField, its backing field is m_string, and
        /// InitializeManagedFields looks it up under the native name "stringField".
        /// </summary>
        public SoMFString stringField
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_string;
            }
        }

        /// <summary>
        /// A multiple-value float field; the constructors fill it from their _value array when that
        /// array is not null.
        /// </summary>
        public SoMFFloat value
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_value;
            }
        }

        /// <summary>
        /// Holds a ConcatTypes value; the public constructors always write it, using
        /// STRING_BEFORE_VALUE when none is given.
        /// </summary>
        public SoSFEnum<ConcatTypes> concatType
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_concatType;
            }
        }

        public SoSFFloat fontSize
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_fontSize;
            }
        }

        public SoSFEnum<Justifications> justification
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_justification;
            }
        }

        public SoSFEnum<VerticalJustifications> verticalJustification
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_verticalJustification;
            }
        }

        /// <summary>
        /// No constructor writes this field, so it keeps whatever value the native node gives it.
        /// </summary>
        public SoSFEnum<CoordinateTypes> coordinateType
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_coordinateType;
            }
        }

        /// <summary>
        /// Throws on a managed dispose while IsDisposable is false. On the first pass only, it
        /// frees the format handle, then always hands over to the base class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            if (disposingManaged && !IsDisposable)
            {
                throw new IllegalObjectStateException("Object still referenced.");
            }

            if (!HasDispose)
            {
                if (m_setFormat_format_StrongReference.IsAllocated)
                {
                    m_setFormat_format_StrongReference.Free();
                }
            }

            base.DisposeInternal(disposingManaged);
        }

        /// <summary>
        /// Uses justification LEFT and vertical justification BASE. For example, new
        /// PoLabelField(pts, names, null, 10f, ConcatTypes.VALUE_BEFORE_STRING) fills point and
        /// stringField, leaves value as the native node created it, and sets fontSize to 10.
        /// </summary>
        public PoLabelField(SbVec2f[] _point, string[] _string, float[] _value, float _fontSize, PoLabelField.ConcatTypes type)
            : base(ConstructorCommand.DONT_CREATE)
        {
            bool _constructor = false;
            try
            {
                CommonConstructor(_point, _string, _value, _fontSize, type, PoLabelField.Justifications.LEFT, PoLabelField.VerticalJustifications.BASE);
                InitializeManagedFields();
                _constructor = true;
            }
            finally
            {
                if (!_constructor)
                {
                    // Runs when CommonConstructor or the binding throws, so the native object
                    // created so far is released before the exception propagates.
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Same as the five-argument constructor, but the caller chooses the justification; the
        /// vertical justification stays BASE.
        /// </summary>
        public PoLabelField(SbVec2f[] _point, string[] _string, float[] _value, float _fontSize, PoLabelField.ConcatTypes type, PoLabelField.Justifications _justification)
            : base(ConstructorCommand.DONT_CREATE)
        {
            bool _constructor = false;
            try
            {
                CommonConstructor(_point, _string, _value, _fontSize, type, _justification, PoLabelField.VerticalJustifications.BASE);
                InitializeManagedFields();
                _constructor = true;
            }
            finally
            {
                if (!_constructor)
                {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Uses STRING_BEFORE_VALUE, LEFT and BASE for the three settings not given.
        /// </summary>
        public PoLabelField(SbVec2f[] _point, string[] _string, float[] _value, float _fontSize)
            : base(ConstructorCommand.DONT_CREATE)
        {
            bool _constructor = false;
            try
            {
                CommonConstructor(_point, _string, _value, _fontSize, PoLabelField.ConcatTypes.STRING_BEFORE_VALUE, PoLabelField.Justifications.LEFT, PoLabelField.VerticalJustifications.BASE);
                InitializeManagedFields();
                _constructor = true;
            }
            finally
            {
                if (!_constructor)
                {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Wraps an existing native node; the handle is set before the fields are bound, because
        /// binding reads UnmanagedHandle.
        /// </summary>
        protected internal unsafe PoLabelField(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.DONT_CREATE)
        {
            bool _constructor = false;

            try
            {
                void* ptr = obj.ToPointer();
                IntPtr unmanagedHandle = new IntPtr(ptr);
                SetUnmanagedHandle(unmanagedHandle, true);
                CandidateForStrongReference = true;
                InitializeManagedFields();
                _constructor = true;
            }
            finally
            {
                if (!_constructor)
                {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Makes the native node and gives its fields the values the constructor received.
        /// </summary>
        private unsafe void CommonConstructor(SbVec2f[] _point, string[] _string, float[] _value, float _fontSize, PoLabelField.ConcatTypes _concatType, PoLabelField.Justifications _justification, PoLabelField.VerticalJustifications _verticalJustification)
        {
            // Creates a native node by its class name and sets it as this object's handle; the
            // fields must be bound next, before any value can be written through the properties.
            SetUnmanagedHandle(new System.IntPtr(global::Module1.NewNativeObject("PoLabelField")), true);
            InitializeManagedFields();
            // Each non-null array is written starting at index 0; for example, two points fill
            // slots 0 and 1. A null array skips its field entirely.
            if (_point != null) point.SetValues(0, _point);
            if (_string != null) stringField.SetValues(0, _string);
            if (_value != null) value.SetValues(0, _value);
            // Written whatever the arrays were, so every public constructor sets the font size and
            // all three enum settings.
            fontSize.Value = _fontSize;
            concatType.Value = _concatType;
            justification.Value = _justification;
            verticalJustification.Value = _verticalJustification;
        }

        /// <summary>
        /// Hides the base method; its final call binds PoGraphMaster's fields after this class's
        /// own.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_verticalJustification = new SoSFEnum<VerticalJustifications>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "verticalJustification")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_justification = new SoSFEnum<Justifications>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "justification")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_coordinateType = new SoSFEnum<CoordinateTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "coordinateType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_fontSize = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "fontSize")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_string = new SoMFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "stringField")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_point = new SoMFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "point")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_concatType = new SoSFEnum<ConcatTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "concatType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_value = new SoMFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "value")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Passes the command to PoGraphMaster without creating or binding anything here.
        /// </summary>
        protected internal PoLabelField(ConstructorCommand c)
            : base(c)
        {
        }

        /// <summary>
        /// Returns null when Module1.rqv gives a null pointer. Otherwise Module1.vui produces the
        /// object and it is cast to PbNumericDisplayFormat. GC.KeepAlive keeps this wrapper
        /// reachable until the native call has finished.
        /// </summary>
        public unsafe PbNumericDisplayFormat GetFormat()
        {
            IntPtr obj = this.UnmanagedHandle;
            global::PbNumericDisplayFormat* formatPtr = Module1.rqv((global::PoLabelField*)obj.ToPointer());
            if (formatPtr == null)
            {
                GC.KeepAlive(this);
                return null;
            }

            Type type = typeof(PbNumericDisplayFormat);
            SoNetBase format = Module1.vui(
                formatPtr,
                type);

            GC.KeepAlive(this);
            return (PbNumericDisplayFormat)format;
        }

        /// <summary>
        /// Runs SoNetBase's static constructor first, then returns null for a null pointer from
        /// Module1.rqt or the SoNodekitCatalog that GetInstance yields for it.
        /// </summary>
        public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            global::SoNodekitCatalog* unmanaged = Module1.rqt();
            if (unmanaged == null)
            {
                return null;
            }

            IntPtr hInstance = new IntPtr(unmanaged);
            return SoNetBase.GetInstance<SoNodekitCatalog>(hInstance);
        }

        /// <summary>
        /// Frees the previous handle, passes both native pointers to Module1.rqu, and holds the new
        /// format only when it is not null, so passing null releases the old one.
        /// </summary>
        public unsafe void SetFormat(PbNumericDisplayFormat format)
        {
            if (m_setFormat_format_StrongReference.IsAllocated)
            {
                m_setFormat_format_StrongReference.Free();
                CandidateForStrongReference = false;
            }

            GCHandle handle;

            IntPtr formatPtr = SoNetBase.GetUnmanagedHandle(format);
            IntPtr obj = this.UnmanagedHandle;
            Module1.rqu((global::PoLabelField*)obj.ToPointer(), (global::PbNumericDisplayFormat*)formatPtr.ToPointer());
            if (format != null)
            {
                handle = GCHandle.Alloc(format, GCHandleType.Normal);
                m_setFormat_format_StrongReference = handle;
                CandidateForStrongReference = true;
            }
        }

        /// <summary>
        /// Numbered from 0 in order; STRING_BEFORE_VALUE is the default for the four-argument
        /// constructor.
        /// </summary>
        public enum ConcatTypes : int
        {
            STRING_BEFORE_VALUE,
            VALUE_BEFORE_STRING,
            STRING_ABOVE_VALUE,
            VALUE_ABOVE_STRING
        }

        /// <summary>
        /// The value type of coordinateType, which no constructor here sets.
        /// </summary>
        public enum CoordinateTypes : int
        {
            COORDINATE_IN_DOMAIN,
            COORDINATE_IN_CURRENT_UNIT
        }

        /// <summary>
        /// LEFT is used by the constructors that take no justification argument.
        /// </summary>
        public enum Justifications : int
        {
            LEFT,
            RIGHT,
            CENTER
        }

        /// <summary>
        /// BASE is passed by all three public constructors, since none of them takes a vertical
        /// justification.
        /// </summary>
        public enum VerticalJustifications : int
        {
            TOP,
            CAP,
            HALF,
            BASE,
            BOTTOM
        }
    }
}
