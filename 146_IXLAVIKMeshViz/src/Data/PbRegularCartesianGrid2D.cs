namespace IXLAVIK.MeshViz.Data
{
using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// The <c>PbRegularCartesianGrid2D</c> class allows the creation of a regular node grid.
	/// <para>It allows the client to define its geometry with predetermined types &#151; see the class enum</para>
	/// <para>definition. Basically, the client enters minimum and maximum values for the X, Y,  (Z), and </para>
	/// <para>predefined types values, as well as the grid row and column subdivisions.</para>
	/// <para>With regular grids, the nodes are distributed at regular intervals between the minimum and</para>
	/// <para>maximum values for the <c>X</c> and <c>Y</c> axis.</para>
	/// <para>For instance, a 2D <c>PbPolarGrid2D</c> $eom with four divisions in the <c>X</c> direction and three</para>
	/// <para>divisions in the <c>Y</c> direction is illustrated in the figure hereafter. Node indices <c>i</c> and <c>j</c> are</para>
	/// <para>in the <c>X</c> and <c>Y</c> directions, respectively. The X coordinates of the extreme nodes are defined</para>
	/// <para>by <c>X_min</c> and <c>X_max</c>, and the <c>Y</c> coordinates of the extreme nodes are defined by</para>
	/// <para><c>Y_min</c> and <c>Y_max</c>. In this regular grid, the Y coordinates are constant in the <c>X</c> direction</para>
	/// <para>whereas the X coordinates are constant in the <c>Y</c> direction.</para>
	/// </summary>
	public unsafe partial class PbRegularCartesianGrid2D : PbGrid2D
	{
		#region Constructors and Destructors
		/// <summary>
		/// Constructs a grid. 
		/// </summary>
		public PbRegularCartesianGrid2D()
			: base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
		{
			// Creates a grid with no nodes; SetGeometry can supply the extents and counts
			// afterwards.
			CommonConstructor(true);
			InitializeManagedFields();
		}

		/// <overloads>PbRegularCartesianGrid2D constructor</overloads>
		/// <summary>
		/// Constructs a grid in with a vector of Z values.
		/// </summary>
		/// <param name="num_x">the grid nodes number in the x direction</param>
		/// <param name="num_y">the grid nodes number in the y direction</param>
		/// <param name="x_max">maximum X coordinate value for the grid nodes</param>
		/// <param name="y_min">minimum Y coordinate value for the grid nodes</param>
		/// <param name="x_min">minimum X coordinate value for the grid nodes</param>
		/// <param name="y_max">maximum Y coordinate value for the grid nodes</param>
		/// <param name="z">Z coordinates values for the grid nodes</param>
		public PbRegularCartesianGrid2D(int num_x, int num_y, float x_min, float y_min, float x_max, float y_max, float[] z)
			: base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
		{
			// The argument order is x_min, y_min, x_max, y_max, which differs from the order of
			// the param docs; z is duplicated because of the true flag.
			CommonConstructor(num_x, num_y, x_min, y_min, x_max, y_max, z, true);
			InitializeManagedFields();
		}

		/// <summary>
		/// Constructs a grid without Z values.
		/// </summary>
		/// <param name="num_x">the grid nodes number in the x direction</param>
		/// <param name="num_y">the grid nodes number in the y direction</param>
		/// <param name="x_max">maximum X coordinate value for the grid nodes </param>
		/// <param name="y_min">minimum Y coordinate value for the grid nodes </param>
		/// <param name="x_min">minimum X coordinate value for the grid nodes </param>
		/// <param name="y_max">maximum Y coordinate value for the grid nodes </param>
		public PbRegularCartesianGrid2D(int num_x, int num_y, float x_min, float y_min, float x_max, float y_max)
			: base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
		{
			// Same extents as the z overload but without a z array; the duplicate flag is still
			// set.
			CommonConstructor(num_x, num_y, x_min, y_min, x_max, y_max, true);
			InitializeManagedFields();
		}
        /// <summary>
        /// Dummy parameter is used not to stop the wrapping
        /// </summary>
        /// <param name="c">dummy parameter</param>
        protected internal PbRegularCartesianGrid2D(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            :base(c)
        {
        }

        /// <summary>
        /// This method is used internally to copy the unmanaged pointer into the managed. Do not call this method.
        /// </summary>
        /// <param name="obj"> unmanaged handle</param>
        /// <param name="c">dummy parameter</param>
        protected internal PbRegularCartesianGrid2D(IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
        {
            // Takes ownership of an existing native pointer; no copy of the data is made here.
            IntPtr unmanagedHandle = (IntPtr)((global::PbRegularCartesianGrid2D*)obj.ToPointer());
            // Must come before InitializeManagedFields.
            SetUnmanagedHandle(unmanagedHandle);
            InitializeManagedFields();
        }
		/// <summary>
		/// Makes the native mesh, empty; with is_data_duplicate false it will use the caller's arrays as they are.
		/// </summary>
		private void CommonConstructor(bool is_data_duplicate)
		{
			CreateNativeMesh("PbRegularCartesianGrid2D", is_data_duplicate);
		}

		private void CommonConstructor(int num_x, int num_y, float x_min, float y_min, float x_max, float y_max, bool is_data_duplicate)
		{
			CommonConstructor(num_x, num_y, x_min, y_min, x_max, y_max, null, is_data_duplicate);
		}

		private void CommonConstructor(int num_x, int num_y, float x_min, float y_min, float x_max, float y_max, float[] z, bool is_data_duplicate)
		{
			CreateNativeMesh("PbRegularCartesianGrid2D", is_data_duplicate);
			SetGeometry(num_x, num_y, x_min, y_min, x_max, y_max, z);
		}
		#endregion

		#region Methods

		/// <summary>
		/// Same as the six-argument form, with z (or null) holding one height per node.
		/// </summary>
		public void SetGeometry(int num_x, int num_y, float x_min, float y_min, float x_max, float y_max, float[] z)
		{
			SetGeometryData(new int[] { num_x, num_y }, new float[] { x_min, x_max }, new float[] { y_min, y_max }, z, 0, null);
		}


        /// <summary>
		/// Copies the specified object into this object.
		/// </summary>
		/// <param name="mesh">the source geometry</param>
		public void CopyFrom(PbRegularCartesianGrid2D mesh)
		{
			// Throws on null before anything native is touched.
			if (mesh == null)
			{
                throw new ArgumentNullException();
			}
			IntPtr _mesh = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(mesh);
			IntPtr _handle = UnmanagedHandle;
			// This grid is the destination and mesh is the source.
			Module1.rds((global::PbRegularCartesianGrid2D*)_handle.ToPointer(), (global::PbRegularCartesianGrid2D*)_mesh.ToPointer());
			
			// Keeps this wrapper alive across the native call.
			GC.KeepAlive(this);
			
		}
		/// <summary>
		/// Set the 2D coordinates of the grid nodes by defining the coordinate
		/// values of the extreme nodes.
		/// </summary>
		/// <param name="num_x">the grid nodes number in the x direction</param>
		/// <param name="num_y">the grid nodes number in the y direction</param>
		/// <param name="x_min">minimum X coordinate value for the grid nodes </param>
		/// <param name="y_min">minimum Y coordinate value for the grid nodes </param>
		/// <param name="x_max">maximum X coordinate value for the grid nodes </param>
		/// <param name="y_max">maximum Y coordinate value for the grid nodes </param>
		public void SetGeometry(int num_x, int num_y, float x_min, float y_min, float x_max, float y_max)
		{
			IntPtr _handle = UnmanagedHandle;
			// The order is counts first, then both minima, then both maxima. For example, num_x 5
			// with x_min 0 and x_max 4 places the nodes at 0, 1, 2, 3 and 4 if they are spread at
			// equal steps.
			Module1.rdt((global::PbRegularCartesianGrid2D*)_handle.ToPointer(), num_x, num_y, x_min, y_min, x_max, y_max);
			
			// Keeps the handle valid until the native call returns.
			GC.KeepAlive(this);
			
		}
		#endregion
	}
}
