namespace IXLAVIK.MeshViz.Data
{
using System;

	/// <summary>
	/// The <c>PbCartesianGrid3D</c> class allows the creation of a cartesian node grid.
	/// <para>It allows the client to define its geometry with three vectors describing the three principal cartesian</para>
	/// <para>direction of the mesh.</para>
	/// <para>For instance, [<c>X</c>, <c>Y</c>, <c>Z</c>] forms a cartesian coordinate system.</para>
	/// </summary>
	public unsafe partial class PbCartesianGrid3D : PbGrid3D
	{
		#region Constructors and Destructors

		/// <overloads>PbCartesianGrid3D constructors</overloads>
		/// <summary>
		/// Constructs an empty cartesian grid.
		/// </summary>
		public PbCartesianGrid3D()
			: base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
		{
			// An empty cartesian grid, with the duplicate flag set.
			CommonConstructor(true);
			InitializeManagedFields();
		}

		/// <summary>
		/// Constructs a 3D cartesian grid.
		/// </summary>
		/// <param name="num_x">number of the grid nodes in the x direction</param>
		/// <param name="num_y">number of the grid nodes in the y direction</param>
		/// <param name="num_z">number of the grid nodes in the z direction</param>
		/// <param name="xnod">array of X coordinate of the nodes</param>
		/// <param name="ynod">array of Y coordinate of the nodes</param>
		/// <param name="znod">array of Z coordinate of the nodes</param>
		public PbCartesianGrid3D(int num_x, int num_y, int num_z, float[] xnod, float[] ynod, float[] znod)
			: base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
		{
			// The node arrays are passed with num_x, num_y and num_z; the caller keeps their
			// lengths consistent with the counts, since nothing is checked here.
			CommonConstructor(num_x, num_y, num_z, xnod, ynod, znod, true);
			// Runs once the native grid exists.
			InitializeManagedFields();
		}

		/// <summary>
		/// Constructor
		/// </summary>
        /// <param name="c">dummy parameter</param>
        protected internal PbCartesianGrid3D(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }

        /// <summary>
        /// This method is used internally to copy the unmanaged pointer into the managed. Do not call this method.
        /// </summary>
        /// <param name="obj"> unmanaged handle</param>
        /// <param name="c">dummy parameter</param>
        protected internal PbCartesianGrid3D(IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
        {
            // Adopts a native pointer rather than creating a new grid.
            IntPtr unmanagedHandle = (IntPtr)((global::PbCartesianGrid3D*)obj.ToPointer());
            // Must precede InitializeManagedFields.
            SetUnmanagedHandle(unmanagedHandle);
            InitializeManagedFields();
        }


		/// <summary>
		/// Makes the native mesh, empty; with is_data_duplicate false it will use the caller's arrays as they are.
		/// </summary>
		private void CommonConstructor(bool is_data_duplicate)
		{
			CreateNativeMesh("PbCartesianGrid3D", is_data_duplicate);
		}

		private void CommonConstructor(int num_x, int num_y, int num_z, float[] xnod, float[] ynod, float[] znod, bool is_data_duplicate)
		{
			CreateNativeMesh("PbCartesianGrid3D", is_data_duplicate);
			SetGeometry(num_x, num_y, num_z, xnod, ynod, znod);
		}
		#endregion

		#region Methods

		/// <summary>
		/// Sets a grid of num_x by num_y by num_z nodes, with one x, y and z coordinate per node.
		/// </summary>
		public void SetGeometry(int num_x, int num_y, int num_z, float[] xnod, float[] ynod, float[] znod)
		{
			SetGeometryData(new int[] { num_x, num_y, num_z }, xnod, ynod, znod, 0, null);
		}

        /// <summary>
		/// Copies the specified object into this object.
		/// </summary>
		/// <param name="mesh">the source geometry</param>
		public void CopyFrom(PbCartesianGrid3D mesh)
		{
			// Null throws ArgumentNullException before any native call.
			if (mesh == null)
			{
                throw new ArgumentNullException();
			}
			IntPtr _mesh = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(mesh);
			IntPtr _handle = UnmanagedHandle;
			// The target is this grid and the source is mesh.
			Module1.qya((global::PbCartesianGrid3D*)_handle.ToPointer(), (global::PbCartesianGrid3D*)_mesh.ToPointer());
			
			// Holds this wrapper alive until the copy returns.
			GC.KeepAlive(this);
			
		}

        #endregion
	}
}
