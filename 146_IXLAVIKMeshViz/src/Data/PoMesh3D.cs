namespace IXLAVIK.MeshViz.Data
{
using System;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.SoDBP;
using IXLAVIK.Inventor.Details;
using IXLAVIK.Inventor.EXTENSIONS.Quarter;
using IXLAVIK.Inventor.EXTENSIONS.Winforms;
using IXLAVIK.Inventor.Exceptions;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.FieldsEngines;
using IXLAVIK.Inventor.InventorXT;
using IXLAVIK.Inventor.Manips;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Engines;
using static IXLAVIK.Inventor.Nodes.SoNode; // to avoid the two SoNode.CONTEXT_CATEGORY (Inventor and IXLAVIK.Inventor) types name. 
using IXLAVIK.MeshViz.Graph;

/// <summary>  
/// <para>  Generic Class for 3D mesh. </para> 
/// A 3D mesh representation is based on several PoMesh3D instances. The mesh engine (PbMesh3D) generates the coordinates and cells that are displayed. 
/// </summary>
    public class
        PoMesh3D: PoMesh
    {
        /// <summary>
        /// Holds a Normal handle on the mesh engine last set, so it stays alive while the native
        /// node uses it. The handle is freed when it is replaced or the wrapper is disposed.
        /// </summary>
        GCHandle m_setMesh_mesh_StrongReference;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)]bool disposingManaged) {
            // Explicit disposal throws while the object is still referenced. Finalizer disposal
            // skips this check.
            if (disposingManaged == true && IsDisposable == false)
                throw new IllegalObjectStateException("Object still referenced.");

            // The HasDispose guard frees the mesh handle only once, and then the base class
            // releases the native node.
            if (HasDispose == false) {
                if (m_setMesh_mesh_StrongReference.IsAllocated) {
                    m_setMesh_mesh_StrongReference.Free(); // to no longer reference the mesh
                }
            }
            base.DisposeInternal(disposingManaged);
        }


        /// The C++ constructor was converted in this C# constructor from the unmanaged heap.
        protected internal unsafe PoMesh3D(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.NONE) {
            // If construction fails, the finally block disposes the wrapper so no half-bound
            // instance is left.
            bool success = false;
            try {
                // Setting native and native counterpart management fields
                {
                    global::PoMesh3D* unmanagedPtrCasted;
                    IntPtr unmanagedHandle;


                    unmanagedPtrCasted = (global::PoMesh3D*)obj;
                    unmanagedHandle = new IntPtr(unmanagedPtrCasted);
                    SetUnmanagedHandle(unmanagedHandle, true);
                    CandidateForStrongReference = true;
                }
                InitializeManagedFields();
                success = true;
            }
            finally {
                if (success == false)
                    Dispose(true);
            }
        }


        /// The C++ constructor was converted in this C# constructor from the stack or the managed heap.
        protected internal PoMesh3D(SoNetBase.ConstructorCommand c)
            : base(c) {
        }

        /// <summary>  
        /// <para> Sets the mesh engine. </para> 
        /// </summary>
        /// 
        /// <param name="mesh">
        /// Mesh 3D engine.
        /// </param>
        /// 
        /// <seealso cref="PoMesh3D.GetMesh"/>
        public unsafe void SetMesh(PbMesh3D mesh) {
            // The earlier mesh handle is freed first, so a repeated SetMesh holds only one handle
            // and SetMesh(null) holds none.
            if (m_setMesh_mesh_StrongReference.IsAllocated) { 
                m_setMesh_mesh_StrongReference.Free(); // to no longer reference the mesh
                CandidateForStrongReference = false;
            }
            GCHandle gCHandle;
            IntPtr unmanagedThis;
            IntPtr unmanagedHandle;


            unmanagedHandle = SoNetBase.GetUnmanagedHandle(mesh);
            unmanagedThis = UnmanagedHandle;
            // Native code receives the new engine, or a null handle for null, before the managed
            // reference is taken.
            Module1.rtw((global::PoMesh3D*)unmanagedThis, (global::PbMesh3D*)unmanagedHandle);
            if (mesh != null) { 
                // Keeps the engine wrapper alive as long as the native node points at it.
                gCHandle = GCHandle.Alloc(mesh, GCHandleType.Normal);
                m_setMesh_mesh_StrongReference = gCHandle;
                CandidateForStrongReference = true; // To ensure the C# <this> wrapper instance is not explicitly disposed if no more managed references.
            }
        }

        /// <summary>  
        /// <para> Gets the mesh engine. </para> 
        /// </summary>
        /// 
        /// <returns>
        /// the mesh engine.
        /// </returns>
        /// 
        /// <seealso cref="PoMesh3D.SetMesh"/>
        public unsafe PbMesh3D GetMesh() {
            global::PbMesh3D* resultPtr;
            Type resultType;
            IntPtr unmanagedThis;


            unmanagedThis = UnmanagedHandle;
            // Returns the engine the native node currently uses. This may be null when none was
            // set.
            resultPtr = Module1.rtx((global::PoMesh3D*)unmanagedThis);
            if (resultPtr == null) {
                // Kept on both paths so this wrapper outlives the native call that used its
                // pointer.
                GC.KeepAlive(this); // To ensure the C# <this> wrapper instance is not collected before the call to the native method has returned because the method uses the this-pointer.

                return null;
            }
            resultType = typeof(PbMesh3D);
            var unmanagedResult = SoNetBase.Internal_DownCastSoNetInstance(resultPtr, resultType); // return PbMesh3D(int)
            GC.KeepAlive(this); // To ensure the C# <this> wrapper instance is not collected before the call to the native method has returned because the method uses the this-pointer.

            return (PbMesh3D)unmanagedResult;
        }


        /// Static method to get node kit class catalog defined for this class.
        public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
        {
            // To ensure the static constructor has been called to initializes IxlavikWrapper class before calling this method from the native side.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);

            global::SoNodekitCatalog* resultPtr;


            // Returns the class catalog. A null native result gives null.
            resultPtr = Module1.rtv();
            if (resultPtr == null)
                return null;
            else {
                IntPtr unmanagedResult;


                unmanagedResult = new IntPtr(resultPtr);
                return SoNetBase.GetInstance<SoNodekitCatalog>(unmanagedResult);
            }
        }

    }
}
