/*
 * Wraps a native SoSpotLightDragger with managed wrappers for its angle (SoSFFloat), translation
 * (SoSFVec3f) and rotation (SoSFRotation) fields. The pointer constructor stores the native
 * pointer as the handle, then InitializeManagedFields looks up the three fields by name and chains
 * to the base. All three getters throw ObjectDisposedException once HasDispose is true.
 * GetClassNodekitCatalog wraps the native class catalog or returns null.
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

    public class SoSpotLightDragger : SoDragger
    {
        /// <summary>
        /// Wrapper for the native "angle" field. It is the only float field here and the first one
        /// built in InitializeManagedFields.
        /// </summary>
        private SoSFFloat m_angle;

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
        public SoSFFloat angle
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_angle;
            }
        }

        /// <summary>
        /// The base gets NoCreation so no second native object is made. SetUnmanagedHandle has to
        /// come before InitializeManagedFields, whose lookups read UnmanagedHandle.
        /// </summary>
        protected internal unsafe SoSpotLightDragger(System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.NoCreation)
        {
            this.SetUnmanagedHandle(new System.IntPtr(((global::SoSpotLightDragger*)obj.ToPointer())), true);
            this.CandidateForStrongReference = true;
            this.InitializeManagedFields();
        }

        protected new unsafe void InitializeManagedFields()
        {
            m_angle = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "angle")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_translation = new SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "translation")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_rotation = new SoSFRotation(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "rotation")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Asks Module1.NewNativeObject for a native SoSpotLightDragger and delegates all setup to
        /// the pointer constructor.
        /// </summary>
        public unsafe SoSpotLightDragger() : this(new System.IntPtr(global::Module1.NewNativeObject("SoSpotLightDragger")), SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// Passes the command to the base only. The angle, translation and rotation wrappers are
        /// not built by this constructor.
        /// </summary>
        protected internal unsafe SoSpotLightDragger(SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }

        public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
        {
            global::SoNodekitCatalog* returnValue = global::SoSpotLightDragger.getClassNodekitCatalog();

            if ((returnValue == null))
            {
                return null;
            }
            return SoNetBase.GetInstance<SoNodekitCatalog>(new System.IntPtr(returnValue));
        }
    }
}
