namespace IXLAVIK.MeshViz.Graph
{
    /// <summary>
    /// Wraps a native node and exposes startPoint, middlePoint and endPoint, three three-component
    /// vector fields. The pointer constructor installs the native handle and then calls
    /// InitializeManagedFields. That method binds these fields, then lets PoCircleArc3 bind arcType
    /// and PoGraphMaster do its own setup. Getters throw ObjectDisposedException after disposal.
    /// GetClassNodekitCatalog returns the class catalog or null.
    /// </summary>
    public class PoCircleArc3ThreePts : PoCircleArc3
    {
        private IXLAVIK.Inventor.Fields.SoSFVec3f m_endPoint;
        private IXLAVIK.Inventor.Fields.SoSFVec3f m_middlePoint;
        private IXLAVIK.Inventor.Fields.SoSFVec3f m_startPoint;

        public IXLAVIK.Inventor.Fields.SoSFVec3f startPoint
        {
            get
            {
                if (HasDispose)
                { throw new System.ObjectDisposedException("Object already disposed."); }
                return this.m_startPoint;
            }
        }

        public IXLAVIK.Inventor.Fields.SoSFVec3f middlePoint
        {
            get
            {
                if (HasDispose)
                { throw new System.ObjectDisposedException("Object already disposed."); }
                return this.m_middlePoint;
            }
        }

        public IXLAVIK.Inventor.Fields.SoSFVec3f endPoint
        {
            get
            {
                if (HasDispose)
                { throw new System.ObjectDisposedException("Object already disposed."); }
                return this.m_endPoint;
            }
        }

        /// <summary>
        /// c is ignored in favor of Override for the base; the handle comes from obj instead. If
        /// any step throws before _AssertFlag is set, the finally block disposes the object.
        /// </summary>
        protected internal unsafe PoCircleArc3ThreePts(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(ConstructorCommand.Override)
        {
            var _AssertFlag = false;
            try
            {
                var ptr = (global::PoCircleArc3ThreePts*)obj.ToPointer();
                var ptr_ = new System.IntPtr(ptr);
                // This comes first because the field lookups in InitializeManagedFields need
                // UnmanagedHandle.
                this.SetUnmanagedHandle(ptr_, true);
                this.CandidateForStrongReference = true;
                this.InitializeManagedFields();
                _AssertFlag = true;
            }
            finally
            {
                // A false flag means the try block did not finish; disposal runs and the exception
                // continues outward.
                if (!_AssertFlag)
                    this.Dispose(true);
            }
        }

        /// <summary>
        /// Hides rather than overrides the base method, so the constructor binds to this version.
        /// The base call comes after endPoint, middlePoint and startPoint are bound.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            // Each quoted string is the native field name; renaming a property does not change
            // which field it wraps.
            m_endPoint = new IXLAVIK.Inventor.Fields.SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "endPoint")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_middlePoint = new IXLAVIK.Inventor.Fields.SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "middlePoint")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_startPoint = new IXLAVIK.Inventor.Fields.SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "startPoint")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Only forwards the command. The three point fields stay null until
        /// InitializeManagedFields is called.
        /// </summary>
        protected internal PoCircleArc3ThreePts(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c) { }

        new public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
        {
            // Runs SoNetBase's static constructor ahead of the native call.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            var catalog = PoCircleArc3ThreePtsMethods.PoCircleArc3ThreePts_GetClassNodekitCatalog();
            // A null native pointer is returned as null rather than wrapped.
            if (catalog == null)
                return null;
            var ptr_ = new System.IntPtr(catalog);
            return IXLAVIK.Inventor.SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(ptr_);
        }
    }
}
