namespace IXLAVIK.MeshViz.Graph
{
    /// <summary>
    /// Wraps a native node and exposes three of its fields: center and startPoint as two-component
    /// vectors, and angle as a float. The pointer constructor installs the handle, then
    /// InitializeManagedFields binds these fields. That method then calls PoCircleArc's version,
    /// which binds arcType and chains to PoGraphMaster. Every getter throws ObjectDisposedException
    /// once HasDispose is set. GetClassNodekitCatalog needs no instance.
    /// </summary>
    public class PoCircleArcCtrPtAngle : PoCircleArc
    {
        private IXLAVIK.Inventor.Fields.SoSFFloat m_angle;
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

        public IXLAVIK.Inventor.Fields.SoSFFloat angle
        {
            get
            {
                if (HasDispose)
                { throw new System.ObjectDisposedException("Object already disposed."); }
                return this.m_angle;
            }
        }

        /// <summary>
        /// The base always receives Override, and obj supplies the handle. _AssertFlag is set only
        /// after field binding succeeds, so any exception leads the finally block to dispose the
        /// partly built object.
        /// </summary>
        protected internal unsafe PoCircleArcCtrPtAngle(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(ConstructorCommand.Override)
        {
            var _AssertFlag = false;
            try
            {
                var ptr = (global::PoCircleArcCtrPtAngle*)obj.ToPointer();
                var ptr_ = new System.IntPtr(ptr);
                // The handle must be set first, because each addField call below dereferences
                // UnmanagedHandle.
                this.SetUnmanagedHandle(ptr_, true);
                this.CandidateForStrongReference = true;
                this.InitializeManagedFields();
                _AssertFlag = true;
            }
            finally
            {
                // Reached with a false flag only after an exception; the object is disposed and
                // the exception keeps propagating.
                if (!_AssertFlag)
                    this.Dispose(true);
            }
        }

        /// <summary>
        /// Declared new, so the constructor calls this version. The final base call reaches
        /// PoCircleArc, which binds arcType.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            // Angle is bound as a float and the two points as two-component vectors. The strings
            // are the native field names.
            m_angle = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "angle")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_startPoint = new IXLAVIK.Inventor.Fields.SoSFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "startPoint")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_center = new IXLAVIK.Inventor.Fields.SoSFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "center")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Forwards the command and binds nothing. angle, startPoint and center stay null until
        /// InitializeManagedFields runs.
        /// </summary>
        protected internal PoCircleArcCtrPtAngle(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c) { }

        new public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
        {
            // Forces SoNetBase's static initialization before the native call.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            var catalog = PoCircleArcCtrPtAngleMethods.PoCircleArcCtrPtAngle_GetClassNodekitCatalog();
            // A null pointer from native code gives null.
            if (catalog == null)
                return null;
            var ptr_ = new System.IntPtr(catalog);
            return IXLAVIK.Inventor.SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(ptr_);
        }
    }
}
