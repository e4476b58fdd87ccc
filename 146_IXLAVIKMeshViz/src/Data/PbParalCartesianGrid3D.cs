namespace IXLAVIK.MeshViz.Data
{
using System;
using System.Diagnostics.CodeAnalysis;
using IXLAVIK.Inventor;

	/// <summary>
	/// The  <c>PbParalCartesianGrid3D</c> class represents a parallelepiped grid in 3D.
	/// <para>This implementation is optimized to take advantage of the CPU's pipelined floating-point</para>
	/// <para>multiplication unit. The geometry is described by three vectors: the <c>X</c>, <c>Y</c>, and <c>Z</c>  </para>
	/// <para>coordinates of each node are calculated by summing three terms:</para>
	/// <para> *Coordinates(i,j,k) = *m_coordX(i) * m_rowX(j) + *m_stackX(k)</para>
	/// <para> *Coordinates(i,j,k) = *m_coordY(i) * m_rowY(j) + *m_stackY(k)</para>
	/// <para> *Coordinates(i,j,k) = *m_coordZ(i) * m_rowZ(j) + *m_stackZ(k)</para>
	/// <para><tt>m_coordX</tt>, <tt>m_coordY</tt>, and <tt>m_coordZ</tt> contain the <c>X</c>, <c>Y</c>, and <c>Z</c></para>
	/// <para>coordinates of the nodes for any position <c>i</c> in a row of the plane <c>k</c>.</para>
	/// <para><tt>m_rowX</tt>, <tt>m_rowY</tt>, and <tt>m_rowZ</tt> contain the coordinates of the nodes for any position</para>
	/// <para><c>j</c> in the column correspondent to row <c>j</c> of the plane <c>k</c>.</para>
	/// <para><tt>m_stackX</tt>, <tt>m_stackY</tt>, and <tt>m_stackZ</tt> contain the coordinates of the nodes for</para>
	/// <para>any position <c>k</c> in the plane j of the mesh.</para>
	/// </summary>
	public unsafe partial class PbParalCartesianGrid3D : PbCartesianGrid3D
	{
		#region Constructors and Destructors
        /// <overloads>PbParalCartesianGrid3D constructors</overloads>
		/// <summary>
		/// Constructs an empty Epiped with the default constructor.
		/// </summary>
		public PbParalCartesianGrid3D()
			: base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
		{
			// An empty parallelepiped grid, with the duplicate flag set to true.
			CommonConstructor(true);
			InitializeManagedFields();
		}

		/// <summary>
		/// Constructs a 3D parallel grid.
		/// </summary>
		/// <param name="num_x">number of the  grid nodes in the <c>IndexOnX</c> direction</param>
		/// <param name="num_y">number of the  grid nodes in the <c>IndexOnY</c> direction</param>
		/// <param name="num_z">number of the  grid nodes in the <c>IndexOnZ</c> direction</param>
		/// <param name="xnod">array of X coordinate  of the nodes</param>
		/// <param name="ynod">array of Y coordinate  of the nodes</param>
		/// <param name="znod">array of Z coordinate  of the nodes</param>
		public PbParalCartesianGrid3D(int num_x, int num_y, int num_z, float[] xnod, float[] ynod, float[] znod)
			: base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
		{
			// xnod, ynod and znod are duplicated natively because the flag is true; no lengths are
			// checked here.
			CommonConstructor(num_x, num_y, num_z, xnod, ynod, znod, true);
			// Runs after native construction.
			InitializeManagedFields();
		}
        /// <summary>
        /// Dummy parameter is used not to stop the wrapping
        /// </summary>
        /// <param name="c">dummy parameter</param>
        protected internal PbParalCartesianGrid3D(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            :base(c)
        {
        }
        /// <summary>
        /// This method is used internally to copy the unmanaged pointer into the managed. Do not call this method.
        /// </summary>
        /// <param name="obj"> unmanaged handle</param>
        /// <param name="c">dummy parameter</param>
        protected internal PbParalCartesianGrid3D(IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
        {
            // Wraps an existing native object.
            IntPtr unmanagedHandle = (IntPtr)((global::PbParalCartesianGrid3D*)obj.ToPointer());
            // The handle is set before field initialization.
            SetUnmanagedHandle(unmanagedHandle);
            InitializeManagedFields();
        }
		/// <summary>
		/// Makes the native mesh, empty; with is_data_duplicate false it will use the caller's arrays as they are.
		/// </summary>
		private void CommonConstructor(bool is_data_duplicate)
		{
			CreateNativeMesh("PbParalCartesianGrid3D", is_data_duplicate);
		}

		private void CommonConstructor(int num_x, int num_y, int num_z, float[] xnod, float[] ynod, float[] znod, bool is_data_duplicate)
		{
			CreateNativeMesh("PbParalCartesianGrid3D", is_data_duplicate);
			SetGeometryData(new int[] { num_x, num_y, num_z }, xnod, ynod, znod, 0, null);
		}
		#endregion

		#region Methods

        /// <summary>
		/// Copies the specified object into this object.
		/// </summary>
		/// <param name="mesh">the source geometry</param>
		public void CopyFrom(PbParalCartesianGrid3D mesh)
		{
			// Rejects null before either handle is read.
			if (mesh == null)
			{
                throw new ArgumentNullException();
			}
			IntPtr _mesh = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(mesh);
			IntPtr _handle = UnmanagedHandle;
			// The destination is first, the source second.
			Module1.rdb((global::PbParalCartesianGrid3D*)_handle.ToPointer(), (global::PbParalCartesianGrid3D*)_mesh.ToPointer());
			
			// Keeps this wrapper reachable across the native call.
			GC.KeepAlive(this);
			
		}

        #endregion
	}
}
