/*
 * Wraps a native SoTabPlaneDragger and exposes seven of its fields. Translation and scaleFactor
 * are SoSFVec3f; resizeHandles, scaleUniform and twoSidedLighting are SoSFBool; tabPixelSize is
 * SoSFInt32; lineWidth is SoSFFloat. The native pointer is stored as the unmanaged handle before
 * InitializeManagedFields looks the fields up by name, then the base builds its own.
 * ShowCornerScales and ShowEdgeScales turn a managed bool into a 0 or 1 int for the native calls,
 * and AdjustScaleTabSize forwards directly. Each instance method keeps this object alive until its
 * native call returns.
 */
namespace IXLAVIK.Inventor.Draggers {
    using System.Runtime.InteropServices;

    using IXLAVIK;
    using IXLAVIK.Inventor.Nodekits;
    using IXLAVIK.Inventor.SbLinear;
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Nodes;
    using IXLAVIK.Inventor.Actions;
    using IXLAVIK.Inventor.Details;
    using IXLAVIK.Inventor.Base;

    public class SoTabPlaneDragger : SoDragger
    {
        /// <summary>
        /// Each private field holds the wrapper built in InitializeManagedFields for the native
        /// field of the matching name. The getters hand back these same instances.
        /// </summary>
        private SoSFBool m_twoSidedLighting;

        private SoSFFloat m_lineWidth;

        private SoSFInt32 m_tabPixelSize;

        private SoSFBool m_scaleUniform;

        private SoSFVec3f m_translation;

        private SoSFVec3f m_scaleFactor;

        private SoSFBool m_resizeHandles;

        /// <summary>
        /// Every getter in this class throws ObjectDisposedException once HasDispose is true and
        /// otherwise returns its cached wrapper.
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
        public SoSFBool scaleUniform
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_scaleUniform;
            }
        }
        public SoSFBool twoSidedLighting
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_twoSidedLighting;
            }
        }
        public SoSFFloat lineWidth
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_lineWidth;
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

        /// <summary>
        /// NoCreation keeps the base from allocating a native object. The passed pointer becomes
        /// the handle before InitializeManagedFields dereferences it for seven field lookups.
        /// </summary>
        protected internal unsafe SoTabPlaneDragger(System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.NoCreation)
        {
            this.SetUnmanagedHandle(new System.IntPtr(((global::SoTabPlaneDragger*)obj.ToPointer())), true);
            this.CandidateForStrongReference = true;
            this.InitializeManagedFields();
        }

        /// <summary>
        /// Declared new, so it hides the base method. The constructor's call reaches this version,
        /// which wraps this class's fields in order and then chains to the base for inherited ones.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_twoSidedLighting = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "twoSidedLighting")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_lineWidth = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "lineWidth")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_tabPixelSize = new SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "tabPixelSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_scaleUniform = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "scaleUniform")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_translation = new SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "translation")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_scaleFactor = new SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "scaleFactor")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_resizeHandles = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "resizeHandles")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        public unsafe SoTabPlaneDragger() : this(new System.IntPtr(global::Module1.NewNativeObject("SoTabPlaneDragger")), SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// Only forwards the command to the base. This path sets no handle and builds none of the
        /// field wrappers.
        /// </summary>
        protected internal unsafe SoTabPlaneDragger(SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }

        public unsafe void ShowCornerScales([MarshalAs(UnmanagedType.U1)] bool show)
        {
            // Native showCornerScales takes an int flag: true becomes 1 and false becomes 0, so
            // ShowCornerScales(true) passes 1.
            int showTmp = false == show ? 0 : 1;

            global::SoTabPlaneDragger.showCornerScales(((global::SoTabPlaneDragger*)(this.UnmanagedHandle.ToPointer())), showTmp);
            // Keeps this wrapper reachable until after the native call that used its
            // UnmanagedHandle pointer.
            System.GC.KeepAlive(this);
        }

        public unsafe void ShowEdgeScales([MarshalAs(UnmanagedType.U1)] bool show)
        {
            // Same conversion as ShowCornerScales: ShowEdgeScales(false) passes 0 to native
            // showEdgeScales.
            int showTmp = false == show ? 0 : 1;

            global::SoTabPlaneDragger.showEdgeScales(((global::SoTabPlaneDragger*)(this.UnmanagedHandle.ToPointer())), showTmp);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Static and needs no handle. A null native catalog returns null, and any other pointer is
        /// wrapped by SoNetBase.GetInstance.
        /// </summary>
        public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
        {
            global::SoNodekitCatalog* returnValue = global::SoTabPlaneDragger.getClassNodekitCatalog();

            if ((returnValue == null))
            {
                return null;
            }
            return SoNetBase.GetInstance<SoNodekitCatalog>(new System.IntPtr(returnValue));
        }

        /// <summary>
        /// Forwards to native adjustScaleTabSize with this object's pointer and takes no arguments.
        /// KeepAlive follows for the same reason as in the Show methods.
        /// </summary>
        public unsafe void AdjustScaleTabSize()
        {
            global::SoTabPlaneDragger.adjustScaleTabSize(((global::SoTabPlaneDragger*)(this.UnmanagedHandle.ToPointer())));
            System.GC.KeepAlive(this);
        }
    }
}
