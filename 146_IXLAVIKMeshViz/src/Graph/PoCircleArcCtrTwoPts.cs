namespace IXLAVIK.MeshViz.Graph
{
    /// <summary>
    /// Wraps a native node and exposes center, startPoint and endPoint as two-component vector
    /// fields. The pointer constructor installs the handle and then calls InitializeManagedFields,
    /// which binds these three fields before PoCircleArc binds arcType and PoGraphMaster runs its
    /// own setup. Every getter throws ObjectDisposedException once HasDispose is true.
    /// GetClassNodekitCatalog is a static native lookup.
    /// </summary>
    public class PoCircleArcCtrTwoPts : PoCircleArc
    {
        private IXLAVIK.Inventor.Fields.SoSFVec2f m_endPoint;
        private IXLAVIK.Inventor.Fields.SoSFVec2f m_startPoint;
        private IXLAVIK.Inventor.Fields.SoSFVec2f m_center;

        public IXLAVIK.Inventor.Fields.SoSFVec2f center
        {
            get
            {
                if (HasDispose)
                { throw new System.ObjectDisposedException("Object already disposed."); }
                return this.m_center;
            }
        }

        public IXLAVIK.Inventor.Fields.SoSFVec2f startPoint
        {
            get
            {
                if (HasDispose)
                { throw new System.ObjectDisposedException("Object already disposed."); }
                return this.m_startPoint;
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
        /// Override goes to the base whatever c holds, and obj becomes the handle. The finally
        /// block disposes the object unless the try block reached the flag assignment.
        /// </summary>
        protected internal unsafe PoCircleArcCtrTwoPts(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(ConstructorCommand.Override)
        {
            var _AssertFlag = false;
            try
            {
                var ptr = (global::PoCircleArcCtrTwoPts*)obj.ToPointer();
                var ptr_ = new System.IntPtr(ptr);
                // The handle comes first because the addField calls in InitializeManagedFields
                // read it.
                this.SetUnmanagedHandle(ptr_, true);
                this.CandidateForStrongReference = true;
                this.InitializeManagedFields();
                _AssertFlag = true;
            }
            finally
            {
                // The flag is false only when a step above threw. Disposal then runs and the
                // exception continues.
                if (!_AssertFlag)
                    this.Dispose(true);
            }
        }

        /// <summary>
        /// The new modifier routes the constructor's call here; the base call at the end binds
        /// arcType and then the rest up the chain.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            // The binding order is endPoint, startPoint, center. Each string is the native field
            // name, not the property name.
            m_endPoint = new IXLAVIK.Inventor.Fields.SoSFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "endPoint")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_startPoint = new IXLAVIK.Inventor.Fields.SoSFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "startPoint")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_center = new IXLAVIK.Inventor.Fields.SoSFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "center")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Passes the command to the base. The three fields remain null unless
        /// InitializeManagedFields is called.
        /// </summary>
        protected internal PoCircleArcCtrTwoPts(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c) { }

        new public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
        {
            // Ensures SoNetBase's static constructor has run before the native call.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            var catalog = PoCircleArcCtrTwoPtsMethods.PoCircleArcCtrTwoPts_GetClassNodekitCatalog();
            // A null catalog pointer is returned as null.
            if (catalog == null)
                return null;
            var ptr_ = new System.IntPtr(catalog);
            return IXLAVIK.Inventor.SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(ptr_);
        }
    }
}
