namespace IXLAVIK.MeshViz.Graph
{
    /// <summary>
    /// Wraps a native node and exposes seven of its fields. start and end are three-component
    /// vectors, xTitle, yTitle and zTitle are strings, and arrowLengthFactor and
    /// titleTranslationFactor are floats. The pointer constructor installs the native handle and
    /// then calls InitializeManagedFields. That method binds all seven fields by native name before
    /// handing off to PoGraphMaster's version. Every getter checks HasDispose and throws
    /// ObjectDisposedException after disposal, so none of the field objects can be reached through
    /// this instance once it is disposed. GetClassNodekitCatalog is static; it makes sure SoNetBase
    /// is initialized, asks native code for the class catalog, and wraps the result, or returns
    /// null.
    /// </summary>
    public class PoCoordinateSystemAxis : PoGraphMaster
    {
        /// <summary>
        /// The field declarations, the bindings and the public properties each list the fields in a
        /// different order; only the name strings in InitializeManagedFields matter for binding.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFString m_zTitle;
        private IXLAVIK.Inventor.Fields.SoSFFloat m_arrowLengthFactor;
        private IXLAVIK.Inventor.Fields.SoSFFloat m_titleTranslationFactor;
        private IXLAVIK.Inventor.Fields.SoSFString m_yTitle;
        private IXLAVIK.Inventor.Fields.SoSFVec3f m_start;
        private IXLAVIK.Inventor.Fields.SoSFVec3f m_end;
        private IXLAVIK.Inventor.Fields.SoSFString m_xTitle;

        public IXLAVIK.Inventor.Fields.SoSFVec3f start
        {
            get
            {
                if (HasDispose)
                { throw new System.ObjectDisposedException("Object already disposed."); }
                return this.m_start;
            }
        }

        public IXLAVIK.Inventor.Fields.SoSFVec3f end
        {
            get
            {
                if (HasDispose)
                { throw new System.ObjectDisposedException("Object already disposed."); }
                return this.m_end;
            }
        }

        public IXLAVIK.Inventor.Fields.SoSFString xTitle
        {
            get
            {
                if (HasDispose)
                { throw new System.ObjectDisposedException("Object already disposed."); }
                return this.m_xTitle;
            }
        }

        public IXLAVIK.Inventor.Fields.SoSFString yTitle
        {
            get
            {
                if (HasDispose)
                { throw new System.ObjectDisposedException("Object already disposed."); }
                return this.m_yTitle;
            }
        }

        public IXLAVIK.Inventor.Fields.SoSFString zTitle
        {
            get
            {
                if (HasDispose)
                { throw new System.ObjectDisposedException("Object already disposed."); }
                return this.m_zTitle;
            }
        }

        public IXLAVIK.Inventor.Fields.SoSFFloat arrowLengthFactor
        {
            get
            {
                if (HasDispose)
                { throw new System.ObjectDisposedException("Object already disposed."); }
                return this.m_arrowLengthFactor;
            }
        }

        public IXLAVIK.Inventor.Fields.SoSFFloat titleTranslationFactor
        {
            get
            {
                if (HasDispose)
                { throw new System.ObjectDisposedException("Object already disposed."); }
                return this.m_titleTranslationFactor;
            }
        }

        /// <summary>
        /// The base is always built with Override, whatever c holds, and obj supplies the handle.
        /// _AssertFlag becomes true only after the handle is set and all seven fields are bound, so
        /// any exception leads the finally block to dispose the partly built object.
        /// </summary>
        protected internal unsafe PoCoordinateSystemAxis(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(ConstructorCommand.Override)
        {
            var _AssertFlag = false;
            try
            {
                var ptr = (global::PoCoordinateSystemAxis*)obj.ToPointer();
                var ptr_ = new System.IntPtr(ptr);
                // Must run before InitializeManagedFields, because each of its seven addField
                // calls reads UnmanagedHandle.
                this.SetUnmanagedHandle(ptr_, true);
                // Set before the fields are bound, so it holds even if a later step throws.
                this.CandidateForStrongReference = true;
                this.InitializeManagedFields();
                _AssertFlag = true;
            }
            finally
            {
                // The flag stays false only when an earlier step threw. Disposal runs first, then
                // the exception leaves the constructor.
                if (!_AssertFlag)
                    this.Dispose(true);
            }
        }

        /// <summary>
        /// Declared new rather than override, so the constructor's call binds to this version. The
        /// base call runs only after all seven fields have been bound.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            // Binding order is zTitle, arrowLengthFactor, titleTranslationFactor, yTitle, start,
            // end, xTitle. Each string must be the native field name, while the C# property name
            // plays no part.
            m_zTitle = new IXLAVIK.Inventor.Fields.SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "zTitle")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_arrowLengthFactor = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "arrowLengthFactor")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_titleTranslationFactor = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "titleTranslationFactor")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_yTitle = new IXLAVIK.Inventor.Fields.SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "yTitle")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_start = new IXLAVIK.Inventor.Fields.SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "start")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_end = new IXLAVIK.Inventor.Fields.SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "end")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_xTitle = new IXLAVIK.Inventor.Fields.SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "xTitle")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Forwards the command and binds nothing. All seven fields stay null until
        /// InitializeManagedFields is called.
        /// </summary>
        protected internal PoCoordinateSystemAxis(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c) { }

        new public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
        {
            // Forces SoNetBase's static constructor to complete before the native call, even if
            // nothing has used SoNetBase yet.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            var catalog = PoCoordinateSystemAxisMethods.PoCoordinateSystemAxis_GetClassNodekitCatalog();
            // A null native pointer yields null rather than a wrapper around address zero.
            if (catalog == null)
                return null;
            var ptr_ = new System.IntPtr(catalog);
            // Goes through SoNetBase.GetInstance instead of constructing a catalog wrapper
            // directly.
            return IXLAVIK.Inventor.SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(ptr_);
        }
    }
}
