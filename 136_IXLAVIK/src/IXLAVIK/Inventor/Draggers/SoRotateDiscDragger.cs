/*
 * Wraps a native SoRotateDiscDragger and exposes its rotation field as an SoSFRotation wrapper.
 * The wrapper is created once, right after the native pointer becomes the unmanaged handle. The
 * rotation getter throws ObjectDisposedException once HasDispose is true, and
 * GetClassNodekitCatalog returns the class catalog wrapper or null.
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

    public class SoRotateDiscDragger : SoDragger
    {
        private SoSFRotation m_rotation;

        public SoSFRotation rotation
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_rotation;
            }
        }

        /// <summary>
        /// NoCreation keeps the base from creating its own native object. The given pointer is
        /// stored first because InitializeManagedFields reads UnmanagedHandle to find the
        /// "rotation" field.
        /// </summary>
        protected internal unsafe SoRotateDiscDragger(System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.NoCreation)
        {
            this.SetUnmanagedHandle(new System.IntPtr(((global::SoRotateDiscDragger*)obj.ToPointer())), true);
            this.CandidateForStrongReference = true;
            this.InitializeManagedFields();
        }

        protected new unsafe void InitializeManagedFields()
        {
            m_rotation = new SoSFRotation(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "rotation")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        public unsafe SoRotateDiscDragger() : this(new System.IntPtr(global::Module1.NewNativeObject("SoRotateDiscDragger")), SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// Forwards the command to the base only. No handle is stored and the rotation wrapper is
        /// not built here.
        /// </summary>
        protected internal unsafe SoRotateDiscDragger(SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }

        public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
        {
            global::SoNodekitCatalog* returnValue = global::SoRotateDiscDragger.getClassNodekitCatalog();

            if ((returnValue == null))
            {
                return null;
            }
            return SoNetBase.GetInstance<SoNodekitCatalog>(new System.IntPtr(returnValue));
        }
    }
}
