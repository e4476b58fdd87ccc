namespace IXLAVIK.MeshViz.Graph
{
    /// <summary>
    /// Wraps a native node and exposes startPoint, middlePoint and endPoint as two-component vector
    /// fields. The pointer constructor sets the native handle first and then runs
    /// InitializeManagedFields. That method binds these three fields, then chains to PoCircleArc,
    /// which binds arcType, and then to PoGraphMaster. Getters throw ObjectDisposedException after
    /// disposal. GetClassNodekitCatalog returns the class-level catalog from native code, or null.
    /// </summary>
    public class PoCircleArcThreePts : PoCircleArc
    {
        private IXLAVIK.Inventor.Fields.SoSFVec2f m_endPoint;
        private IXLAVIK.Inventor.Fields.SoSFVec2f m_middlePoint;
        private IXLAVIK.Inventor.Fields.SoSFVec2f m_startPoint;

        public IXLAVIK.Inventor.Fields.SoSFVec2f startPoint
        {
            get
            {
                if (HasDispose)
                { throw new System.ObjectDisposedException("Object already disposed."); }
                return this.m_startPoint;
            }
        }

        public IXLAVIK.Inventor.Fields.SoSFVec2f middlePoint
        {
            get
            {
                if (HasDispose)
                { throw new System.ObjectDisposedException("Object already disposed."); }
                return this.m_middlePoint;
            }
        }

        public IXLAVIK.Inventor.Fields.SoSFVec2f endPoint
        {
            get
            {
                if (HasDispose)
                { throw new System.ObjectDisposedException("Object already disposed."); }
                return this.m_endPoint;
            }
        }

        /// <summary>
        /// The base receives Override rather than c, and the handle is taken from obj. An exception
        /// before _AssertFlag is set makes the finally block dispose the partly built object.
        /// </summary>
        protected internal unsafe PoCircleArcThreePts(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(ConstructorCommand.Override)
        {
            var _AssertFlag = false;
            try
            {
                var ptr = (global::PoCircleArcThreePts*)obj.ToPointer();
                var ptr_ = new System.IntPtr(ptr);
                // Has to precede field binding, since every addField call takes UnmanagedHandle.
                this.SetUnmanagedHandle(ptr_, true);
                this.CandidateForStrongReference = true;
                this.InitializeManagedFields();
                _AssertFlag = true;
            }
            finally
            {
                // A false flag means the try block stopped early; the object is disposed and the
                // exception still propagates.
                if (!_AssertFlag)
                    this.Dispose(true);
            }
        }

        /// <summary>
        /// Declared with new, so the constructor's call reaches this version. The base call comes
        /// after the three point fields are bound.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            // Each quoted name selects a native field; renaming a property leaves its binding
            // unchanged.
            m_endPoint = new IXLAVIK.Inventor.Fields.SoSFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "endPoint")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_middlePoint = new IXLAVIK.Inventor.Fields.SoSFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "middlePoint")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_startPoint = new IXLAVIK.Inventor.Fields.SoSFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "startPoint")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Only forwards the command. startPoint, middlePoint and endPoint stay null until
        /// InitializeManagedFields runs.
        /// </summary>
        protected internal PoCircleArcThreePts(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c) { }

        new public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
        {
            // Runs SoNetBase's static constructor before native code is called.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            var catalog = PoCircleArcThreePtsMethods.PoCircleArcThreePts_GetClassNodekitCatalog();
            // A null native pointer is returned as null rather than wrapped.
            if (catalog == null)
                return null;
            var ptr_ = new System.IntPtr(catalog);
            return IXLAVIK.Inventor.SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(ptr_);
        }
    }
}
