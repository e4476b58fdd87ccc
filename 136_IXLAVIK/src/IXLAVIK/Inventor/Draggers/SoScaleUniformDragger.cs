/*
 * Wraps a native SoScaleUniformDragger and exposes its scaleFactor field through one cached
 * SoSFVec3f wrapper. The pointer constructor stores the native pointer as the unmanaged handle,
 * then InitializeManagedFields builds the wrapper and calls the base version. The getter throws
 * ObjectDisposedException after disposal. GetClassNodekitCatalog returns the wrapped class catalog
 * or null.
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

    public class SoScaleUniformDragger : SoDragger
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

        /// <summary>
        /// With NoCreation the base makes no native object. The handle is set before
        /// InitializeManagedFields because its lookup of "scaleFactor" dereferences
        /// UnmanagedHandle.
        /// </summary>
        protected internal unsafe SoScaleUniformDragger(System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.NoCreation)
        {
            this.SetUnmanagedHandle(new System.IntPtr(((global::SoScaleUniformDragger*)obj.ToPointer())), true);
            this.CandidateForStrongReference = true;
            this.InitializeManagedFields();
        }

        protected new unsafe void InitializeManagedFields()
        {
            m_scaleFactor = new SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "scaleFactor")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        public unsafe SoScaleUniformDragger() : this(new System.IntPtr(global::Module1.NewNativeObject("SoScaleUniformDragger")), SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// Forwards the command to the base and nothing more. No handle is set and no wrapper is
        /// built here.
        /// </summary>
        protected internal unsafe SoScaleUniformDragger(SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }

        /// <summary>
        /// Needs no instance. A null catalog pointer maps to null, and any other pointer is wrapped
        /// via SoNetBase.GetInstance.
        /// </summary>
        public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
        {
            global::SoNodekitCatalog* returnValue = global::SoScaleUniformDragger.getClassNodekitCatalog();

            if ((returnValue == null))
            {
                return null;
            }
            return SoNetBase.GetInstance<SoNodekitCatalog>(new System.IntPtr(returnValue));
        }
    }
}
