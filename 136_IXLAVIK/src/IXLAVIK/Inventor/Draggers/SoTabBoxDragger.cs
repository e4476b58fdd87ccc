/*
 * Wraps a native SoTabBoxDragger and exposes seven of its fields as managed wrappers. Translation
 * and scaleFactor are SoSFVec3f; resizeHandles, privateStyle and enableHighlight are SoSFBool;
 * tabPixelSize is SoSFInt32; highlightColor is SoSFColor. Construction stores the native pointer
 * as the unmanaged handle, then InitializeManagedFields looks each field up by name before
 * chaining to the base. AdjustScaleTabSize forwards to the native method of the same name, and
 * GetClassNodekitCatalog wraps the class catalog.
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

    public class SoTabBoxDragger : SoDragger
    {
        /// <summary>
        /// The SoSFBool fields privateStyle, enableHighlight and resizeHandles each wrap a separate
        /// native field, found by the name string in InitializeManagedFields. The getters return
        /// these cached wrappers.
        /// </summary>
        private SoSFBool m_privateStyle;

        private SoSFColor m_highlightColor;

        private SoSFBool m_enableHighlight;

        private SoSFInt32 m_tabPixelSize;

        private SoSFVec3f m_translation;

        private SoSFVec3f m_scaleFactor;

        private SoSFBool m_resizeHandles;

        /// <summary>
        /// Like every getter in this class, throws ObjectDisposedException once HasDispose is true.
        /// Otherwise it returns the same wrapper on each call.
        /// </summary>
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
        public SoSFBool resizeHandles
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_resizeHandles;
            }
        }
        public SoSFInt32 tabPixelSize
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_tabPixelSize;
            }
        }
        public SoSFBool privateStyle
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_privateStyle;
            }
        }
        public SoSFColor highlightColor
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_highlightColor;
            }
        }
        public SoSFBool enableHighlight
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_enableHighlight;
            }
        }

        /// <summary>
        /// NoCreation stops the base from making its own native object. The handle is set first
        /// because each of the seven lookups in InitializeManagedFields reads UnmanagedHandle.
        /// </summary>
        protected internal unsafe SoTabBoxDragger(System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.NoCreation)
        {
            this.SetUnmanagedHandle(new System.IntPtr(((global::SoTabBoxDragger*)obj.ToPointer())), true);
            this.CandidateForStrongReference = true;
            this.InitializeManagedFields();
        }

        /// <summary>
        /// Hides, rather than overrides, the base method. It builds the seven wrappers in
        /// declaration order and then calls the base version so inherited fields get wrappers too.
        /// Calling it again would replace the cached wrappers with new ones.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_privateStyle = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "privateStyle")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_highlightColor = new SoSFColor(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "highlightColor")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_enableHighlight = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "enableHighlight")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_tabPixelSize = new SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "tabPixelSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_translation = new SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "translation")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_scaleFactor = new SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "scaleFactor")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_resizeHandles = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "resizeHandles")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates the native object by class name and runs all setup through the pointer
        /// constructor.
        /// </summary>
        public unsafe SoTabBoxDragger() : this(new System.IntPtr(global::Module1.NewNativeObject("SoTabBoxDragger")), SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// Hands the command to the base. No handle is set and none of the seven wrappers is built
        /// here.
        /// </summary>
        protected internal unsafe SoTabBoxDragger(SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }

        /// <summary>
        /// Passes this object's native pointer to native adjustScaleTabSize. GC.KeepAlive keeps
        /// this wrapper reachable until that call returns, so it cannot be collected while its
        /// pointer is in use.
        /// </summary>
        public unsafe void AdjustScaleTabSize()
        {
            global::SoTabBoxDragger.adjustScaleTabSize(((global::SoTabBoxDragger*)(this.UnmanagedHandle.ToPointer())));
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Static: a null native catalog gives null, otherwise SoNetBase.GetInstance wraps the
        /// pointer.
        /// </summary>
        public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
        {
            global::SoNodekitCatalog* returnValue = global::SoTabBoxDragger.getClassNodekitCatalog();

            if ((returnValue == null))
            {
                return null;
            }
            return SoNetBase.GetInstance<SoNodekitCatalog>(new System.IntPtr(returnValue));
        }
    }
}
