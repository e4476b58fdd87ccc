/*
 * Extends the histogram wrapper with fields for values, row and column counts, row and column
 * names, a representation choice, a path choice and settings for a sum text. The parameterless
 * constructor creates a native node by class name and hands its pointer to the IntPtr constructor,
 * which sets the handle and binds the fields. The binding covers this class's fields first, then
 * PoHistogram's, then PoGraphMaster's. Each property throws ObjectDisposedException once the
 * object is disposed; the format, data mapping and text attribute methods come from PoHistogram.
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
    
    public partial class PoMultipleHistogram : PoHistogram
    {
        /// <summary>
        /// Bound only by this class's InitializeManagedFields. Positions, Visibilities and
        /// TextPaths are the nested enums inherited from PoHistogram.
        /// </summary>
        private SoSFEnum<Positions> m_sumPosition;
        private SoSFEnum<Visibilities> m_sumVisibility;
        private SoSFEnum<HistogPaths> m_histogPath;
        private SoSFString m_sumFontName;
        private SoSFFloat m_sumFontSize;
        private SoSFEnum<TextPaths> m_sumPath;
        private SoSFFloat m_barHeight;
        private SoMFFloat m_value;
        /// <summary>
        /// Unsigned 16-bit fields, so each count ranges from 0 to 65535.
        /// </summary>
        private SoSFUShort m_numColumns;
        private SoSFUShort m_numRows;
        private SoSFEnum<Representations> m_representation;
        private SoMFString m_columnName;
        private SoMFString m_rowName;
        /// <summary>
        /// Checks HasDispose first, as every property here does, so a disposed object throws
        /// instead of returning the wrapper.
        /// </summary>
        public SoSFUShort numRows
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_numRows;
            }
        }

        public SoSFUShort numColumns
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_numColumns;
            }
        }

        /// <summary>
        /// A multiple-value float field; PoHistogram has no value member, so nothing is hidden by
        /// this name.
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

        public SoMFString rowName
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_rowName;
            }
        }

        public SoMFString columnName
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_columnName;
            }
        }

        /// <summary>
        /// Holds one of JUXTAPOSED, ACCUMULATED or PERCENTAGE, numbered 0 to 2.
        /// </summary>
        public SoSFEnum<Representations> representation
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_representation;
            }
        }

        public SoSFFloat barHeight
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_barHeight;
            }
        }

        /// <summary>
        /// Holds ROW_COLUMN (0) or COLUMN_ROW (1).
        /// </summary>
        public SoSFEnum<HistogPaths> histogPath
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_histogPath;
            }
        }

        /// <summary>
        /// Uses PoHistogram's Visibilities enum, so it takes the same values as valueVisibility and
        /// nameVisibility.
        /// </summary>
        public SoSFEnum<Visibilities> sumVisibility
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_sumVisibility;
            }
        }

        public SoSFEnum<Positions> sumPosition
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_sumPosition;
            }
        }

        public SoSFEnum<TextPaths> sumPath
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_sumPath;
            }
        }

        public SoSFFloat sumFontSize
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_sumFontSize;
            }
        }

        public SoSFString sumFontName
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_sumFontName;
            }
        }

        /// <summary>
        /// Forwards the command to PoHistogram's matching constructor, which passes it on to
        /// PoGraphMaster without binding anything.
        /// </summary>
        protected internal PoMultipleHistogram(ConstructorCommand c)
            : base(c)
        {
        }

        /// <summary>
        /// Passing DONT_CREATE to the base means PoHistogram neither creates nor binds anything;
        /// this constructor does both steps itself. If either step throws, the finally block
        /// disposes the object.
        /// </summary>
        protected internal unsafe PoMultipleHistogram(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.DONT_CREATE)
        {
            bool _constructor = false;

            try
            {
                void* ptr = obj.ToPointer();
                IntPtr unmanagedHandle = new IntPtr(ptr);
                // Must come before InitializeManagedFields, since every field lookup reads
                // UnmanagedHandle.
                SetUnmanagedHandle(unmanagedHandle, true);
                CandidateForStrongReference = true;
                // Calls this class's hiding version, which binds every level through its chain of
                // base calls.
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
        /// Hides PoHistogram's version. The final call runs PoHistogram's binding, which in turn
        /// binds PoGraphMaster's, so one call from the constructor covers all three levels.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_sumPosition = new SoSFEnum<Positions>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "sumPosition")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_sumVisibility = new SoSFEnum<Visibilities>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "sumVisibility")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_histogPath = new SoSFEnum<HistogPaths>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "histogPath")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_sumFontName = new SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "sumFontName")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_sumFontSize = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "sumFontSize")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_sumPath = new SoSFEnum<TextPaths>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "sumPath")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_barHeight = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "barHeight")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_value = new SoMFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "value")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_numColumns = new SoSFUShort(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "numColumns")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_numRows = new SoSFUShort(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "numRows")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_representation = new SoSFEnum<Representations>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "representation")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_columnName = new SoMFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "columnName")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_rowName = new SoMFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "rowName")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            // Placed after this class's own fields, so the inherited fields are bound only once
            // the derived ones are in place.
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates a native "PoMultipleHistogram" node and passes its pointer with CreateInstance
        /// to the IntPtr constructor, which disposes the object if setup fails.
        /// </summary>
        public unsafe PoMultipleHistogram() : this(new System.IntPtr(global::Module1.NewNativeObject("PoMultipleHistogram")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// Runs SoNetBase's static constructor before calling Module1.rwq. Returns null for a null
        /// pointer; otherwise returns the SoNodekitCatalog that GetInstance yields for it.
        /// </summary>
        public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            global::SoNodekitCatalog* unmanaged = Module1.rwq();
            if (unmanaged == null)
            {
                return null;
            }

            IntPtr hInstance = new IntPtr(unmanaged);
            return SoNetBase.GetInstance<SoNodekitCatalog>(hInstance);
        }

        /// <summary>
        /// Numbered implicitly from 0, so the order of members fixes their values.
        /// </summary>
        public enum HistogPaths : int
        {
            ROW_COLUMN,
            COLUMN_ROW
        }

        /// <summary>
        /// Numbered 0 to 2 in declaration order; adding a member in the middle would shift the
        /// later values.
        /// </summary>
        public enum Representations : int
        {
            JUXTAPOSED,
            ACCUMULATED,
            PERCENTAGE
        }
    }
}
