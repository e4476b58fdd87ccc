namespace IXLAVIK.MeshViz.Graph
{
    /// <summary>
    /// Wraps a native node and exposes center, startPoint and endPoint, all three-component
    /// vectors, as managed fields. Construction from a pointer installs the handle and then binds
    /// fields. It goes from this class, to PoCircleArc3 for arcType, then to PoGraphMaster. All
    /// three getters check HasDispose and throw ObjectDisposedException once it is set.
    /// GetClassNodekitCatalog is a static query into native code.
    /// </summary>
    public class PoCircleArc3CtrTwoPts : PoCircleArc3
    {
        private IXLAVIK.Inventor.Fields.SoSFVec3f m_endPoint;
        private IXLAVIK.Inventor.Fields.SoSFVec3f m_startPoint;
        private IXLAVIK.Inventor.Fields.SoSFVec3f m_center;

        public IXLAVIK.Inventor.Fields.SoSFVec3f center
        {
            get
            {
                if (HasDispose)
                { throw new System.ObjectDisposedException("Object already disposed."); }
                return this.m_center;
            }
        }

        public IXLAVIK.Inventor.Fields.SoSFVec3f startPoint
        {
            get
            {
                if (HasDispose)
                { throw new System.ObjectDisposedException("Object already disposed."); }
                return this.m_startPoint;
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
        /// Adopts the native object given by obj; the base receives Override, not c. The finally
        /// block disposes the object unless every step up to the flag assignment completed.
        /// </summary>
        protected internal unsafe PoCircleArc3CtrTwoPts(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(ConstructorCommand.Override)
        {
            var _AssertFlag = false;
            try
            {
                var ptr = (global::PoCircleArc3CtrTwoPts*)obj.ToPointer();
                var ptr_ = new System.IntPtr(ptr);
                // The handle has to exist before InitializeManagedFields, which passes it to each
                // addField call.
                this.SetUnmanagedHandle(ptr_, true);
                this.CandidateForStrongReference = true;
                this.InitializeManagedFields();
                _AssertFlag = true;
            }
            finally
            {
                // Only an exception earlier in the try block leaves the flag false. In that case
                // the object is disposed before the exception leaves the constructor.
                if (!_AssertFlag)
                    this.Dispose(true);
            }
        }

        /// <summary>
        /// The new modifier makes the constructor call this version rather than the base one. The
        /// base call at the end then binds arcType and anything further up.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            // The binding order is endPoint, startPoint, center; each string names the native
            // field to wrap.
            m_endPoint = new IXLAVIK.Inventor.Fields.SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "endPoint")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_startPoint = new IXLAVIK.Inventor.Fields.SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "startPoint")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_center = new IXLAVIK.Inventor.Fields.SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "center")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Forwards the command. The three fields remain null unless InitializeManagedFields runs
        /// later.
        /// </summary>
        protected internal PoCircleArc3CtrTwoPts(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c) { }

        new public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
        {
            // Guarantees SoNetBase's static constructor has run before native code is reached.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            var catalog = PoCircleArc3CtrTwoPtsMethods.PoCircleArc3CtrTwoPts_GetClassNodekitCatalog();
            // A null native pointer is returned as null.
            if (catalog == null)
                return null;
            var ptr_ = new System.IntPtr(catalog);
            return IXLAVIK.Inventor.SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(ptr_);
        }
    }
}
