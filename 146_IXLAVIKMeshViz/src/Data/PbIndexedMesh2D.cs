namespace IXLAVIK.MeshViz.Data
{
using System;
using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// The <c>PbIndexedMesh2D</c> class is the base class for cartesian and arbitrary  meshes. It stores
	/// <para>the coordinates of the nodes of the mesh and the type of cells the mesh  contains.</para>
	/// </summary>
	public unsafe partial class PbIndexedMesh2D : PbMesh2D
	{
		/// <summary>
		/// Orientation of the mesh elements.
		/// </summary>
		public enum ElemOrientations
		{
			/// <summary>
			/// Elements keep their orientation as is
			/// </summary>
			ORIENTATION_AS_IS = 0,
			/// <summary>
			/// Elements are oriented towards positive Z
			/// </summary>
			ORIENTATION_ZPOS = 1,
			/// <summary>
			/// Elements are oriented towards negative Z
			/// </summary>
			ORIENTATION_ZNEG = 2
		};

		#region Constructors and Destructors
        /// <summary>
		/// Constructs an empty 2D mesh.
		/// </summary>
		public PbIndexedMesh2D()
			: base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
		{
			// The trailing true is the data-duplicate flag; the mesh starts with no nodes or
			// cells.
			CommonConstructor(true);
			InitializeManagedFields();
		}

		/// <overloads>PbIndexedMesh2D constructor</overloads>
		/// <summary>
		/// Constructs a 2D indexed mesh initialized with the nodes and cells coordinates.
		/// </summary>
		/// <param name="num_nodes">Number of nodes</param>
		/// <param name="x_nod">X coordinates</param>
		/// <param name="y_nod">Y coordinates</param>
		/// <param name="z_nod">Z coordinates</param>
		/// <param name="num_cells">Number of cells</param>
		/// <param name="cell_index"> Cells connectivity table</param>
		/// <param name="cell_type">Element type</param>
		public PbIndexedMesh2D(int num_nodes, float[] x_nod, float[] y_nod, float[] z_nod, int num_cells, int[] cell_index, int[] cell_type)
			: base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
		{
			// cell_index and cell_type are passed as they are, and num_nodes and num_cells are
			// trusted as array sizes by the native side; no lengths are checked here.
			CommonConstructor(num_nodes, x_nod, y_nod, z_nod, num_cells, cell_index, cell_type, true);
			// Managed fields are set up only after the native mesh exists.
			InitializeManagedFields();
		}

		/// <summary>
		/// Constructs a 2D indexed mesh initialized with the nodes and cells coordinates.
		/// </summary>
		/// <param name="num_nodes">Number of nodes</param>
		/// <param name="x_nod">X coordinates</param>
		/// <param name="y_nod">Y coordinates</param>
		/// <param name="num_cells">Number of cells</param>
		/// <param name="cell_index"> Cells connectivity table</param>
		/// <param name="cell_type">Element type</param>
		public PbIndexedMesh2D(int num_nodes, float[] x_nod, float[] y_nod, int num_cells, int[] cell_index, int[] cell_type)
			: base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
		{
			// The overload without z; the duplicate flag is true, as in the others.
			CommonConstructor(num_nodes, x_nod, y_nod, num_cells, cell_index, cell_type, true);
			InitializeManagedFields();
		}

        /// <summary>
        /// Dummy parameter is used not to stop the wrapping
        /// </summary>
        /// <param name="c">dummy parameter</param>
        protected internal PbIndexedMesh2D(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            :base(c)
        {
        }

        /// <summary>
        /// This method is used internally to copy the unmanaged pointer into the managed. Do not call this method.
        /// </summary>
        /// <param name="obj"> unmanaged handle</param>
        /// <param name="c">dummy parameter</param>
        protected internal PbIndexedMesh2D(IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
        {
            // Wraps a given native pointer instead of building a new mesh.
            IntPtr unmanagedHandle = (IntPtr)((global::PbIndexedMesh2D*)obj.ToPointer());
            // The handle must be set before field initialization.
            SetUnmanagedHandle(unmanagedHandle);
            InitializeManagedFields();
        }

		/// <summary>
		/// Makes the native mesh, empty; with is_data_duplicate false it will use the caller's arrays as they are.
		/// </summary>
		private void CommonConstructor(bool is_data_duplicate)
		{
			CreateNativeMesh("PbIndexedMesh2D", is_data_duplicate);
		}

		private void CommonConstructor(int num_nodes, float[] x_nod, float[] y_nod, int num_cells, int[] cell_index, int[] cell_type, bool is_data_duplicate)
		{
			CommonConstructor(num_nodes, x_nod, y_nod, null, num_cells, cell_index, cell_type, is_data_duplicate);
		}

		private void CommonConstructor(int num_nodes, float[] x_nod, float[] y_nod, float[] z_nod, int num_cells, int[] cell_index, int[] cell_type, bool is_data_duplicate)
		{
			CreateNativeMesh("PbIndexedMesh2D", is_data_duplicate);
			SetGeometryData(new int[] { num_nodes }, x_nod, y_nod, z_nod, num_cells, cell_index);
		}
		#endregion

		#region Methods

        /// <summary>
		/// Copies the specified object into this object.
		/// </summary>
		/// <param name="mesh">the source geometry</param>
		public void CopyFrom(PbIndexedMesh2D mesh)
		{
			// A null source throws before either handle is read.
			if (mesh == null)
			{
                throw new ArgumentNullException();
			}
			IntPtr _mesh = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(mesh);
			IntPtr _handle = UnmanagedHandle;
			// Native copy with this mesh as target and mesh as source.
			Module1.ran((global::PbIndexedMesh2D*)_handle.ToPointer(), (global::PbIndexedMesh2D*)_mesh.ToPointer());
			
			// Keeps this wrapper reachable until the copy returns.
			GC.KeepAlive(this);
			
		}

		#endregion
	}
}
