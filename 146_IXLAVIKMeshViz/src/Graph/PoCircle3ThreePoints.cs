/*
 * Wraps an existing native node and exposes three three-component vector fields of it, named p, q
 * and r. The pointer constructor installs the native handle and then binds the fields through
 * InitializeManagedFields, which hands off to the base class at the end. Every getter refuses
 * access after disposal by throwing ObjectDisposedException. GetClassNodekitCatalog fetches the
 * class-level catalog from native code and wraps it, or returns null.
 */
namespace IXLAVIK.MeshViz.Graph
{
    public class PoCircle3ThreePoints : PoCircle3
    {
        private IXLAVIK.Inventor.Fields.SoSFVec3f m_r;
        private IXLAVIK.Inventor.Fields.SoSFVec3f m_q;
        private IXLAVIK.Inventor.Fields.SoSFVec3f m_p;

        public IXLAVIK.Inventor.Fields.SoSFVec3f p
        {
            get
            {
                if (HasDispose)
                { throw new System.ObjectDisposedException("Object already disposed."); }
                return this.m_p;
            }
        }

        public IXLAVIK.Inventor.Fields.SoSFVec3f q
        {
            get
            {
                if (HasDispose)
                { throw new System.ObjectDisposedException("Object already disposed."); }
                return this.m_q;
            }
        }

        public IXLAVIK.Inventor.Fields.SoSFVec3f r
        {
            get
            {
                if (HasDispose)
                { throw new System.ObjectDisposedException("Object already disposed."); }
                return this.m_r;
            }
        }

        /// <summary>
        /// The c argument is not passed on; the base always receives Override, and the adopted
        /// handle is set below. If anything throws before the flag is set, the finally block
        /// disposes this object.
        /// </summary>
        protected internal unsafe PoCircle3ThreePoints(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(ConstructorCommand.Override)
        {
            var _AssertFlag = false;
            try
            {
                var ptr = (global::PoCircle3ThreePoints*)obj.ToPointer();
                var ptr_ = new System.IntPtr(ptr);
                // The handle has to be in place first, because every addField call below
                // dereferences UnmanagedHandle.
                this.SetUnmanagedHandle(ptr_, true);
                this.CandidateForStrongReference = true;
                this.InitializeManagedFields();
                _AssertFlag = true;
            }
            finally
            {
                // Reached with the flag still false only when an earlier step threw. Disposing
                // here releases whatever was already set up before the exception propagates.
                if (!_AssertFlag)
                    this.Dispose(true);
            }
        }

        /// <summary>
        /// Hides the base method with new, so the constructor reaches this version; it chains
        /// upward only after r, q and p are bound.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            // The fields are bound in the order r, q, p. Each string must match the native field
            // name, independent of the property name.
            m_r = new IXLAVIK.Inventor.Fields.SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "r")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_q = new IXLAVIK.Inventor.Fields.SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "q")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_p = new IXLAVIK.Inventor.Fields.SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "p")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Forwards the command unchanged. p, q and r are only assigned inside
        /// InitializeManagedFields, so they remain null until it runs.
        /// </summary>
        protected internal PoCircle3ThreePoints(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c) { }

        new public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
        {
            // Ensures SoNetBase's static setup has finished before native code is entered.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            var catalog = PoCircle3ThreePointsMethods.PoCircle3ThreePoints_GetClassNodekitCatalog();
            // A null result from native code is passed through as null rather than wrapped.
            if (catalog == null)
                return null;
            var ptr_ = new System.IntPtr(catalog);
            return IXLAVIK.Inventor.SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(ptr_);
        }
    }
}
