namespace IXLAVIK.MeshViz.Data
{
using System;
using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// The <c>PbQuadrangleMesh2D</c> class stores the coordinates of the nodes in 2D of a quadrangle mesh and the corresponding indices.
	/// </summary>
	public unsafe partial class PbQuadrangleMesh2D : PbIndexedMesh2D
	{
		#region Constructors and Destructors
		/// <summary>
		/// Constructs an empty rectilinear mesh (no points to store).
		/// </summary>
		public PbQuadrangleMesh2D()
			: base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
		{
			// An empty quadrangle mesh, created with the duplicate flag set.
			CommonConstructor(true);
			InitializeManagedFields();
		}

		/// <overloads>PbQuadrangleMesh2D constructor</overloads>
		/// <summary>
		/// Constructs a 2D quadrangle mesh initialized with the nodes and quadrangles coordinates.
		/// </summary>
		/// <param name="num_nodes">number of nodes</param>
		/// <param name="x_nod">X coordinates</param>
		/// <param name="y_nod">Y coordinates</param>
		/// <param name="z_nod">Z coordinates</param>
		/// <param name="num_quadrangles">number of quadrangles</param>
		/// <param name="quadrangle_index">the quadrangle connectivity table</param>
		public PbQuadrangleMesh2D(int num_nodes, float[] x_nod, float[] y_nod, float[] z_nod, int num_quadrangles, int[] quadrangle_index)
			: base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
		{
			// quadrangle_index goes to the native side unchecked; its length is expected to fit
			// num_quadrangles cells.
			CommonConstructor(num_nodes, x_nod, y_nod, z_nod, num_quadrangles, quadrangle_index, true);
			// Runs after native construction so the handle exists.
			InitializeManagedFields();
		}

		/// <summary>
		/// Constructs a 2D quadrangle mesh initialized with the nodes and quadrangles coordinates.
		/// </summary>
		/// <param name="num_nodes">number of nodes</param>
		/// <param name="x_nod">X coordinates</param>
		/// <param name="y_nod">Y coordinates</param>
		/// <param name="num_quadrangles">number of quadrangles</param>
		/// <param name="quadrangle_index">the quadrangle connectivity table</param>
		public PbQuadrangleMesh2D(int num_nodes, float[] x_nod, float[] y_nod, int num_quadrangles, int[] quadrangle_index)
			: base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
		{
			// Same as the z overload without z; the data is duplicated.
			CommonConstructor(num_nodes, x_nod, y_nod, num_quadrangles, quadrangle_index, true);
			InitializeManagedFields();
		}
        /// <summary>
        /// Dummy parameter is used not to stop the wrapping
        /// </summary>
        /// <param name="c">dummy parameter</param>
        protected internal PbQuadrangleMesh2D(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            :base(c)
        {
        }

        /// <summary>
        /// This method is used internally to copy the unmanaged pointer into the managed. Do not call this method.
        /// </summary>
        /// <param name="obj"> unmanaged handle</param>
        /// <param name="c">dummy parameter</param>
        protected internal PbQuadrangleMesh2D(IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
        {
            // Adopts an existing native pointer; no data is copied.
            IntPtr unmanagedHandle = (IntPtr)((global::PbQuadrangleMesh2D*)obj.ToPointer());
            // Set first, because InitializeManagedFields reads the handle.
            SetUnmanagedHandle(unmanagedHandle);
            InitializeManagedFields();
        }

		/// <summary>
		/// Makes the native mesh, empty; with is_data_duplicate false it will use the caller's arrays as they are.
		/// </summary>
		private void CommonConstructor(bool is_data_duplicate)
		{
			CreateNativeMesh("PbQuadrangleMesh2D", is_data_duplicate);
		}

		private void CommonConstructor(int num_nodes, float[] x_nod, float[] y_nod, int num_quadrangles, int[] quadrangle_index, bool is_data_duplicate)
		{
			CommonConstructor(num_nodes, x_nod, y_nod, null, num_quadrangles, quadrangle_index, is_data_duplicate);
		}

		private void CommonConstructor(int num_nodes, float[] x_nod, float[] y_nod, float[] z_nod, int num_quadrangles, int[] quadrangle_index, bool is_data_duplicate)
		{
			CreateNativeMesh("PbQuadrangleMesh2D", is_data_duplicate);
			SetGeometryData(new int[] { num_nodes }, x_nod, y_nod, z_nod, num_quadrangles, quadrangle_index);
		}
		#endregion

		#region Methods

        /// <summary>
		/// Copies the specified object into this object.
		/// </summary>
		/// <param name="mesh">the source geometry</param>
		public void CopyFrom(PbQuadrangleMesh2D mesh)
		{
			// Rejects null before any native access.
			if (mesh == null)
			{
                throw new ArgumentNullException();
			}
			IntPtr _mesh = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(mesh);
			IntPtr _handle = UnmanagedHandle;
			// The destination is first and the source second.
			Module1.rdn((global::PbQuadrangleMesh2D*)_handle.ToPointer(), (global::PbQuadrangleMesh2D*)_mesh.ToPointer());
			
			// Holds this wrapper alive through the native copy.
			GC.KeepAlive(this);
			
		}

		#endregion
	}
}
