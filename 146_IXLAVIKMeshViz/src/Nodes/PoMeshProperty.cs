/*
 * Forms the abstract base of the mesh nodes. Each subclass supplies its mesh field through
 * GetSFieldMesh. GetMesh and every Add*Set method here go through that one call and forward to the
 * field. The shorter overloads fill in an empty set name, and AddValuesSet with a binding adds
 * one. The static constructor initialises the native class once, and the constructors follow the
 * same dispose-on-failure pattern as the subclasses.
 */
namespace IXLAVIK.MeshViz.Nodes
{
using System;
using IXLAVIK.MeshViz.Data;
using IXLAVIK;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Fields;
using System.ComponentModel;
using IXLAVIK.MeshViz.Fields;
    public abstract partial class PoMeshProperty : PoNode
    {
        /// <summary>
        /// Explicitly numbered; passed as the binding to the field's AddValuesSet.
        /// </summary>
        public enum DataBindings
        {
            PER_CELL = 0,
            PER_NODE = 1,
        }

        /// <summary>
        /// Set first in the static constructor. Both constructors throw while it is false.
        /// </summary>
        private static bool classInitialized;

        /// <summary>
        /// Every Add*Set method and GetMesh depend on this, so a subclass must return its own mesh
        /// field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected abstract PoSFMesh GetSFieldMesh();

        #region Initialization
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            NativeMethods.PoMeshProperty__nativeInitClass();
        }

        /// <summary>
        /// Gives other code in the assembly access to the protected GetSFieldMesh.
        /// </summary>
        internal PoSFMesh CallGetSFieldMesh()
        {
            return GetSFieldMesh();
        }
        #endregion

        /// <summary>
        /// Gets the mesh from the property node.
        /// </summary>
        public virtual PbMesh GetMesh()
        {
            // Reads the mesh value from the field the subclass supplies.
            return GetSFieldMesh().GetMeshValue();
        }

        /// <summary>
        /// This class is abstract, so these constructors run only as part of building a subclass.
        /// This one checks the flag and disposes on failure.
        /// </summary>
        protected internal PoMeshProperty(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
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
        /// Gives the base MANAGED_FROM_UNMANAGED regardless of c. The handle is set before
        /// InitializeManagedFields, and any throw disposes the object.
        /// </summary>
        protected internal unsafe PoMeshProperty(IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(ConstructorCommand.MANAGED_FROM_UNMANAGED)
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
        /// Flag first, then SoNetBase's static constructor, then native class init, which needs the
        /// flag set.
        /// </summary>
        static PoMeshProperty()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        /// <summary>
        /// Adds (or replaces) the values set of that index in the node's mesh, bound per node or per cell.
        /// </summary>
        public void AddValuesSet(int index, System.Single[] val, DataBindings binding, System.String set_name)
        {
            GetSFieldMesh().AddValuesSet(index, val, binding, set_name);
        }

        /// <summary>
        /// Passes no binding, so whichever binding applies is left to the field's own overload.
        /// </summary>
        public void AddValuesSet(int index, System.Single[] val, System.String set_name)
        {
            GetSFieldMesh().AddValuesSet(index, val, set_name);
        }

        public void AddVecsSet(int index, IXLAVIK.Inventor.SbVec3f[] val, System.String set_name)
        {
            GetSFieldMesh().AddVecsSet(index, val, set_name);
        }

        public void AddStringsSet(int index, System.String[] val, System.String set_name)
        {
            GetSFieldMesh().AddStringsSet(index, val, set_name);
        }

        /// <summary>
        /// This overload and the three after it only fill in defaults: an empty set name and, for
        /// values, the three-argument AddValuesSet.
        /// </summary>
        public void AddStringsSet(int index, System.String[] val)
        {
            AddStringsSet(index, val, "");
        }

        public void AddVecsSet(int index, IXLAVIK.Inventor.SbVec3f[] val)
        {
            AddVecsSet(index, val, "");
        }

        public void AddValuesSet(int index, System.Single[] val, DataBindings binding)
        {
            AddValuesSet(index, val, binding, "");
        }

        public void AddValuesSet(int index, System.Single[] val)
        {
            AddValuesSet(index, val, "");
        }
    }
}
