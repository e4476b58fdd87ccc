/*
 * Wraps a native SoScale2UniformDragger and exposes its scaleFactor field as an SoSFVec3f wrapper.
 * The public constructor creates the native object by class name, and the pointer constructor
 * stores it as the handle before the wrapper is built. The getter refuses access with
 * ObjectDisposedException once HasDispose is true. GetClassNodekitCatalog wraps the class catalog.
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

    public class SoScale2UniformDragger : SoDragger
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
        /// The base receives NoCreation, so only the passed pointer is used. Setting the handle
        /// first matters because InitializeManagedFields looks up "scaleFactor" through
        /// UnmanagedHandle.
        /// </summary>
        protected internal unsafe SoScale2UniformDragger(System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.NoCreation)
        {
            this.SetUnmanagedHandle(new System.IntPtr(((global::SoScale2UniformDragger*)obj.ToPointer())), true);
            this.CandidateForStrongReference = true;
            this.InitializeManagedFields();
        }

        /// <summary>
        /// Hides the base method with new; the constructor's call lands here and chains to the base
        /// afterwards so inherited fields are wrapped too.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_scaleFactor = new SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "scaleFactor")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        public unsafe SoScale2UniformDragger() : this(new System.IntPtr(global::Module1.NewNativeObject("SoScale2UniformDragger")), SoNetBase.ConstructorCommand.CreateInstance) { }

        protected internal unsafe SoScale2UniformDragger(SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }

        /// <summary>
        /// Static: null from native code is returned as null, any other pointer is wrapped by
        /// SoNetBase.GetInstance.
        /// </summary>
        public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
        {
            global::SoNodekitCatalog* returnValue = global::SoScale2UniformDragger.getClassNodekitCatalog();

            if ((returnValue == null))
            {
                return null;
            }
            return SoNetBase.GetInstance<SoNodekitCatalog>(new System.IntPtr(returnValue));
        }
    }
}
