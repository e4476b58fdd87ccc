namespace IXLAVIK.MeshViz.Data
{
using System;
using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// The <c>PbTriangleMesh2D</c> class stores the coordinates of the nodes in 2D of a triangle mesh and the corresponding indices.
	/// </summary>
	public unsafe partial class PbTriangleMesh2D : PbIndexedMesh2D
	{
		#region Constructors and Destructors
		/// <summary>
		/// Constructs an empty rectilinear mesh (no points to store).
		/// </summary>
		public PbTriangleMesh2D()
			: base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
		{
			// An empty triangle mesh, with the duplicate flag set to true.
			CommonConstructor(true);
			InitializeManagedFields();
		}

		/// <overloads>PbTriangleMesh2D constructor</overloads>
		/// <summary>
		/// Constructs a 2D mesh initialized with the nodes and triangles coordinates.
		/// </summary>
		/// <param name="num_nodes">number of nodes</param>
		/// <param name="x_nod">X coordinates</param>
		/// <param name="y_nod">Y coordinates</param>
		/// <param name="z_nod">Z coordinates</param>
		/// <param name="num_triangles"> number of triangles</param>
		/// <param name="triangle_index">the triangle connectivity table</param>
		public PbTriangleMesh2D(int num_nodes, float[] x_nod, float[] y_nod, float[] z_nod, int num_triangles, int[] triangle_index)
			: base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
		{
			// triangle_index is passed unchecked with num_triangles; the caller keeps the two
			// consistent.
			CommonConstructor(num_nodes, x_nod, y_nod, z_nod, num_triangles, triangle_index, true);
			// Must follow native construction.
			InitializeManagedFields();
		}

		/// <summary>
		/// Constructs a 2D mesh initialized with the nodes and triangles coordinates.
		/// </summary>
		/// <param name="num_nodes">number of nodes</param>
		/// <param name="x_nod">X coordinates</param>
		/// <param name="y_nod">Y coordinates</param>
		/// <param name="num_triangles"> number of triangles</param>
		/// <param name="triangle_index">the triangle connectivity table</param>
		public PbTriangleMesh2D(int num_nodes, float[] x_nod, float[] y_nod, int num_triangles, int[] triangle_index)
			: base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
		{
			// The overload without z, also created with duplicated data.
			CommonConstructor(num_nodes, x_nod, y_nod, num_triangles, triangle_index, true);
			InitializeManagedFields();
	
		}
        /// <summary>
        /// Dummy parameter is used not to stop the wrapping
        /// </summary>
        /// <param name="c">dummy parameter</param>
		/// <summary>
		/// As the five-argument form; with is_data_duplicate false the mesh uses the caller's arrays as they are,
		/// so a later change to them shows once the mesh is touched.
		/// </summary>
		public PbTriangleMesh2D(int num_nodes, float[] x_nod, float[] y_nod, int num_triangles, int[] triangle_index, bool is_data_duplicate)
			: base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
		{
			CommonConstructor(num_nodes, x_nod, y_nod, num_triangles, triangle_index, is_data_duplicate);
			InitializeManagedFields();
		}
        protected internal PbTriangleMesh2D(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            :base(c)
        {
        }

        /// <summary>
        /// This method is used internally to copy the unmanaged pointer into the managed. Do not call this method.
        /// </summary>
        /// <param name="obj"> unmanaged handle</param>
        /// <param name="c">dummy parameter</param>
        protected internal PbTriangleMesh2D(IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
        {
            // Wraps the existing native object passed in.
            IntPtr unmanagedHandle = (IntPtr)((global::PbTriangleMesh2D*)obj.ToPointer());
            // The handle is set before managed fields are initialized.
            SetUnmanagedHandle(unmanagedHandle);
            InitializeManagedFields();
        }

		/// <summary>
		/// Makes the native mesh, empty; with is_data_duplicate false it will use the caller's arrays as they are.
		/// </summary>
		private void CommonConstructor(bool is_data_duplicate)
		{
			CreateNativeMesh("PbTriangleMesh2D", is_data_duplicate);
		}

		private void CommonConstructor(int num_nodes, float[] x_nod, float[] y_nod, int num_triangles, int[] triangle_index, bool is_data_duplicate)
		{
			CommonConstructor(num_nodes, x_nod, y_nod, null, num_triangles, triangle_index, is_data_duplicate);
		}

		private void CommonConstructor(int num_nodes, float[] x_nod, float[] y_nod, float[] z_nod, int num_triangles, int[] triangle_index, bool is_data_duplicate)
		{
			CreateNativeMesh("PbTriangleMesh2D", is_data_duplicate);
			SetGeometry(num_nodes, x_nod, y_nod, z_nod, num_triangles, triangle_index);
		}
		#endregion

		#region Methods

		/// <summary>
		/// Sets num_nodes nodes (z_nod, or null, holds their heights) and num_triangles triangles, three node
		/// indices each in triangle_index.
		/// </summary>
		public void SetGeometry(int num_nodes, float[] x_nod, float[] y_nod, float[] z_nod, int num_triangles, int[] triangle_index)
		{
			SetGeometryData(new int[] { num_nodes }, x_nod, y_nod, z_nod, num_triangles, triangle_index);
		}

        /// <summary>
		/// Copies the specified object into this object.
		/// </summary>
		/// <param name="mesh">the source geometry</param>
		public void CopyFrom(PbTriangleMesh2D mesh)
		{
			// Null is rejected before any native pointer is used.
			if (mesh == null)
			{
                throw new ArgumentNullException();
			}
			IntPtr _mesh = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(mesh);
			IntPtr _handle = UnmanagedHandle;
			// This mesh is overwritten with the contents of mesh.
			Module1.rek((global::PbTriangleMesh2D*)_handle.ToPointer(), (global::PbTriangleMesh2D*)_mesh.ToPointer());
			
			// Keeps this object alive until the native call is done.
			GC.KeepAlive(this);
			
		}

        #endregion
	}
}
