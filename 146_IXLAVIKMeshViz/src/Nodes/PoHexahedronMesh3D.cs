/*
 * Wraps a native hexahedron 3D mesh node whose only own field is "mesh". The handle constructor
 * stores the native pointer and then creates the managed wrapper for that field. Through
 * GetSFieldMesh, the base class's GetMesh and value-set methods act on that field. The static
 * constructor initialises the native class once, and the field getter throws after disposal.
 */
namespace IXLAVIK.MeshViz.Nodes
{
using System;
using IXLAVIK.MeshViz.Fields;
using IXLAVIK;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Fields;
    public partial class PoHexahedronMesh3D : PoMeshProperty
    {
        /// <summary>
        /// Set first in the static constructor. Every constructor throws while it is false.
        /// </summary>
        private static bool classInitialized;

        /// <summary>
        /// Assigned only by InitializeManagedFields, so it stays null if only the command-only
        /// constructor runs.
        /// </summary>
        private PoSFHexahedronMesh3D m_mesh;

        #region Fields

        public PoSFHexahedronMesh3D mesh
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_mesh;
            }
        }

        #endregion

        #region Initialization
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            NativeMethods.PoHexahedronMesh3D__nativeInitClass();
        }

        /// <summary>
        /// Checks the static flag and creates no fields. A failed check disposes the object in
        /// finally.
        /// </summary>
        protected internal PoHexahedronMesh3D(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
            bool flag = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Attaches an existing native object, passing MANAGED_FROM_UNMANAGED to the base
        /// regardless of c. The handle must come before InitializeManagedFields, and any throw
        /// disposes the object.
        /// </summary>
        protected internal unsafe PoHexahedronMesh3D(IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(ConstructorCommand.MANAGED_FROM_UNMANAGED)
        {
            bool flag = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                SetUnmanagedHandle(new IntPtr((void*)obj), true);
                InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Hands the base class the mesh field. The property getter makes this throw after
        /// disposal.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IXLAVIK.MeshViz.Fields.PoSFMesh GetSFieldMesh()
        {
            return mesh;
        }

        /// <summary>
        /// Hides the base method, so the handle constructor binds to it. It adds "mesh" and then
        /// the inherited fields.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_mesh = new PoSFHexahedronMesh3D(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "mesh")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }
        #endregion

        /// <summary>
        /// Sets the flag before NativeDerivedClassInit checks it, and forces SoNetBase's static
        /// constructor to run before the native class is initialised.
        /// </summary>
        static PoHexahedronMesh3D()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
