/*
 * Wraps a native 3D Cartesian grid mesh node. The default constructor creates the native object by
 * class name. The handle constructor attaches that pointer and builds the managed wrapper for its
 * "mesh" field. The static constructor initialises the native class once. SetGeometry and the base
 * class's value-set methods reach the grid through that field, whose getter throws once the object
 * is disposed.
 */
namespace IXLAVIK.MeshViz.Nodes
{
using System;
using IXLAVIK.MeshViz.Fields;
using IXLAVIK;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Fields;
    public partial class PoCartesianGrid3D : PoMeshProperty
    {
        /// <summary>
        /// Set first in the static constructor. Constructors and native class init throw while it
        /// is still false.
        /// </summary>
        private static bool classInitialized;

        /// <summary>
        /// Assigned only in InitializeManagedFields, so it is null on the command-only constructor
        /// path.
        /// </summary>
        private PoSFCartesianGrid3D m_mesh;

        #region Fields

        public PoSFCartesianGrid3D mesh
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
            NativeMethods.PoCartesianGrid3D__nativeInitClass();
        }

        /// <summary>
        /// Checks the static flag only and adds no fields. A failed check leaves flag false, so the
        /// object is disposed in finally.
        /// </summary>
        protected internal PoCartesianGrid3D(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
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
        /// Attaches an existing native object. The base receives MANAGED_FROM_UNMANAGED regardless
        /// of c. The handle is set before InitializeManagedFields because that method reads it. Any
        /// throw disposes the partly built object.
        /// </summary>
        protected internal unsafe PoCartesianGrid3D(IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(ConstructorCommand.MANAGED_FROM_UNMANAGED)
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
        /// Supplies the mesh field to the base class. Reading it through the property makes
        /// base-class calls throw after disposal.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IXLAVIK.MeshViz.Fields.PoSFMesh GetSFieldMesh()
        {
            return mesh;
        }

        /// <summary>
        /// Sets the geometry of the mesh: num_x by num_y by num_z nodes with one x, y and z coordinate per node.
        /// </summary>
        public void SetGeometry(int num_x, int num_y, int num_z, float[] xnod, float[] ynod, float[] znod)
        {
            // Reaches the grid through the field's Value and passes all six arguments on
            // unchanged. This method does not compare the counts with the array lengths.
            mesh.Value.SetGeometry(num_x, num_y, num_z, xnod, ynod, znod);
        }

        /// <summary>
        /// Hides the base method, so the handle constructor above calls this one. It adds "mesh" on
        /// the native node, then lets the base add its fields.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_mesh = new PoSFCartesianGrid3D(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "mesh")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        public unsafe PoCartesianGrid3D() : this(new System.IntPtr(global::Module1.NewNativeObject("PoCartesianGrid3D")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }
        #endregion

        /// <summary>
        /// Sets the flag before NativeDerivedClassInit checks it, and forces SoNetBase's static
        /// constructor to run before the native class is initialised.
        /// </summary>
        static PoCartesianGrid3D()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
