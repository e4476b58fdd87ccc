/*
 * Wraps a native SoScale2Dragger and exposes its scaleFactor field as a single SoSFVec3f wrapper.
 * The wrapper is built once the native pointer has been stored as the unmanaged handle. After
 * disposal the getter throws ObjectDisposedException. GetClassNodekitCatalog returns the wrapped
 * class catalog or null.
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

    public class SoScale2Dragger : SoDragger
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
        /// NoCreation stops the base from allocating a native object. The supplied pointer is
        /// stored before InitializeManagedFields, which reads UnmanagedHandle to find
        /// "scaleFactor".
        /// </summary>
        protected internal unsafe SoScale2Dragger(System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.NoCreation)
        {
            this.SetUnmanagedHandle(new System.IntPtr(((global::SoScale2Dragger*)obj.ToPointer())), true);
            this.CandidateForStrongReference = true;
            this.InitializeManagedFields();
        }

        protected new unsafe void InitializeManagedFields()
        {
            m_scaleFactor = new SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "scaleFactor")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        public unsafe SoScale2Dragger() : this(new System.IntPtr(global::Module1.NewNativeObject("SoScale2Dragger")), SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// Only forwards the command to the base. This path stores no handle and builds no
        /// scaleFactor wrapper.
        /// </summary>
        protected internal unsafe SoScale2Dragger(SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }

        /// <summary>
        /// Static and independent of any instance. A null native catalog gives null, otherwise
        /// SoNetBase.GetInstance wraps the pointer.
        /// </summary>
        public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
        {
            global::SoNodekitCatalog* returnValue = global::SoScale2Dragger.getClassNodekitCatalog();

            if ((returnValue == null))
            {
                return null;
            }
            return SoNetBase.GetInstance<SoNodekitCatalog>(new System.IntPtr(returnValue));
        }
    }
}
