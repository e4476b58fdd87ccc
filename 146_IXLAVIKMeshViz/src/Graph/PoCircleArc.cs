/*
 * Wraps a native node that carries one enumerated field, arcType, typed by the nested ArcTypes
 * enum. The 2D arc classes in this document derive from it. Their InitializeManagedFields ends
 * with base.InitializeManagedFields, which reaches this class's version, so arcType is bound for
 * them as well. The getter throws after disposal.
 */
namespace IXLAVIK.MeshViz.Graph
{
    public class PoCircleArc : PoGraphMaster
    {
        private IXLAVIK.Inventor.Fields.SoSFEnum<ArcTypes> m_arcType;

        /// <summary>
        /// The explicit values fix the integer behind each name. This enum is a separate type from
        /// PoCircleArc3.ArcTypes even though the members match, so moving a value between the two
        /// needs a cast.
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
        /// Only forwards the command; arcType stays null until InitializeManagedFields runs.
        /// </summary>
        protected internal PoCircleArc(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c) { }

        /// <summary>
        /// Adopts a native instance and installs its handle before binding arcType. A failure at
        /// any step disposes the object in the finally block.
        /// </summary>
        protected internal unsafe PoCircleArc(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(ConstructorCommand.Override)
        {
            var _AssertFlag = false;
            try
            {
                var ptr = (global::PoCircleArc*)obj.ToPointer();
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
        /// Binds arcType and then defers to PoGraphMaster's version; derived classes call this
        /// after binding their own fields.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_arcType = new IXLAVIK.Inventor.Fields.SoSFEnum<ArcTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "arcType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        new public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
        {
            // Runs SoNetBase's static constructor so it has completed before the native call.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            var catalog = PoCircleArcMethods.PoCircleArc_GetClassNodekitCatalog();
            // Null from native code comes back as null.
            if (catalog == null)
                return null;
            var ptr_ = new System.IntPtr(catalog);
            return IXLAVIK.Inventor.SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(ptr_);
        }
    }
}
