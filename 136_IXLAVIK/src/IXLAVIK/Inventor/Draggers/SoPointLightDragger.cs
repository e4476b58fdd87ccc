/*
 * Wraps a native SoPointLightDragger and exposes its single translation field as a cached
 * SoSFVec3f wrapper. The wrapper is built right after the native pointer is stored as the
 * unmanaged handle. The translation getter throws ObjectDisposedException after disposal, and
 * GetClassNodekitCatalog wraps the native class catalog.
 */
namespace IXLAVIK.Inventor.Draggers {
    using IXLAVIK;
    using IXLAVIK.Inventor.Nodekits;
    using IXLAVIK.Inventor.SbLinear;
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Nodes;
    using IXLAVIK.Inventor.Actions;
    using IXLAVIK.Inventor.Details;
    using IXLAVIK.Inventor.Base;

    public class SoPointLightDragger : SoDragger
    {
        private SoSFVec3f m_translation;
        
        public SoSFVec3f translation
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_translation;
            }
        }

        protected internal unsafe SoPointLightDragger(SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }

        protected internal unsafe SoPointLightDragger(System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.NoCreation)
        {
            this.SetUnmanagedHandle(new System.IntPtr(((global::SoPointLightDragger*)obj.ToPointer())), true);
            this.CandidateForStrongReference = true;
            this.InitializeManagedFields();
        }

        protected new unsafe void InitializeManagedFields()
        {
            // Looks up the field named "translation" on this object's unmanaged handle and wraps
            // the returned pointer with CreateFromInstance. This line depends on
            // SetUnmanagedHandle having already run.
            m_translation = new SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "translation")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        public unsafe SoPointLightDragger() : this(new System.IntPtr(global::Module1.NewNativeObject("SoPointLightDragger")), SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// Static, so it needs no handle. A null native catalog yields null, and any other pointer
        /// is wrapped through SoNetBase.GetInstance.
        /// </summary>
        public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
        {
            global::SoNodekitCatalog* returnValue = global::SoPointLightDragger.getClassNodekitCatalog();

            if ((returnValue == null))
            {
                return null;
            }
            return SoNetBase.GetInstance<SoNodekitCatalog>(new System.IntPtr(returnValue));
        }
    }
}
