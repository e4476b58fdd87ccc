namespace IXLAVIK.MeshViz.Graph
{
    /// <summary>
    /// Wraps a native node and exposes four of its fields: center, startPoint and normal as
    /// three-component vectors, and angle as a float. The pointer constructor installs the native
    /// handle and then runs InitializeManagedFields. That method binds the four fields here, then
    /// PoCircleArc3's version binds arcType, and then PoGraphMaster's version runs. Every getter
    /// throws ObjectDisposedException once HasDispose is true. GetClassNodekitCatalog looks up a
    /// class-level catalog and needs no instance.
    /// </summary>
    public class PoCircleArc3CtrPtAngle : PoCircleArc3
    {
        private IXLAVIK.Inventor.Fields.SoSFFloat m_angle;
        private IXLAVIK.Inventor.Fields.SoSFVec3f m_normal;
        private IXLAVIK.Inventor.Fields.SoSFVec3f m_center;
        private IXLAVIK.Inventor.Fields.SoSFVec3f m_startPoint;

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

        public IXLAVIK.Inventor.Fields.SoSFFloat angle
        {
            get
            {
                if (HasDispose)
                { throw new System.ObjectDisposedException("Object already disposed."); }
                return this.m_angle;
            }
        }

        public IXLAVIK.Inventor.Fields.SoSFVec3f normal
        {
            get
            {
                if (HasDispose)
                { throw new System.ObjectDisposedException("Object already disposed."); }
                return this.m_normal;
            }
        }

        /// <summary>
        /// The base is built with Override regardless of c, and the handle comes from obj.
        /// _AssertFlag marks full success, so any exception before it is set leads the finally
        /// block to dispose this partly built object.
        /// </summary>
        protected internal unsafe PoCircleArc3CtrPtAngle(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(ConstructorCommand.Override)
        {
            var _AssertFlag = false;
            try
            {
                var ptr = (global::PoCircleArc3CtrPtAngle*)obj.ToPointer();
                var ptr_ = new System.IntPtr(ptr);
                // Must precede InitializeManagedFields, since each addField call reads
                // UnmanagedHandle.
                this.SetUnmanagedHandle(ptr_, true);
                // Set before binding the fields, so the flag is already in place whether or not
                // the binding succeeds.
                this.CandidateForStrongReference = true;
                this.InitializeManagedFields();
                _AssertFlag = true;
            }
            finally
            {
                // The flag is false here only if an earlier step threw; the exception still
                // propagates after disposal.
                if (!_AssertFlag)
                    this.Dispose(true);
            }
        }

        /// <summary>
        /// Hides the base method with new, so the constructor's call binds here. Because the base
        /// call is last, arcType from PoCircleArc3 is bound after this class's four fields.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            // The quoted strings select the native fields; the C# property names play no part in
            // the lookup.
            m_angle = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "angle")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_normal = new IXLAVIK.Inventor.Fields.SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "normal")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_center = new IXLAVIK.Inventor.Fields.SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "center")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_startPoint = new IXLAVIK.Inventor.Fields.SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "startPoint")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Hands the command to the base and binds nothing itself. angle, normal, center and
        /// startPoint stay null until InitializeManagedFields is called.
        /// </summary>
        protected internal PoCircleArc3CtrPtAngle(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c) { }

        new public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
        {
            // Runs SoNetBase's static constructor before the native lookup, in case no instance
            // has been created yet.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            var catalog = PoCircleArc3CtrPtAngleMethods.PoCircleArc3CtrPtAngle_GetClassNodekitCatalog();
            // A null catalog pointer returns null instead of a wrapper.
            if (catalog == null)
                return null;
            var ptr_ = new System.IntPtr(catalog);
            return IXLAVIK.Inventor.SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(ptr_);
        }
    }
}
