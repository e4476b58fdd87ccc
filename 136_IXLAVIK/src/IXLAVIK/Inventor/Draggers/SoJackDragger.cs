/*
 * Wraps a native SoJackDragger and gives managed access to its scaleFactor, translation and
 * rotation fields. Construction runs native object, then SetUnmanagedHandle, then
 * InitializeManagedFields. That method looks each field up by name on the handle and then lets the
 * base class build its own wrappers. Every field getter throws ObjectDisposedException once
 * HasDispose is true, and GetClassNodekitCatalog returns the class-wide catalog wrapper or null.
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

    public class SoJackDragger : SoDragger
    {
        private SoSFVec3f m_scaleFactor;

        private SoSFVec3f m_translation;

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
        /// The base is told NoCreation, so it makes no native object of its own and the pointer
        /// passed in becomes the handle. The handle must be set before InitializeManagedFields,
        /// which dereferences it for every field lookup.
        /// </summary>
        protected internal unsafe SoJackDragger(System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.NoCreation)
        {
            this.SetUnmanagedHandle(new System.IntPtr(((global::SoJackDragger*)obj.ToPointer())), true);
            this.CandidateForStrongReference = true;
            this.InitializeManagedFields();
        }

        /// <summary>
        /// Declared new, so it hides the base method instead of overriding it. The constructor's
        /// call binds to this version, and the last line chains to the base version so inherited
        /// fields are wrapped too.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_scaleFactor = new SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "scaleFactor")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_translation = new SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "translation")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_rotation = new SoSFRotation(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "rotation")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates the native object by class name and reuses the pointer constructor for all
        /// setup.
        /// </summary>
        public unsafe SoJackDragger() : this(new System.IntPtr(global::Module1.NewNativeObject("SoJackDragger")), SoNetBase.ConstructorCommand.CreateInstance) { }

        protected internal unsafe SoJackDragger(SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }

        public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
        {
            global::SoNodekitCatalog* returnValue = global::SoJackDragger.getClassNodekitCatalog();

            if ((returnValue == null))
            {
                return null;
            }
            return SoNetBase.GetInstance<SoNodekitCatalog>(new System.IntPtr(returnValue));
        }
    }
}
