/*
 * Wraps a native 2D mesh node that has one short field and a reference to a separate mesh object.
 * SetMesh passes a mesh to the native node and holds a normal GCHandle on the managed mesh so it
 * stays reachable while the node refers to it. GetMesh reads the native reference back and maps it
 * to a managed PbMesh2D. The handle is freed when SetMesh is called again or when the node is
 * first disposed, whichever comes first.
 */
namespace IXLAVIK.MeshViz.Data {
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Nodekits;
    using IXLAVIK.Inventor;
    using System.Runtime.CompilerServices;
    using System.ComponentModel;
    using System;
    using System.Runtime.InteropServices;

    public partial class PoMesh2D : PoMesh {
        
        /// <summary>
        /// Keeps the managed mesh last passed to SetMesh reachable. IsAllocated shows whether one
        /// is held, and calling Free on this field clears it in place, so later IsAllocated checks
        /// return false.
        /// </summary>
        private GCHandle m_setMesh_mesh_StrongReference;

        private SoSFShort m_zValuesIndex;
        
        public SoSFShort zValuesIndex {
            get {
                if (this.HasDispose) {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_zValuesIndex;
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged) {
            // Managed disposal of a node that IsDisposable reports as not disposable throws here,
            // before anything is released.
            if (disposingManaged && !base.IsDisposable) {
                throw new IllegalObjectStateException("Object still referenced.");
            }
            // The mesh handle is released only while the node is not yet disposed. IsAllocated
            // also covers the cases where SetMesh was never called or last received null.
            if (base.HasDispose == false) {
                if (m_setMesh_mesh_StrongReference.IsAllocated) {
                    m_setMesh_mesh_StrongReference.Free();
                }
            }
            base.DisposeInternal(disposingManaged);
        }

        protected internal PoMesh2D(SoNetBase.ConstructorCommand c) : 
                base(c) {
        }
        
        protected internal unsafe PoMesh2D(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Reconstruct) {
            bool complete = false;
            try {
                // As in the other node classes, the handle is stored before field setup, and a
                // failure during setup disposes the wrapper in the finally block.
                global::PoMesh2D* pNative = ((global::PoMesh2D*)(obj.ToPointer()));

                base.SetUnmanagedHandle(new System.IntPtr(pNative), true);
                base.CandidateForStrongReference = true;

                InitializeManagedFields();
                complete = true;
            }
            finally {
                if (!complete) {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Wraps zValuesIndex and then runs PoMesh's field setup through the base call.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_zValuesIndex = new SoSFShort(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "zValuesIndex")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }
        
        public unsafe PbMesh2D GetMesh() {
            // GC.KeepAlive(this) is called on both return paths so this wrapper cannot be
            // collected while the native call is still using its handle.
            global::PbMesh2D* f = PoMesh2D_mesh.PoMesh2D_GetMesh(((global::PoMesh2D*)(this.UnmanagedHandle.ToPointer())));
            if (f == default(global::PbMesh2D*)) {
                GC.KeepAlive(this);
                return null;
            }
            Type r = typeof(PbMesh2D);
            // Maps the native pointer to a managed instance of the requested type, which is then
            // cast to PbMesh2D.
            SoNetBase rtn = MeshVizInterop.GetManagedInstance(f, r);
            GC.KeepAlive(this);
            return (PbMesh2D)rtn;
        }
        
        public unsafe void SetMesh(PbMesh2D mesh) {
            // if there is previously a reference on a mesh passed as argument we keep 
            // the strong reference to prevent garbage collection on both for protective
            // runtime callable wrapper (cannot be released before inventor mesh is still referenced)
            // and for managed mesh
            if (m_setMesh_mesh_StrongReference.IsAllocated) {
                m_setMesh_mesh_StrongReference.Free();
                base.CandidateForStrongReference = false;
            }
            
            // When mesh is null, no new handle is allocated below, so the node ends up holding no
            // managed reference to any mesh.
            PoMesh2D_mesh.PoMesh2D_SetMesh(((global::PoMesh2D*)(this.UnmanagedHandle.ToPointer())), ((global::PbMesh2D*)(SoNetBase.GetUnmanagedHandle(mesh).ToPointer())));
            // If the new mesh is not null we set a new strong reference on it to prevent garbage collection
            // protective runtime callable wrapper and managed object
            if ((mesh != null)) {
                // A Normal handle keeps the mesh from being collected until it is freed by the
                // next SetMesh or by DisposeInternal; it does not pin the object in memory.
                GCHandle h = GCHandle.Alloc(mesh, GCHandleType.Normal);
                m_setMesh_mesh_StrongReference = h;
                base.CandidateForStrongReference = true;
            }
        }
        
        public static unsafe SoNodekitCatalog GetClassNodekitCatalog() {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            global::SoNodekitCatalog* f = PoMesh2D_mesh.PoMesh2D_GetClassNodekitCatalog();
            if (f == default(global::SoNodekitCatalog*)) {
                return null;
            }
            System.IntPtr i = new System.IntPtr(f);
            return SoNetBase.GetInstance<SoNodekitCatalog>(i);
        }
    }
}
