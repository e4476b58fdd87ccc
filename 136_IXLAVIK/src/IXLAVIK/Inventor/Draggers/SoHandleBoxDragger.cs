/*
 * Wraps a native SoHandleBoxDragger and exposes its translation and scaleFactor fields as managed
 * SoSFVec3f wrappers. The public constructor asks Module1.NewNativeObject for a native instance
 * and passes the pointer to the pointer constructor. That constructor stores the pointer as the
 * unmanaged handle and only then builds the field wrappers, because InitializeManagedFields reads
 * UnmanagedHandle. Field getters throw once HasDispose is true. The static GetClassNodekitCatalog
 * wraps the native class catalog, or returns null when there is none.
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

    public class SoHandleBoxDragger : SoDragger
    {
        /// <summary>
        /// Wrapper over the native field looked up by the name "scaleFactor". It is set in
        /// InitializeManagedFields and returned as-is by the getter, so every caller shares this
        /// one instance.
        /// </summary>
        private SoSFVec3f m_scaleFactor;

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
        public SoSFVec3f scaleFactor
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_scaleFactor;
            }
        }

        /// <summary>
        /// Passes the command straight to the base. This constructor sets no handle and builds no
        /// field wrappers itself.
        /// </summary>
        protected internal unsafe SoHandleBoxDragger(SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }

        protected internal unsafe SoHandleBoxDragger(System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.NoCreation)
        {
            this.SetUnmanagedHandle(new System.IntPtr(((global::SoHandleBoxDragger*)obj.ToPointer())), true);
            this.CandidateForStrongReference = true;
            this.InitializeManagedFields();
        }

        protected new unsafe void InitializeManagedFields()
        {
            m_scaleFactor = new SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "scaleFactor")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_translation = new SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "translation")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        public unsafe SoHandleBoxDragger() : this(new System.IntPtr(global::Module1.NewNativeObject("SoHandleBoxDragger")), SoNetBase.ConstructorCommand.CreateInstance) { }

        public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
        {
            global::SoNodekitCatalog* returnValue = global::SoHandleBoxDragger.getClassNodekitCatalog();

            if ((returnValue == null))
            {
                return null;
            }
            return SoNetBase.GetInstance<SoNodekitCatalog>(new System.IntPtr(returnValue));
        }
    }
}
