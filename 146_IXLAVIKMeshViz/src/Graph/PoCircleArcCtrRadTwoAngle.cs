namespace IXLAVIK.MeshViz.Graph
{
    /// <summary>
    /// Wraps a native node and exposes center as a two-component vector and radius, startAngle and
    /// endAngle as floats. Adopting a native object installs the handle and then runs
    /// InitializeManagedFields. That method binds these four fields, then calls PoCircleArc's
    /// version for arcType, and PoGraphMaster's version after that. Each getter throws
    /// ObjectDisposedException after disposal. The static GetClassNodekitCatalog asks native code
    /// for the class catalog and wraps the result, or returns null.
    /// </summary>
    public class PoCircleArcCtrRadTwoAngle : PoCircleArc
    {
        private IXLAVIK.Inventor.Fields.SoSFFloat m_startAngle;
        private IXLAVIK.Inventor.Fields.SoSFFloat m_endAngle;
        private IXLAVIK.Inventor.Fields.SoSFVec2f m_center;
        private IXLAVIK.Inventor.Fields.SoSFFloat m_radius;

        public IXLAVIK.Inventor.Fields.SoSFVec2f center
        {
            get
            {
                if (HasDispose)
                { throw new System.ObjectDisposedException("Object already disposed."); }
                return this.m_center;
            }
        }

        public IXLAVIK.Inventor.Fields.SoSFFloat radius
        {
            get
            {
                if (HasDispose)
                { throw new System.ObjectDisposedException("Object already disposed."); }
                return this.m_radius;
            }
        }

        public IXLAVIK.Inventor.Fields.SoSFFloat startAngle
        {
            get
            {
                if (HasDispose)
                { throw new System.ObjectDisposedException("Object already disposed."); }
                return this.m_startAngle;
            }
        }

        public IXLAVIK.Inventor.Fields.SoSFFloat endAngle
        {
            get
            {
                if (HasDispose)
                { throw new System.ObjectDisposedException("Object already disposed."); }
                return this.m_endAngle;
            }
        }

        /// <summary>
        /// The base is built with Override and the handle is supplied from obj. If anything throws
        /// before _AssertFlag becomes true, the finally block disposes the object so it does not
        /// stay half initialized.
        /// </summary>
        protected internal unsafe PoCircleArcCtrRadTwoAngle(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(ConstructorCommand.Override)
        {
            var _AssertFlag = false;
            try
            {
                var ptr = (global::PoCircleArcCtrRadTwoAngle*)obj.ToPointer();
                var ptr_ = new System.IntPtr(ptr);
                // The handle must be set before InitializeManagedFields, which uses
                // UnmanagedHandle for every addField call.
                this.SetUnmanagedHandle(ptr_, true);
                // Assigned before field binding, so it is already in place even if a later step
                // throws.
                this.CandidateForStrongReference = true;
                this.InitializeManagedFields();
                _AssertFlag = true;
            }
            finally
            {
                // A false flag here means an earlier step failed; disposal runs and the exception
                // still leaves the constructor.
                if (!_AssertFlag)
                    this.Dispose(true);
            }
        }

        /// <summary>
        /// Hides the base method with new, so the constructor binds to this one. The base call at
        /// the end then binds arcType.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            // The fields are bound in the order startAngle, endAngle, center, radius. Only the
            // strings decide which native field each wrapper refers to.
            m_startAngle = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "startAngle")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_endAngle = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "endAngle")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_center = new IXLAVIK.Inventor.Fields.SoSFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "center")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_radius = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "radius")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Forwards the command only. The four fields stay null until InitializeManagedFields is
        /// called.
        /// </summary>
        protected internal PoCircleArcCtrRadTwoAngle(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c) { }

        new public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
        {
            // Runs SoNetBase's static constructor before native code is entered, even when no
            // SoNetBase object exists yet.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            var catalog = PoCircleArcCtrRadTwoAngleMethods.PoCircleArcCtrRadTwoAngle_GetClassNodekitCatalog();
            // A null native pointer comes back as null instead of a wrapper.
            if (catalog == null)
                return null;
            var ptr_ = new System.IntPtr(catalog);
            return IXLAVIK.Inventor.SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(ptr_);
        }
    }
}
