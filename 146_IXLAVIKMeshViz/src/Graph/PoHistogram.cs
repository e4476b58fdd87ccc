/*
 * Wraps a native histogram node for managed code: each public property returns a field wrapper
 * bound by name to a native field of that node, and the Set and Get pairs move text attributes, a
 * data mapping and a numeric format between managed objects and the native node.
 * InitializeManagedFields binds the fields from the unmanaged handle, so it has to run after
 * SetUnmanagedHandle and before any property is read. Each Set method keeps its non-null argument
 * reachable through a GCHandle, and DisposeInternal frees those handles before the base class
 * finishes disposal. Once the object is disposed, every property throws ObjectDisposedException.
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
    
    public partial class PoHistogram : PoGraphMaster
    {
        /// <summary>
        /// Field wrappers bound to the native fields of the same name by InitializeManagedFields;
        /// they stay null until that method has run on a valid handle.
        /// </summary>
        private SoSFEnum<TextPaths> m_namePath;
        private SoSFFloat m_nameFontSize;
        private SoSFEnum<Positions> m_namePosition;
        private SoSFString m_valueAddString;
        private SoSFEnum<Visibilities> m_nameVisibility;
        private SoSFString m_nameFontName;
        
        /// <summary>
        /// Normal GCHandles holding the last non-null argument passed to SetDataMapping, SetFormat
        /// and SetMiscTextAttr, so the managed object stays reachable from this node; each one is
        /// freed when it is replaced or during DisposeInternal, and IsAllocated tells whether one
        /// is currently held.
        /// </summary>
        private GCHandle m_setDataMapping_dataMapping_StrongReference;
        private GCHandle m_setFormat_format_StrongReference;
        private GCHandle m_setMiscTextAttr_textAttr_StrongReference;
        private SoSFEnum<BarSpaceTypes> m_barSpaceType;
        private SoSFFloat m_barSpaceValue;
        private SoMFColor m_color;
        private SoSFEnum<Colorings> m_coloring;
        private SoSFEnum<Types> m_type;
        private SoSFVec2f m_start;
        private SoSFFloat m_end;
        private SoSFEnum<Visibilities> m_valueVisibility;
        private SoSFString m_valueFontName;
        private SoSFBool m_valueAddStringVisibility;
        private SoSFFloat m_valueFontSize;
        private SoSFEnum<Positions> m_valuePosition;
        private SoSFEnum<TextPaths> m_valuePath;
        /// <summary>
        /// Every property in this class follows the same pattern: it checks HasDispose first, so a
        /// disposed node throws instead of handing out a wrapper it still references.
        /// </summary>
        public SoSFVec2f start
        {
            get
            {
                // Without this check a caller could keep using the stored wrapper after disposal,
                // because the field itself is never cleared.
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_start;
            }
        }

        public SoSFFloat end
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
        /// Returns the wrapper of the native "type" field; its values come from the nested Types
        /// enum below.
        /// </summary>
        public SoSFEnum<Types> type
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_type;
            }
        }

        /// <summary>
        /// A multiple-value field, unlike the single-value fields around it, so it can hold a list
        /// of colors rather than one.
        /// </summary>
        public SoMFColor color
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_color;
            }
        }

        public SoSFEnum<Colorings> coloring
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_coloring;
            }
        }

        public SoSFEnum<Visibilities> valueVisibility
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_valueVisibility;
            }
        }

        public SoSFEnum<Positions> valuePosition
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_valuePosition;
            }
        }

        public SoSFEnum<TextPaths> valuePath
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_valuePath;
            }
        }

        public SoSFFloat valueFontSize
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_valueFontSize;
            }
        }

        public SoSFString valueFontName
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_valueFontName;
            }
        }

        /// <summary>
        /// Single boolean wrapper for the native "valueAddStringVisibility" field, kept separate
        /// from the enum-typed visibility fields.
        /// </summary>
        public SoSFBool valueAddStringVisibility
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_valueAddStringVisibility;
            }
        }

        public SoSFString valueAddString
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_valueAddString;
            }
        }

        public SoSFEnum<Visibilities> nameVisibility
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_nameVisibility;
            }
        }

        public SoSFEnum<Positions> namePosition
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_namePosition;
            }
        }

        public SoSFEnum<TextPaths> namePath
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_namePath;
            }
        }

        public SoSFFloat nameFontSize
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_nameFontSize;
            }
        }

        public SoSFString nameFontName
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_nameFontName;
            }
        }

        /// <summary>
        /// Holds a BarSpaceTypes value; barSpaceValue below is the float that goes with it.
        /// </summary>
        public SoSFEnum<BarSpaceTypes> barSpaceType
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_barSpaceType;
            }
        }

        public SoSFFloat barSpaceValue
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_barSpaceValue;
            }
        }

        /// <summary>
        /// Frees the handles taken by the three Set methods, then hands over to the base class for
        /// the rest of disposal.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // A managed dispose requested while IsDisposable is false throws before anything is
            // freed, so a refused dispose leaves every handle as it was.
            if (disposingManaged && !IsDisposable)
            {
                throw new IllegalObjectStateException("Object still referenced.");
            }

            // Runs only on the first pass while HasDispose is still false; together with the
            // IsAllocated checks this keeps a handle from being freed twice.
            if (!HasDispose)
            {
                if (m_setMiscTextAttr_textAttr_StrongReference.IsAllocated)
                {
                    m_setMiscTextAttr_textAttr_StrongReference.Free();
                }

                if (m_setDataMapping_dataMapping_StrongReference.IsAllocated)
                {
                    m_setDataMapping_dataMapping_StrongReference.Free();
                }

                if (m_setFormat_format_StrongReference.IsAllocated)
                {
                    m_setFormat_format_StrongReference.Free();
                }
            }

            // Reached in every case that does not throw, after the handles have been released.
            base.DisposeInternal(disposingManaged);
        }

        /// <summary>
        /// Passes the command straight to PoGraphMaster without binding any field; derived
        /// constructors call this with DONT_CREATE and do the binding themselves.
        /// </summary>
        protected internal PoHistogram(ConstructorCommand c)
            : base(c)
        {
        }

        /// <summary>
        /// Wraps an existing native node given by obj. If anything in the try block throws,
        /// _constructor stays false and the finally block disposes the partly built object before
        /// the exception leaves the constructor.
        /// </summary>
        protected internal unsafe PoHistogram(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.DONT_CREATE)
        {
            bool _constructor = false;

            try
            {
                void* ptr = obj.ToPointer();
                IntPtr unmanagedHandle = new IntPtr(ptr);
                // The handle must be set first, because InitializeManagedFields reads
                // UnmanagedHandle for every field lookup.
                SetUnmanagedHandle(unmanagedHandle, true);
                // The same flag that each Set method clears and sets again around its GCHandle.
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
        /// Declared with new, so it hides the base method; the base binding runs only through the
        /// explicit call at the end. Each line asks the native container for a field by its name
        /// string and wraps the returned pointer with CreateFromInstance, so each name string must
        /// match a native field name exactly.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_namePath = new SoSFEnum<TextPaths>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "namePath")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_nameFontSize = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "nameFontSize")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_namePosition = new SoSFEnum<Positions>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "namePosition")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_valueAddString = new SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "valueAddString")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_nameVisibility = new SoSFEnum<Visibilities>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "nameVisibility")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_nameFontName = new SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "nameFontName")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_barSpaceType = new SoSFEnum<BarSpaceTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "barSpaceType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_barSpaceValue = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "barSpaceValue")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_color = new SoMFColor(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "color")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_coloring = new SoSFEnum<Colorings>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "coloring")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_type = new SoSFEnum<Types>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "type")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_start = new SoSFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "start")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_end = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "end")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_valueVisibility = new SoSFEnum<Visibilities>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "valueVisibility")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_valueFontName = new SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "valueFontName")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_valueAddStringVisibility = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "valueAddStringVisibility")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_valueFontSize = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "valueFontSize")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_valuePosition = new SoSFEnum<Positions>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "valuePosition")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_valuePath = new SoSFEnum<TextPaths>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "valuePath")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            // Binds the inherited fields after this class's own, so a derived class that calls
            // this version gets the whole chain down to PoGraphMaster.
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Runs SoNetBase's static constructor before the native call, so its setup is in place
        /// even if no SoNetBase member has been used yet. Returns null when Module1.rom gives a
        /// null pointer; otherwise returns the SoNodekitCatalog that SoNetBase.GetInstance yields
        /// for that pointer.
        /// </summary>
        public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            global::SoNodekitCatalog* unmanaged = Module1.rom();
            if (unmanaged == null)
            {
                return null;
            }

            IntPtr hInstance = new IntPtr(unmanaged);
            return SoNetBase.GetInstance<SoNodekitCatalog>(hInstance);
        }

        /// <summary>
        /// Releases the handle on the previous text attributes, passes the native pointers of this
        /// node and of textAttr to Module1.ron, then holds the new object. Passing null still makes
        /// the native call but leaves no handle held, so the old attributes are released either
        /// way.
        /// </summary>
        public unsafe void SetMiscTextAttr(PbMiscTextAttr textAttr)
        {
            if (m_setMiscTextAttr_textAttr_StrongReference.IsAllocated)
            {
                m_setMiscTextAttr_textAttr_StrongReference.Free();
                // CandidateForStrongReference is cleared whenever a held handle is freed, and is
                // set again below only when a new non-null object is held.
                CandidateForStrongReference = false;
            }

            GCHandle handle;

            IntPtr textAttrPtr = SoNetBase.GetUnmanagedHandle(textAttr);
            IntPtr obj = this.UnmanagedHandle;
            Module1.ron((global::PoHistogram*)obj.ToPointer(), (global::PbMiscTextAttr*)textAttrPtr.ToPointer());
            // The handle is taken only after the native call returns, so if that call throws,
            // nothing is held for textAttr.
            if (textAttr != null)
            {
                handle = GCHandle.Alloc(textAttr, GCHandleType.Normal);
                m_setMiscTextAttr_textAttr_StrongReference = handle;
                CandidateForStrongReference = true;
            }
        }

        /// <summary>
        /// Reads the node's current format pointer through Module1.ros and returns null when the
        /// pointer is null. Otherwise Module1.vui returns a SoNetBase for that pointer and the
        /// requested type, and the cast throws InvalidCastException if the result is not a
        /// PbNumericDisplayFormat.
        /// </summary>
        public unsafe PbNumericDisplayFormat GetFormat()
        {
            IntPtr obj = this.UnmanagedHandle;
            global::PbNumericDisplayFormat* formatPtr = Module1.ros((global::PoHistogram*)obj.ToPointer());
            if (formatPtr == null)
            {
                // GC.KeepAlive on both return paths keeps this wrapper reachable until the native
                // call has finished, so it cannot be collected while its handle is still in use.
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
        /// Same pattern as GetFormat, using Module1.roo to read the pointer and Module1.vua to
        /// produce the PbMiscTextAttr; a null pointer gives null.
        /// </summary>
        public unsafe PbMiscTextAttr GetMiscTextAttr()
        {
            IntPtr obj = this.UnmanagedHandle;
            global::PbMiscTextAttr* paramsPtr = Module1.roo((global::PoHistogram*)obj.ToPointer());
            if (paramsPtr == null)
            {
                GC.KeepAlive(this);
                return null;
            }

            Type type = typeof(PbMiscTextAttr);
            SoNetBase _params = Module1.vua(
                paramsPtr,
                type);

            GC.KeepAlive(this);
            return (PbMiscTextAttr)_params;
        }

        /// <summary>
        /// Same handle cycle as SetMiscTextAttr: it frees the old handle, calls Module1.rop with
        /// both native pointers, and holds dataMapping only when it is not null.
        /// </summary>
        public unsafe void SetDataMapping(PbDataMapping dataMapping)
        {
            if (m_setDataMapping_dataMapping_StrongReference.IsAllocated)
            {
                m_setDataMapping_dataMapping_StrongReference.Free();
                CandidateForStrongReference = false;
            }

            GCHandle handle;

            IntPtr dataMappingPtr = SoNetBase.GetUnmanagedHandle(dataMapping);
            IntPtr obj = this.UnmanagedHandle;
            Module1.rop((global::PoHistogram*)obj.ToPointer(), (global::PbDataMapping*)dataMappingPtr.ToPointer());
            if (dataMapping != null)
            {
                handle = GCHandle.Alloc(dataMapping, GCHandleType.Normal);
                m_setDataMapping_dataMapping_StrongReference = handle;
                CandidateForStrongReference = true;
            }
        }

        /// <summary>
        /// Reads the pointer with Module1.roq and returns null for a null pointer; otherwise
        /// Module1.vug produces the object, which is cast to PbDataMapping.
        /// </summary>
        public unsafe PbDataMapping GetDataMapping()
        {
            IntPtr obj = this.UnmanagedHandle;
            global::PbDataMapping* mappingPtr = Module1.roq((global::PoHistogram*)obj.ToPointer());
            if (mappingPtr == null)
            {
                GC.KeepAlive(this);
                return null;
            }

            Type type = typeof(PbDataMapping);
            SoNetBase mapping = Module1.vug(
                mappingPtr,
                type);

            GC.KeepAlive(this);
            return (PbDataMapping)mapping;
        }

        /// <summary>
        /// Same handle cycle as the other Set methods, calling Module1.ror. Calling it twice with
        /// formats A and B frees A's handle before B's is taken, so only B stays held.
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
            Module1.ror((global::PoHistogram*)obj.ToPointer(), (global::PbNumericDisplayFormat*)formatPtr.ToPointer());
            if (format != null)
            {
                handle = GCHandle.Alloc(format, GCHandleType.Normal);
                m_setFormat_format_StrongReference = handle;
                CandidateForStrongReference = true;
            }
        }

        /// <summary>
        /// The value type of barSpaceType; its members have explicit integer values 0 and 1.
        /// </summary>
        public enum BarSpaceTypes : int
        {
            REL_SPACE = 0,
            FIXED_SPACE = 0x1
        }

        /// <summary>
        /// The value type of coloring, numbered from 0 in declaration order.
        /// </summary>
        public enum Colorings : int
        {
            COLOR_LIST,
            DATA_MAPPING
        }

        /// <summary>
        /// Shared by valuePosition and namePosition here, and by sumPosition in
        /// PoMultipleHistogram, which reaches it as an inherited nested type; every member has an
        /// explicit value from 0 to 9.
        /// </summary>
        public enum Positions : int
        {
            POS_TOP_OUT = 0x0,
            POS_TOP_IN = 0x1,
            POS_BOTTOM_OUT = 0x2,
            POS_BOTTOM_IN = 0x3,
            POS_RIGHT_OUT = 0x4,
            POS_RIGHT_IN = 0x5,
            POS_LEFT_OUT = 0x6,
            POS_LEFT_IN = 0x7,
            POS_CENTER = 0x8,
            POS_DEPEND = 0x9
        }

        /// <summary>
        /// Shared by valuePath and namePath, and by sumPath in PoMultipleHistogram. Members are
        /// numbered implicitly from 0, so inserting one would shift every later value.
        /// </summary>
        public enum TextPaths : int
        {
            PATH_RIGHT,
            PATH_LEFT,
            PATH_UP,
            PATH_DOWN,
            PATH_DEPEND
        }

        /// <summary>
        /// The value type of the "type" field: X is 0 and Y is 1.
        /// </summary>
        public enum Types : int
        {
            X,
            Y
        }

        /// <summary>
        /// Used by valueVisibility and nameVisibility, and by sumVisibility in PoMultipleHistogram.
        /// </summary>
        public enum Visibilities : int
        {
            VISIBILITY_OFF = 0,
            VISIBILITY_ON = 1
        }
    }
}
