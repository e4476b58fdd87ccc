/*
 * Wraps a native 2D Cartesian grid mesh node for managed code. The public constructor asks the
 * native side for a new object by class name. The handle constructor stores that pointer and then
 * builds the managed wrapper for the node's "mesh" field. The static constructor initialises the
 * native class once, before any instance exists. Geometry, and value sets added through the base
 * class, go to that mesh field, and the field's getter throws once the object is disposed.
 */
namespace IXLAVIK.MeshViz.Nodes
{
using System;
using IXLAVIK.MeshViz.Fields;
using IXLAVIK;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Fields;
    public partial class PoCartesianGrid2D : PoMeshProperty
    {
        /// <summary>
        /// Set first in the static constructor. Every constructor and NativeDerivedClassInit throw
        /// while it is false, which guards the assumption that the static constructor has already
        /// run.
        /// </summary>
        private static bool classInitialized;

        /// <summary>
        /// Only InitializeManagedFields assigns this, so it stays null when only the command-only
        /// constructor runs.
        /// </summary>
        private PoSFCartesianGrid2D m_mesh;

        #region Fields

        public PoSFCartesianGrid2D mesh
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
            NativeMethods.PoCartesianGrid2D__nativeInitClass();
        }

        /// <summary>
        /// Checks the static flag but creates no field wrappers. If the check throws, flag stays
        /// false and the finally block disposes the object before the exception leaves.
        /// </summary>
        protected internal PoCartesianGrid2D(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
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
        /// Wraps an existing native object. The base always receives MANAGED_FROM_UNMANAGED,
        /// whatever c holds. The handle must be set before InitializeManagedFields, which reads
        /// UnmanagedHandle to add the field. On any throw the finally block disposes the half-built
        /// object.
        /// </summary>
        protected internal unsafe PoCartesianGrid2D(IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(ConstructorCommand.MANAGED_FROM_UNMANAGED)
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
        /// Gives the base class this node's mesh field, so GetMesh and the AddValuesSet family act
        /// on it. Going through the property makes those calls throw after disposal.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IXLAVIK.MeshViz.Fields.PoSFMesh GetSFieldMesh()
        {
            return mesh;
        }

        /// <summary>
        /// Sets the geometry of the mesh: one x and y coordinate per node, and z (or null) one height per node.
        /// </summary>
        public void SetGeometry(int num_x, int num_y, float[] xn, float[] yn, float[] z)
        {
            mesh.SetGeometry(num_x, num_y, xn, yn, z);
        }

        /// <summary>
        /// Hides the base method rather than overriding it, so the constructor above binds to this
        /// version. The base call afterwards adds the inherited fields.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_mesh = new PoSFCartesianGrid2D(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "mesh")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates the native object by class name and hands its pointer to the handle constructor
        /// with CreateInstance.
        /// </summary>
        public unsafe PoCartesianGrid2D() : this(new System.IntPtr(global::Module1.NewNativeObject("PoCartesianGrid2D")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }
        #endregion

        public void SetGeometry(System.Int32 num_x, System.Int32 num_y, System.Single[] xn, System.Single[] yn)
        {
            // With no heights given, forwards a typed null as z.
            SetGeometry(num_x, num_y, xn, yn, (float[])(null));
        }

        /// <summary>
        /// Order matters here. The flag is set before NativeDerivedClassInit checks it, and
        /// SoNetBase's static constructor is forced to run before the native class is initialised.
        /// </summary>
        static PoCartesianGrid2D()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
