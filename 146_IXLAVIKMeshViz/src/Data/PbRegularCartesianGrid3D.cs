namespace IXLAVIK.MeshViz.Data
{
using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using IXLAVIK.Inventor;

	/// <summary>
	/// The  <c>PbRegularCartesianGrid3D</c> class allows the creation of a regular node grid.
	/// <para>With regular grids, the nodes are distributed at regular intervals between the minimum values and maximum</para>
	/// <para>values for the <c>X</c>, <c>Y</c>, and <c>Z</c> axis. For instance, a <c>PbRegularCartesianGrid3D</c> $eom is strictly a 3D surface.</para>
	/// <para>It creates a plane parallel to the <c>X-Y</c> plane at the minimum <c>z</c> value and if the minimum and </para>
	/// <para>maximum <c>z</c> values are different, the deduces a parallel plane as the maximum <c>z</c> value. <c>PbRegularCartesianGrid3D</c></para>
	/// <para>objects can be created with three subdivisions in the <c>X</c> direction four subdivisions in the <c>Y</c> direction,</para>
	/// <para>and two subdivisions in the <c>z</c> direction are illustrated in the figure below. Node indices <c>i</c>, <c>j</c>, and <c>k</c> are in the</para>
	/// <para><c>X</c>, <c>Y</c>, and <c>Z</c> directions, respectively. The X coordinates of the extreme nodes are defined by </para>
	/// <para><c>X_min</c> and <c>X_max</c>, the <c>Y</c> coordinates of the extreme nodes are defined by <c>Y_min</c> and <c>Y_max</c>, and the <c>Z</c></para>
	/// <para>coordinates of the extreme nodes are defined by <c>Z_min</c> and <c>Z_max</c>. In this regular grid, the Z coordinates are </para>
	/// <para>constant in the <c>X</c> and <c>Y</c> directions whereas the X and Y coordinates are constant in the <c>Z</c> direction.</para>
	/// </summary>
	public unsafe partial class PbRegularCartesianGrid3D : PbGrid3D
	{
		#region Constructors and Destructors
		/// <summary>
		/// Constructs a PbRegularCartesianGrid3D with the default constructor.
		/// </summary>
		public PbRegularCartesianGrid3D()
			: base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
		{
			// An empty regular grid; SetGeometry can give it extents later.
			CommonConstructor(true);
			InitializeManagedFields();
		}

		/// <overloads>PbRegularCartesianGrid3D constructor</overloads>
		/// <summary>
		/// Constructs a 3D mesh. 
		/// </summary>
		/// <param name="num_x">the grid nodes number in the x direction</param>
		/// <param name="num_y">the grid nodes number in the y direction</param>
		/// <param name="num_z">the grid nodes number in the z direction</param>
		/// <param name="x_min">minimum X coordinate value for the grid nodes</param>
		/// <param name="x_max">maximum X coordinate value for the grid nodes</param>
		/// <param name="y_min">minimum Y coordinate value for the grid nodes</param>
		/// <param name="y_max">maximum Y coordinate value for the grid nodes</param>
		/// <param name="z_min">minimum Z coordinate value for the grid nodes</param>
		/// <param name="z_max">maximum Z coordinate value for the grid nodes</param>
		public PbRegularCartesianGrid3D(int num_x, int num_y, int num_z, float x_min, float y_min, float z_min, float x_max, float y_max, float z_max)
			: base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
		{
			// The argument order is all three minima, then all three maxima, which is not the
			// order of the param docs.
			CommonConstructor(num_x, num_y, num_z, x_min, y_min, z_min, x_max, y_max, z_max, true);
			// Runs after native construction.
			InitializeManagedFields();
		}
        /// <summary>
        /// Dummy parameter is used not to stop the wrapping
        /// </summary>
        /// <param name="c">dummy parameter</param>
        protected internal PbRegularCartesianGrid3D(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            :base(c)
        {
        }
        /// <summary>
        /// This method is used internally to copy the unmanaged pointer into the managed. Do not call this method.
        /// </summary>
        /// <param name="obj"> unmanaged handle</param>
        /// <param name="c">dummy parameter</param>
        protected internal PbRegularCartesianGrid3D(IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
        {
            // Adopts the given native pointer.
            IntPtr unmanagedHandle = (IntPtr)((global::PbRegularCartesianGrid3D*)obj.ToPointer());
            // Set before InitializeManagedFields.
            SetUnmanagedHandle(unmanagedHandle);
            InitializeManagedFields();
        }
		/// <summary>
		/// Makes the native mesh, empty; with is_data_duplicate false it will use the caller's arrays as they are.
		/// </summary>
		private void CommonConstructor(bool is_data_duplicate)
		{
			CreateNativeMesh("PbRegularCartesianGrid3D", is_data_duplicate);
		}

		private void CommonConstructor(int num_x, int num_y, int num_z, float x_min, float y_min, float z_min, float x_max, float y_max, float z_max, bool is_data_duplicate)
		{
			CreateNativeMesh("PbRegularCartesianGrid3D", is_data_duplicate);
			SetGeometry(num_x, num_y, num_z, x_min, y_min, z_min, x_max, y_max, z_max);
		}
		#endregion

		#region Methods

        /// <summary>
		/// Copies the specified object into this object.
		/// </summary>
		/// <param name="mesh">the source geometry</param>
		public void CopyFrom(PbRegularCartesianGrid3D mesh)
		{
			// Throws on null before any native access.
			if (mesh == null)
			{
                throw new ArgumentNullException();
			}
			IntPtr _mesh = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(mesh);
			IntPtr _handle = UnmanagedHandle;
			// This grid receives the contents of mesh.
			Module1.rdw((global::PbRegularCartesianGrid3D*)_handle.ToPointer(), (global::PbRegularCartesianGrid3D*)_mesh.ToPointer());
			
			// Keeps this wrapper alive during the copy.
			GC.KeepAlive(this);
			
		}

		/// <summary>
		/// Set the 3D coordinates of the grid nodes by defining the coordinate
		/// values of the extreme nodes.
		/// </summary>
		/// <param name="num_x">the grid nodes number in the x direction</param>
		/// <param name="num_y">the grid nodes number in the y direction</param>
		/// <param name="num_z">the grid nodes number in the z direction</param>
		/// <param name="x_min">minimum X coordinate value for the grid nodes</param>
		/// <param name="x_max">maximum X coordinate value for the grid nodes</param>
		/// <param name="y_min">minimum Y coordinate value for the grid nodes</param>
		/// <param name="y_max">maximum Y coordinate value for the grid nodes</param>
		/// <param name="z_min">minimum Z coordinate value for the grid nodes</param>
		/// <param name="z_max">maximum Z coordinate value for the grid nodes</param>
		public void SetGeometry(int num_x, int num_y, int num_z, float x_min, float y_min, float z_min, float x_max, float y_max, float z_max)
		{
			IntPtr _handle = UnmanagedHandle;
			// The order is counts, then x, y, z minima, then maxima. For example, num_z 3 between
			// z_min 0 and z_max 2 gives planes at 0, 1 and 2 if the nodes are spread at equal
			// steps.
			Module1.rdx((global::PbRegularCartesianGrid3D*)_handle.ToPointer(), num_x, num_y, num_z, x_min, y_min, z_min, x_max, y_max, z_max);
			
			// Keeps the handle valid until the native call returns.
			GC.KeepAlive(this);
			
		}

        #endregion
	}
}
