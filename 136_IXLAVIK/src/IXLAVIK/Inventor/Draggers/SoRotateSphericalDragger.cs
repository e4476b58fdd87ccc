/*
 * Wraps a native SoRotateSphericalDragger, exposing its rotation field and the SbSphereProjector
 * it uses. SetProjector hands the projector's unmanaged handle to native code and holds the
 * managed projector in a Normal GCHandle so it cannot be collected while referenced from here.
 * DisposeInternal releases that handle before calling the base. GetProjector asks native code for
 * the current projector pointer and wraps it through Module1.NewCast, or returns null.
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
    using IXLAVIK.Inventor.Projectors;

    public class SoRotateSphericalDragger : SoDragger
    {
        /// <summary>
        /// Normal GCHandle to the most recent non-null projector passed to SetProjector, keeping
        /// that object reachable. It is released when SetProjector is called again or when
        /// DisposeInternal runs on a not-yet-disposed object.
        /// </summary>
        private System.Runtime.InteropServices.GCHandle m_setProjector_p_StrongReference;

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

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // A managed dispose while IsDisposable is false throws IllegalObjectStateException
            // before anything is released.
            if (disposingManaged && !this.IsDisposable)
            {
                throw new IllegalObjectStateException("Object still referenced.");
            }
            if (!this.HasDispose)
            {
                // Free on an unallocated GCHandle throws, so this runs only when a projector
                // handle is actually held. It is skipped when no projector was set or the last
                // call passed null.
                if (this.m_setProjector_p_StrongReference.IsAllocated)
                {
                    this.m_setProjector_p_StrongReference.Free();
                }
            }
            base.DisposeInternal(disposingManaged);
        }

        protected internal unsafe SoRotateSphericalDragger(System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.NoCreation)
        {
            this.SetUnmanagedHandle(new System.IntPtr(((global::SoRotateSphericalDragger*)obj.ToPointer())), true);
            this.CandidateForStrongReference = true;
            this.InitializeManagedFields();
        }

        protected new unsafe void InitializeManagedFields()
        {
            m_rotation = new SoSFRotation(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "rotation")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        public unsafe SoRotateSphericalDragger() : this(new System.IntPtr(global::Module1.NewNativeObject("SoRotateSphericalDragger")), SoNetBase.ConstructorCommand.CreateInstance) { }

        protected internal unsafe SoRotateSphericalDragger(SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }

        /// <summary>
        /// Trace: SetProjector(p1) allocates a handle for p1, and SetProjector(p2) frees it and
        /// allocates one for p2. SetProjector(null) frees the p2 handle and forwards null's
        /// unmanaged handle to native code. It leaves CandidateForStrongReference false with no
        /// handle stored.
        /// </summary>
        public unsafe void SetProjector(SbSphereProjector p)
        {
            if (this.m_setProjector_p_StrongReference.IsAllocated)
            {
                this.m_setProjector_p_StrongReference.Free();
                this.CandidateForStrongReference = false;
            }
            System.IntPtr pTmp = SoNetBase.GetUnmanagedHandle(p);
            global::SoRotateSphericalDragger.setProjector(((global::SoRotateSphericalDragger*)(this.UnmanagedHandle.ToPointer())), ((global::SbSphereProjector*)(pTmp.ToPointer())));
            if ((p != null))
            {
                System.Runtime.InteropServices.GCHandle hTmp = System.Runtime.InteropServices.GCHandle.Alloc(p, GCHandleType.Normal);
                this.m_setProjector_p_StrongReference = hTmp;
                this.CandidateForStrongReference = true;
            }
        }

        public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
        {
            global::SoNodekitCatalog* returnValue = global::SoRotateSphericalDragger.getClassNodekitCatalog();

            if ((returnValue == null))
            {
                return null;
            }
            return SoNetBase.GetInstance<SoNodekitCatalog>(new System.IntPtr(returnValue));
        }

        /// <summary>
        /// KeepAlive on both return paths keeps this wrapper reachable until native getProjector,
        /// which used its pointer, has finished. A non-null result is wrapped by NewCast and cast
        /// to SbSphereProjector.
        /// </summary>
        public unsafe SbSphereProjector GetProjector()
        {
            global::SbSphereProjector* returnValue = global::SoRotateSphericalDragger.getProjector(((global::SoRotateSphericalDragger*)(this.UnmanagedHandle.ToPointer())));

            if ((returnValue == null))
            {
                System.GC.KeepAlive(this);
                return null;
            }
            System.Type returnType = typeof(SbSphereProjector);
            SoNetBase returnValueCasted = global::Module1.NewCast(returnValue, returnType);
            System.GC.KeepAlive(this);
            return (SbSphereProjector)returnValueCasted;
        }
    }
}
