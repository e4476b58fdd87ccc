namespace IXLAVIK.MeshViz.Data
{
using System;
using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// The <c>PbIndexedMesh3D</c> class is the base class for cartesian and arbitrary  meshes. It stores the coordinates of
	/// <para>the nodes of the mesh and the type of cells the mesh  contains.</para>
	/// </summary>
	public unsafe partial class PbIndexedMesh3D : PbMesh3D
	{
		#region Constructors and Destructors

		/// <overloads>PbIndexedMesh3D constructors</overloads>
		/// <summary>
		/// Constructs an empty 3D indexed mesh.
		/// </summary>
		public PbIndexedMesh3D()
			: base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
		{
			// An empty indexed mesh, with the duplicate flag set.
			CommonConstructor(true);
			InitializeManagedFields();
		}

		/// <summary>
		/// Constructs a 3D indexed mesh initialized with the nodes and cells coordinates.
		/// </summary>
		/// <param name="num_nodes">the number of nodes. </param>
		/// <param name="x_nod">X coordinates values for the grid nodes. </param>
		/// <param name="y_nod">Y coordinates values for the grid nodes.</param>
		/// <param name="z_nod">Z coordinates values for the grid nodes.</param>
		/// <param name="num_cells">the number of cells to store value(1 cell).</param>
		/// <param name="cell_index">the connectivity table</param>
		/// <param name="cell_type">a single value to indicate the type of cells (all of the same type).</param>
		public PbIndexedMesh3D(int num_nodes, float[] x_nod, float[] y_nod, float[] z_nod, int num_cells, int[] cell_index, int[] cell_type)
			: base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
		{
			// cell_index and cell_type are passed unchecked; num_cells and num_nodes fix how much
			// of them is read.
			CommonConstructor(num_nodes, x_nod, y_nod, z_nod, num_cells, cell_index, cell_type, true);
			// Follows native construction.
			InitializeManagedFields();
		}
        /// <summary>
        /// This method is used internally to copy the unmanaged pointer into the managed. Do not call this method.
        /// </summary>
        /// <param name="obj"> unmanaged handle</param>
        /// <param name="c">dummy parameter</param>
        protected internal PbIndexedMesh3D(IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
        {
            // Wraps an existing native mesh.
            IntPtr unmanagedHandle = (IntPtr)((global::PbIndexedMesh3D*)obj.ToPointer());
            // Must come before field initialization.
            SetUnmanagedHandle(unmanagedHandle);
            InitializeManagedFields();
        }

        /// <summary>
        /// Dummy parameter is used not to stop the wrapping
        /// </summary>
        /// <param name="c">dummy parameter</param>
        protected internal PbIndexedMesh3D(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            :base(c)
        {
        }
		/// <summary>
		/// Makes the native mesh, empty; with is_data_duplicate false it will use the caller's arrays as they are.
		/// </summary>
		private void CommonConstructor(bool is_data_duplicate)
		{
			CreateNativeMesh("PbIndexedMesh3D", is_data_duplicate);
		}

		private void CommonConstructor(int num_nodes, float[] x_nod, float[] y_nod, float[] z_nod, int num_cells, int[] cell_index, int[] cell_type, bool is_data_duplicate)
		{
			CreateNativeMesh("PbIndexedMesh3D", is_data_duplicate);
			SetGeometryData(new int[] { num_nodes }, x_nod, y_nod, z_nod, num_cells, cell_index);
		}
        #endregion

        #region Methods
        /// <summary>
        /// Copies the specified object into this object.
        /// </summary>
        /// <param name="mesh">the source geometry</param>
        public void CopyFrom(PbIndexedMesh3D mesh)
        {
            // Null throws before any native call.
            if (mesh == null)
            {
                throw new ArgumentNullException();
            }
            IntPtr _mesh = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(mesh);
            IntPtr _handle = UnmanagedHandle;
            // Copies from mesh into this mesh.
            Module1.ras((global::PbIndexedMesh3D*)_handle.ToPointer(), (global::PbIndexedMesh3D*)_mesh.ToPointer());

            // Keeps this wrapper reachable until the call returns.
            GC.KeepAlive(this);

        }
		#endregion
	}
}
