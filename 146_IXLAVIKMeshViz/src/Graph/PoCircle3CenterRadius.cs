/*
 * Wraps an existing native node and exposes three of its fields as managed objects: normal and
 * center as three-component vectors, and radius as a float. The pointer constructor adopts the
 * native object and calls InitializeManagedFields. That method binds each field by its native
 * name, then lets the base class bind its own fields. Every getter throws ObjectDisposedException
 * once HasDispose is set. GetClassNodekitCatalog is a static lookup and needs no instance.
 */
namespace IXLAVIK.MeshViz.Graph
{
    public class PoCircle3CenterRadius : PoCircle3
    {
        private IXLAVIK.Inventor.Fields.SoSFVec3f m_normal;
        private IXLAVIK.Inventor.Fields.SoSFFloat m_radius;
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

        public IXLAVIK.Inventor.Fields.SoSFFloat radius
        {
            get
            {
                if (HasDispose)
                { throw new System.ObjectDisposedException("Object already disposed."); }
                return this.m_radius;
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
        /// The base is always built with Override, and the handle is installed here. _AssertFlag
        /// becomes true only after every step succeeds, so if any step throws, the finally block
        /// disposes the partly built wrapper.
        /// </summary>
        protected internal unsafe PoCircle3CenterRadius(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(ConstructorCommand.Override)
        {
            var _AssertFlag = false;
            try
            {
                var ptr = (global::PoCircle3CenterRadius*)obj.ToPointer();
                var ptr_ = new System.IntPtr(ptr);
                // This must come before InitializeManagedFields, which reads UnmanagedHandle for
                // every field lookup.
                this.SetUnmanagedHandle(ptr_, true);
                this.CandidateForStrongReference = true;
                this.InitializeManagedFields();
                _AssertFlag = true;
            }
            finally
            {
                if (!_AssertFlag)
                    this.Dispose(true);
            }
        }

        /// <summary>
        /// Declared new rather than override, so the constructor's call binds to this version. The
        /// base call comes last, after this class's three fields exist.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            // Only the quoted name ties the wrapper to the native field, so renaming the property
            // leaves the binding unchanged.
            m_normal = new IXLAVIK.Inventor.Fields.SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "normal")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_radius = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "radius")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_center = new IXLAVIK.Inventor.Fields.SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "center")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Passes the command to the base and binds nothing here. The three fields stay null until
        /// InitializeManagedFields is called.
        /// </summary>
        protected internal PoCircle3CenterRadius(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c) { }

        new public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
        {
            // Forces SoNetBase's static constructor to run before the native call, even if no
            // SoNetBase member has been touched yet.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            var catalog = PoCircle3CenterRadiusMethods.PoCircle3CenterRadius_GetClassNodekitCatalog();
            // A null native pointer returns null instead of a wrapper.
            if (catalog == null)
                return null;
            var ptr_ = new System.IntPtr(catalog);
            return IXLAVIK.Inventor.SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(ptr_);
        }
    }
}
