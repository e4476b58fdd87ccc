namespace IXLAVIK.MeshViz.Data
{
using System;

    /// <summary>
	/// The  <c>PbParalCartesianGrid2D</c> class represents a parallelogram grid in 2D.
	/// <para>This implementation is optimized to take advantage of the CPU's pipelined floating-point</para>
	/// <para>multiplication unit. The geometry is described by two vectors: the coordinates of each node</para>
	/// <para>are calculated by summing two terms:</para>
	/// <para> *Coordinates(i,j) = m_coordX(i) * m_rowX(j) + m_coordY(i) * m_rowY(j)</para>
	/// <para><tt>m_coordX</tt> and <tt>m_coordY</tt> contain the <c>X</c> and <c>Y</c> coordinates of the nodes</para>
	/// <para>for any position <c>i</c> in a row. <tt>m_rowX</tt> and <tt>m_rowY</tt> contain the</para>
	/// <para>coordinates of the nodes for any position <c>j</c> in the column correspondent to row #j.</para>
	/// </summary>
	public unsafe partial class PbParalCartesianGrid2D : PbCartesianGrid2D
	{

		#region Constructors and Destructors
        /// <summary>
		/// Constructs a grid of num_x times num_y Grid nodes in a XY (parallel) coordinate system.
		/// </summary>
		/// <param name="num_x">Number of the grid nodes in the x direction.</param>
		/// <param name="num_y">Number of the grid nodes in the y direction.</param>
		/// <param name="x">X coordinate values for the grid nodes in the first row.</param>
		/// <param name="y">Y coordinate values for the grid nodes in the first column.</param>
		public PbParalCartesianGrid2D(int num_x, int num_y, float[] x, float[] y)
			: base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
		{
			// The trailing true is the is_data_duplicate flag, so the native side is asked to keep
			// its own copy of x and y rather than refer to the caller's arrays.
			CommonConstructor(num_x, num_y, x, y, true);
			// Runs after the native object exists, so the managed fields are set up against a
			// valid handle.
			InitializeManagedFields();
		}

		/// <summary>
		/// Constructs a grid of num_x times num_y Grid nodes in a (NON parallel) coordinate system.
		/// </summary>
		/// <param name="num_x">Number of the grid nodes in the x direction.</param>
		/// <param name="num_y">Number of the grid nodes in the y direction.</param>
		/// <param name="x">X coordinate values for the grid nodes in the first row.</param>
		/// <param name="y">Y coordinate values for the grid nodes in the first column.</param>
		/// <param name="z">Z coordinate values for the grid nodes.</param>
		public PbParalCartesianGrid2D(int num_x, int num_y, float[] x, float[] y, float[] z)
			: base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
		{
			// Same ordering as the two-array overload; z is passed with the duplicate flag set to
			// true.
			CommonConstructor(num_x, num_y, x, y, z, true);
			InitializeManagedFields();
		}
        /// <summary>
		/// Constructs an empty Paralogramm (no points to store).
		/// </summary>
		public PbParalCartesianGrid2D()
			: base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
		{
			// The empty grid is built with the duplicate flag set too, so data set later follows
			// the same copy rule.
			CommonConstructor(true);
			InitializeManagedFields();
		}
        /// <summary>
        /// This method is used internally to copy the unmanaged pointer into the managed. Do not call this method.
        /// </summary>
        /// <param name="obj"> unmanaged handle</param>
        /// <param name="c">dummy parameter</param>
        protected internal PbParalCartesianGrid2D(IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
        {
            // The cast only retypes the pointer; no new native object is created, and this wrapper
            // takes the given handle as its own.
            IntPtr unmanagedHandle = (IntPtr)((global::PbParalCartesianGrid2D*)obj.ToPointer());
            // The handle must be set before InitializeManagedFields, which works through it.
            SetUnmanagedHandle(unmanagedHandle);
            InitializeManagedFields();
        }
        /// <summary>
        /// Dummy parameter is used not to stop the wrapping
        /// </summary>
        /// <param name="c">dummy parameter</param>
        protected internal PbParalCartesianGrid2D(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            :base(c)
        {
        }
		/// <summary>
		/// Makes the native mesh, empty; with is_data_duplicate false it will use the caller's arrays as they are.
		/// </summary>
		private void CommonConstructor(bool is_data_duplicate)
		{
			CreateNativeMesh("PbParalCartesianGrid2D", is_data_duplicate);
		}

		private void CommonConstructor(int num_x, int num_y, float[] x, float[] y, bool is_data_duplicate)
		{
			CommonConstructor(num_x, num_y, x, y, null, is_data_duplicate);
		}

		private void CommonConstructor(int num_x, int num_y, float[] x, float[] y, float[] z, bool is_data_duplicate)
		{
			CreateNativeMesh("PbParalCartesianGrid2D", is_data_duplicate);
			SetGeometry(num_x, num_y, x, y, z);
		}
		#endregion

		#region Methods

		/// <summary>
		/// Sets a grid of num_x by num_y nodes whose coordinates are x[i] along x and y[j] along y; z (or null)
		/// holds one height per node.
		/// </summary>
		public void SetGeometry(int num_x, int num_y, float[] x, float[] y, float[] z)
		{
			SetGeometryData(new int[] { num_x, num_y }, x, y, z, 0, null);
		}

        /// <summary>
		/// Copies the specified object into this object.
		/// </summary>
		/// <param name="mesh">the source geometry</param>
		public void CopyFrom(PbParalCartesianGrid2D mesh)
		{
			// Checked up front, so a null source throws before any native pointer is taken.
			if (mesh == null)
			{
                throw new ArgumentNullException();
			}
			// Both handles are read before the native call; the source is passed as the second
			// argument and this object, the target, as the first.
			IntPtr _mesh = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(mesh);
			IntPtr _handle = UnmanagedHandle;
			Module1.rcz((global::PbParalCartesianGrid2D*)_handle.ToPointer(), (global::PbParalCartesianGrid2D*)_mesh.ToPointer());
			
			// Keeps this wrapper reachable until the native call has returned, so its handle
			// cannot be finalized while still in use.
			GC.KeepAlive(this);
			
		}

        #endregion
	}
}
