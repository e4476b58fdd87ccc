namespace IXLAVIK.MeshViz.Data
{
using System;
using System.Diagnostics.CodeAnalysis;
using IXLAVIK.Inventor;

    /// <summary>
	/// The <c>PbPolarGrid2D</c> class allows the creation of a cartesian node grid.
	/// <para>It allows the client to define its geometry with two kinds of values :</para>
	/// <para>node coordinates values, grid row and column subdivisions</para>
	/// <para>For instance, a following section of a <c>PbPolarGrid2D</c> $eom with five nodes in the <c>R</c> direction, and three in the <c>theta</c> direction is illustrated</para>
	/// <para>in the figure hereafter. Node indices <c>i</c> and <c>j</c> are in the <c>r</c> and <c>theta</c> directions, respectively.</para>
	/// <para>The <c>R</c> coordinates are defined by the vector <c>r</c>,and the angle by </para>
	/// <para>The <c>theta</c>   coordinates are defined by the vector <c>theta</c>. in this regular grid,  (?)coordinates are constant in the <c>R</c> direction</para>
	/// <para>whereas the <c>theta</c> coordinates are constant in the <c>theta</c> direction.</para>
	/// <para><img>peGridRT1.gif</img></para>
    /// <para>Technical reminder: Z could be given by the user as in the cartesian grid 2D.</para>
	/// </summary>
	public unsafe partial class PbPolarGrid2D : PbGrid2D
	{

		#region Constructors and Destructors

        /// <summary>
		/// Constructs a grid in a (non parallel) X,Y coordinate system.
		/// </summary>
		/// <param name="num_r">the grid nodes number in the r direction</param>
		/// <param name="num_t">the grid nodes number in the j theta direction</param>
		/// <param name="r">the R coordinate values for the grid nodes</param>
		/// <param name="t">the theta coordinate values for the grid nodes</param>
		public PbPolarGrid2D(int num_r, int num_t, float[] r, float[] t)
			: base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
		{
			// The trailing true asks the native side to duplicate r and t rather than keep the
			// caller's arrays.
			CommonConstructor(num_r, num_t, r, t, true);
			InitializeManagedFields();
		}
		
		/// <summary>
		/// Constructs a grid in a (NON parallel) X,Y coordinate system.
		/// </summary>
		/// <param name="num_r">the grid nodes number in the r direction</param>
		/// <param name="num_t">the grid nodes number in the j theta direction</param>
		/// <param name="r">the R coordinate values for the grid nodes</param>
		/// <param name="t">the theta coordinate values for the grid nodes</param>
		/// <param name="z">Z coordinates values for the grid nodes in the 3D space.</param>
		public PbPolarGrid2D(int num_r, int num_t, float[] r, float[] t, float[] z)
			: base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
		{
			// Same as the two-array overload, with z added; the duplicate flag is still true.
			CommonConstructor(num_r, num_t, r, t, z, true);
			InitializeManagedFields();
		}
	
		/// <summary>
		/// Constructs an empty rectilinear grid (no points to store).
		/// </summary>
		public PbPolarGrid2D()
			: base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
		{
			// An empty grid, still created with the duplicate flag set to true.
			CommonConstructor(true);
			InitializeManagedFields();
		}
        /// <summary>
        /// Dummy parameter is used not to stop the wrapping
        /// </summary>
        /// <param name="c">dummy parameter</param>
        protected internal PbPolarGrid2D(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            :base(c)
        {
        }
        /// <summary>
        /// This method is used internally to copy the unmanaged pointer into the managed. Do not call this method.
        /// </summary>
        /// <param name="obj"> unmanaged handle</param>
        /// <param name="c">dummy parameter</param>
        protected internal PbPolarGrid2D(IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
        {
            // Wraps an existing native object without constructing a new one; the pointer type
            // only fixes the cast.
            IntPtr unmanagedHandle = (IntPtr)((global::PbPolarGrid2D*)obj.ToPointer());
            // The handle is set before field initialization, which depends on it.
            SetUnmanagedHandle(unmanagedHandle);
            InitializeManagedFields();
        }

		/// <summary>
		/// Makes the native mesh, empty; with is_data_duplicate false it will use the caller's arrays as they are.
		/// </summary>
		private void CommonConstructor(bool is_data_duplicate)
		{
			CreateNativeMesh("PbPolarGrid2D", is_data_duplicate);
		}

		private void CommonConstructor(int num_r, int num_t, float[] r, float[] t, bool is_data_duplicate)
		{
			CommonConstructor(num_r, num_t, r, t, null, is_data_duplicate);
		}

		private void CommonConstructor(int num_r, int num_t, float[] r, float[] t, float[] z, bool is_data_duplicate)
		{
			CreateNativeMesh("PbPolarGrid2D", is_data_duplicate);
			SetGeometry(num_r, num_t, r, t, z);
		}
		#endregion

		#region Methods

		/// <summary>
		/// Sets a polar grid of num_r radii by num_t angles (in radians); z (or null) holds one height per node.
		/// The mesh keeps the nodes' cartesian coordinates, r[i].cos(t[j]) and r[i].sin(t[j]).
		/// </summary>
		public void SetGeometry(int num_r, int num_t, float[] r, float[] t, float[] z)
		{
			float[] x = new float[num_r * num_t];
			float[] y = new float[num_r * num_t];
			for (int j = 0; j < num_t; j++)
				for (int i = 0; i < num_r; i++)
				{
					x[j * num_r + i] = (float)(r[i] * Math.Cos(t[j]));
					y[j * num_r + i] = (float)(r[i] * Math.Sin(t[j]));
				}
			SetGeometryData(new int[] { num_r, num_t }, x, y, z, 0, null);
		}

        /// <summary>
		/// Copies the specified object into this object.
		/// </summary>
		/// <param name="mesh">the source geometry</param>
		public void CopyFrom(PbPolarGrid2D mesh)
		{
			// A null source throws ArgumentNullException before any native handle is read.
			if (mesh == null)
			{
                throw new ArgumentNullException();
			}
			IntPtr _mesh = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(mesh);
			IntPtr _handle = UnmanagedHandle;
			// The argument order is target first and source second; swapping them would overwrite
			// the source.
			Module1.rdf((global::PbPolarGrid2D*)_handle.ToPointer(), (global::PbPolarGrid2D*)_mesh.ToPointer());
			
			// Prevents collection of this wrapper before the native copy finishes.
			GC.KeepAlive(this);
			
		}

        #endregion
	}
}
