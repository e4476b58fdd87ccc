/*
 * Wraps a native SoRotateCylindricalDragger, exposing its rotation field and letting callers get
 * or replace the SbCylinderProjector it uses. SetProjector passes the projector's unmanaged handle
 * to native code and keeps the managed projector alive through a Normal GCHandle held in a field.
 * DisposeInternal frees that handle before base cleanup. GetProjector reads the native projector
 * pointer back and wraps it through Module1.NewCast.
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

    public class SoRotateCylindricalDragger : SoDragger
    {
        /// <summary>
        /// Holds a Normal GCHandle to the last non-null projector given to SetProjector, so that
        /// managed object stays reachable while the handle lives. The handle is freed on the next
        /// SetProjector call or in DisposeInternal.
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
            // Disposing from managed code while IsDisposable is false is refused with
            // IllegalObjectStateException, and nothing is freed in that case.
            if (disposingManaged && !this.IsDisposable)
            {
                throw new IllegalObjectStateException("Object still referenced.");
            }
            if (!this.HasDispose)
            {
                // GCHandle.Free throws on an unallocated handle. The IsAllocated check therefore
                // covers both a projector never set and one cleared by SetProjector(null).
                if (this.m_setProjector_p_StrongReference.IsAllocated)
                {
                    this.m_setProjector_p_StrongReference.Free();
                }
            }
            base.DisposeInternal(disposingManaged);
        }

        protected internal unsafe SoRotateCylindricalDragger(System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.NoCreation)
        {
            this.SetUnmanagedHandle(new System.IntPtr(((global::SoRotateCylindricalDragger*)obj.ToPointer())), true);
            this.CandidateForStrongReference = true;
            this.InitializeManagedFields();
        }

        protected new unsafe void InitializeManagedFields()
        {
            m_rotation = new SoSFRotation(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "rotation")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        public unsafe SoRotateCylindricalDragger() : this(new System.IntPtr(global::Module1.NewNativeObject("SoRotateCylindricalDragger")), SoNetBase.ConstructorCommand.CreateInstance) { }

        protected internal unsafe SoRotateCylindricalDragger(SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }

        /// <summary>
        /// Example: SetProjector(a) then SetProjector(b) frees a's handle and allocates one for b.
        /// SetProjector(null) frees the old handle and still forwards the call to native code. It
        /// leaves CandidateForStrongReference false and stores no new handle.
        /// </summary>
        public unsafe void SetProjector(SbCylinderProjector p)
        {
            if (this.m_setProjector_p_StrongReference.IsAllocated)
            {
                this.m_setProjector_p_StrongReference.Free();
                this.CandidateForStrongReference = false;
            }
            System.IntPtr pTmp = SoNetBase.GetUnmanagedHandle(p);
            global::SoRotateCylindricalDragger.setProjector(((global::SoRotateCylindricalDragger*)(this.UnmanagedHandle.ToPointer())), ((global::SbCylinderProjector*)(pTmp.ToPointer())));
            if ((p != null))
            {
                System.Runtime.InteropServices.GCHandle hTmp = System.Runtime.InteropServices.GCHandle.Alloc(p, GCHandleType.Normal);
                this.m_setProjector_p_StrongReference = hTmp;
                this.CandidateForStrongReference = true;
            }
        }

        public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
        {
            global::SoNodekitCatalog* returnValue = global::SoRotateCylindricalDragger.getClassNodekitCatalog();

            if ((returnValue == null))
            {
                return null;
            }
            return SoNetBase.GetInstance<SoNodekitCatalog>(new System.IntPtr(returnValue));
        }

        /// <summary>
        /// GC.KeepAlive(this) on both exits keeps this wrapper reachable until the native call that
        /// used its handle has returned. A non-null pointer is turned into a wrapper by NewCast and
        /// then cast to SbCylinderProjector.
        /// </summary>
        public unsafe SbCylinderProjector GetProjector()
        {
            global::SbCylinderProjector* returnValue = global::SoRotateCylindricalDragger.getProjector(((global::SoRotateCylindricalDragger*)(this.UnmanagedHandle.ToPointer())));

            if ((returnValue == null))
            {
                System.GC.KeepAlive(this);
                return null;
            }
            System.Type returnType = typeof(SbCylinderProjector);
            SoNetBase returnValueCasted = global::Module1.NewCast(returnValue, returnType);
            System.GC.KeepAlive(this);
            return (SbCylinderProjector)returnValueCasted;
        }
    }
}
