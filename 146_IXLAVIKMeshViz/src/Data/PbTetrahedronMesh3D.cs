namespace IXLAVIK.MeshViz.Data
{
using System;
using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// The  <c>PbTetrahedronMesh3D</c> class stores the coordinates of the nodes in 3D of a tetrahedron mesh and the corresponding indices.
	/// </summary>
	public unsafe partial class PbTetrahedronMesh3D : PbIndexedMesh3D
	{
		#region Constructors and Destructors
		/// <summary>
		/// Constructs a Tetrahedron mesh with the default constructor.
		/// </summary>
		public PbTetrahedronMesh3D()
			: base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
		{
			// An empty tetrahedron mesh, with the duplicate flag set.
			CommonConstructor(true);
			InitializeManagedFields();
		}

		/// <overloads>PbTetrahedronMesh3D constructor</overloads>
		/// <summary>
		/// Defines a Tetrahedron mesh.
		/// </summary>
		/// <param name="num_nodes">the number of nodes</param>
		/// <param name="x_nod">an array of <c>x_nod</c> value per node</param>
		/// <param name="y_nod">an array of <c>y_nod</c> value per node</param>
		/// <param name="z_nod">an array of <c>z_nod</c> value per node</param>
		/// <param name="num_tetrahedrons">the number of tetrahedrons</param>
		/// <param name="tetrahedron_index">the connectivity table</param> 
		public PbTetrahedronMesh3D(int num_nodes, float[] x_nod, float[] y_nod, float[] z_nod, int num_tetrahedrons, int[] tetrahedron_index)
			: base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
		{
			// tetrahedron_index is passed unchecked with num_tetrahedrons.
			CommonConstructor(num_nodes, x_nod, y_nod, z_nod, num_tetrahedrons, tetrahedron_index, true);
			// Runs after native construction.
			InitializeManagedFields();
		}

        /// <summary>
        /// Dummy parameter is used not to stop the wrapping
        /// </summary>
        /// <param name="c">dummy parameter</param>
        protected internal PbTetrahedronMesh3D(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            :base(c)
        {
        }
        /// <summary>
        /// This method is used internally to copy the unmanaged pointer into the managed. Do not call this method.
        /// </summary>
        /// <param name="obj"> unmanaged handle</param>
        /// <param name="c">dummy parameter</param>
        protected internal PbTetrahedronMesh3D(IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
        {
            // Wraps an existing native mesh.
            IntPtr unmanagedHandle = (IntPtr)((global::PbTetrahedronMesh3D*)obj.ToPointer());
            // The handle must be set before field setup.
            SetUnmanagedHandle(unmanagedHandle);
            InitializeManagedFields();
        }
		/// <summary>
		/// Makes the native mesh, empty; with is_data_duplicate false it will use the caller's arrays as they are.
		/// </summary>
		private void CommonConstructor(bool is_data_duplicate)
		{
			CreateNativeMesh("PbTetrahedronMesh3D", is_data_duplicate);
		}

		private void CommonConstructor(int num_nodes, float[] x_nod, float[] y_nod, float[] z_nod, int num_tetrahedrons, int[] tetrahedron_index, bool is_data_duplicate)
		{
			CreateNativeMesh("PbTetrahedronMesh3D", is_data_duplicate);
			SetGeometryData(new int[] { num_nodes }, x_nod, y_nod, z_nod, num_tetrahedrons, tetrahedron_index);
		}
		#endregion

		#region Methods

        /// <summary>
		/// Copies the specified object into this object.
		/// </summary>
		/// <param name="mesh">the source geometry</param>
		public void CopyFrom(PbTetrahedronMesh3D mesh)
		{
			// Null throws ArgumentNullException before any native call.
			if (mesh == null)
			{
                throw new ArgumentNullException();
			}
			IntPtr _mesh = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(mesh);
			IntPtr _handle = UnmanagedHandle;
			// Copies from mesh into this mesh.
			Module1.reg((global::PbTetrahedronMesh3D*)_handle.ToPointer(), (global::PbTetrahedronMesh3D*)_mesh.ToPointer());
			
			// Keeps this wrapper alive until the copy returns.
			GC.KeepAlive(this);
			
		}

        #endregion
	}
}
