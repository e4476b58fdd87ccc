namespace IXLAVIK.MeshViz.Data
{
using System;
using System.Diagnostics.CodeAnalysis;
using IXLAVIK.Inventor;

	/// <summary>
	/// The  <c>PbHexahedronMesh3D</c> class stores the coordinates of the nodes in 3D of a PpHexahedron mesh and the corresponding indices.
	/// </summary>
	public unsafe partial class PbHexahedronMesh3D : PbIndexedMesh3D
	{
		#region Constructors and Destructors
        /// <overloads>PbHexahedronMesh3D constructor</overloads>
		/// <summary>
		/// Constructs a Hexahedron mesh with the default constructor.
		/// </summary>
		public PbHexahedronMesh3D()
			: base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
		{
			// An empty hexahedron mesh, with the duplicate flag set.
			CommonConstructor(true);
			InitializeManagedFields();
		}

		/// <summary>
		/// Defines a Hexahedron mesh.
		/// </summary>
		/// <param name="num_nodes">the number of nodes</param>
		/// <param name="x_nod">an array of <c>x_nod</c> value per node</param>
		/// <param name="y_nod">an array of <c>y_nod</c> value per node</param>
		/// <param name="z_nod">an array of <c>z_nod</c> value per node</param>
		/// <param name="num_hexahedrons">the number of hexahedrons</param>
		/// <param name="hexahedron_index">the connectivity table</param>
		public PbHexahedronMesh3D(int num_nodes, float[] x_nod, float[] y_nod, float[] z_nod, int num_hexahedrons, int[] hexahedron_index)
			: base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
		{
			// hexahedron_index is passed unchecked with num_hexahedrons; the caller keeps the two
			// consistent.
			CommonConstructor(num_nodes, x_nod, y_nod, z_nod, num_hexahedrons, hexahedron_index, true);
			// Runs after the native object exists.
			InitializeManagedFields();
		}
        /// <summary>
        /// Dummy parameter is used not to stop the wrapping
        /// </summary>
        /// <param name="c">dummy parameter</param>
        protected internal PbHexahedronMesh3D(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            :base(c)
        {
        }
        /// <summary>
        /// This method is used internally to copy the unmanaged pointer into the managed. Do not call this method.
        /// </summary>
        /// <param name="obj"> unmanaged handle</param>
        /// <param name="c">dummy parameter</param>
        protected internal PbHexahedronMesh3D(IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
        {
            // Adopts the given native pointer.
            IntPtr unmanagedHandle = (IntPtr)((global::PbHexahedronMesh3D*)obj.ToPointer());
            // Set before InitializeManagedFields.
            SetUnmanagedHandle(unmanagedHandle);
            InitializeManagedFields();
        }
		/// <summary>
		/// Makes the native mesh, empty; with is_data_duplicate false it will use the caller's arrays as they are.
		/// </summary>
		private void CommonConstructor(bool is_data_duplicate)
		{
			CreateNativeMesh("PbHexahedronMesh3D", is_data_duplicate);
		}

		private void CommonConstructor(int num_nodes, float[] x_nod, float[] y_nod, float[] z_nod, int num_hexahedrons, int[] hexahedron_index, bool is_data_duplicate)
		{
			CreateNativeMesh("PbHexahedronMesh3D", is_data_duplicate);
			SetGeometryData(new int[] { num_nodes }, x_nod, y_nod, z_nod, num_hexahedrons, hexahedron_index);
		}
		#endregion

		#region Methods

        /// <summary>
		/// Copies the specified object into this object.
		/// </summary>
		/// <param name="mesh">the source geometry</param>
		public void CopyFrom(PbHexahedronMesh3D mesh)
		{
			// Rejects null before any native access.
			if (mesh == null)
			{
                throw new ArgumentNullException();
			}
			IntPtr _mesh = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(mesh);
			IntPtr _handle = UnmanagedHandle;
			// The target is this mesh and the source is mesh.
			Module1.raj((global::PbHexahedronMesh3D*)_handle.ToPointer(), (global::PbHexahedronMesh3D*)_mesh.ToPointer());
			
			// Holds this wrapper alive through the copy.
			GC.KeepAlive(this);
			
		}

        #endregion
	}
}
