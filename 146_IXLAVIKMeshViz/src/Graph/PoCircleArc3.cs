/*
 * Wraps a native node with a single enumerated field, arcType, typed by its own nested ArcTypes.
 * PoCircleArc3CtrPtAngle, PoCircleArc3CtrTwoPts and PoCircleArc3ThreePts derive from it and chain
 * into its InitializeManagedFields, so arcType is bound whenever one of them adopts a native
 * object. Access after disposal throws.
 */
namespace IXLAVIK.MeshViz.Graph
{
    public class PoCircleArc3 : PoGraphMaster
    {
        private IXLAVIK.Inventor.Fields.SoSFEnum<ArcTypes> m_arcType;

        /// <summary>
        /// Explicit values pin the stored integers. This type is distinct from
        /// PoCircleArc.ArcTypes, so a value from one cannot be assigned to the other without a
        /// cast.
        /// </summary>
        public enum ArcTypes
        {
            OPENED = 0,
            END_CLOSE = 1,
            CENTER_CLOSE = 2
        }

        public IXLAVIK.Inventor.Fields.SoSFEnum<ArcTypes> arcType
        {
            get
            {
                if (HasDispose)
                { throw new System.ObjectDisposedException("Object already disposed."); }
                return this.m_arcType;
            }
        }

        /// <summary>
        /// Forwards the command only; arcType remains null here until InitializeManagedFields is
        /// called.
        /// </summary>
        protected internal PoCircleArc3(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c) { }

        /// <summary>
        /// Installs the adopted handle, then binds fields. If anything throws before _AssertFlag is
        /// set, the finally block disposes the object.
        /// </summary>
        protected internal unsafe PoCircleArc3(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(ConstructorCommand.Override)
        {
            var _AssertFlag = false;
            try
            {
                var ptr = (global::PoCircleArc3*)obj.ToPointer();
                var ptr_ = new System.IntPtr(ptr);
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
        /// Reached from the three 3D arc subclasses through base.InitializeManagedFields, after
        /// they bind their own fields; binds arcType and then chains to PoGraphMaster.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_arcType = new IXLAVIK.Inventor.Fields.SoSFEnum<ArcTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "arcType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        new public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
        {
            // Makes sure SoNetBase's static constructor has run before native code is called.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            var catalog = PoCircleArc3Methods.PoCircleArc3_GetClassNodekitCatalog();
            // Passes a null native pointer back as null.
            if (catalog == null)
                return null;
            var ptr_ = new System.IntPtr(catalog);
            return IXLAVIK.Inventor.SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(ptr_);
        }
    }
}
