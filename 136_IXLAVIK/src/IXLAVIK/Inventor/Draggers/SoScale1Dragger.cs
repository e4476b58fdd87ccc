/*
 * Wraps a native SoScale1Dragger and exposes its scaleFactor field. The public constructor creates
 * the native object by class name and routes the pointer through the pointer constructor. That
 * constructor stores the handle, then builds the scaleFactor wrapper and finally the base
 * wrappers. The getter throws ObjectDisposedException after disposal.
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

    public class SoScale1Dragger : SoDragger
    {
        private SoSFVec3f m_scaleFactor;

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

        protected internal unsafe SoScale1Dragger(System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.NoCreation)
        {
            this.SetUnmanagedHandle(new System.IntPtr(((global::SoScale1Dragger*)obj.ToPointer())), true);
            this.CandidateForStrongReference = true;
            this.InitializeManagedFields();
        }

        /// <summary>
        /// Builds this class's own field first and the base fields last. Every lookup dereferences
        /// UnmanagedHandle, so this must not run before SetUnmanagedHandle.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_scaleFactor = new SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "scaleFactor")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        public unsafe SoScale1Dragger() : this(new System.IntPtr(global::Module1.NewNativeObject("SoScale1Dragger")), SoNetBase.ConstructorCommand.CreateInstance) { }

        protected internal unsafe SoScale1Dragger(SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }

        /// <summary>
        /// No instance is involved. A null native catalog becomes null, and any other pointer
        /// becomes a wrapper from SoNetBase.GetInstance.
        /// </summary>
        public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
        {
            global::SoNodekitCatalog* returnValue = global::SoScale1Dragger.getClassNodekitCatalog();

            if ((returnValue == null))
            {
                return null;
            }
            return SoNetBase.GetInstance<SoNodekitCatalog>(new System.IntPtr(returnValue));
        }
    }
}
