namespace IXLAVIK.MeshViz.Data
{
using System;
using System.Runtime.InteropServices;

	/// <summary>
	/// Base class of every mesh (1D, 2D and 3D, regular or not): the geometry and the data sets (values,
	/// vectors and strings per node or cell) that a program hands over, kept by the native mesh.
	/// </summary>
	public unsafe partial class PbMesh : IXLAVIK.MeshViz.Graph.PbBase
	{
		protected internal PbMesh(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		/// <summary>
		/// Makes the native mesh of the given class for this wrapper. With is_data_duplicate false the mesh
		/// uses the caller's arrays as they are, so later changes to them show through (after Touch).
		/// </summary>
		internal void CreateNativeMesh(string className, [MarshalAs(UnmanagedType.U1)] bool is_data_duplicate)
		{
			SetUnmanagedHandle(new IntPtr(global::Module1.NewNativeObject(className)), true);
			global::Module1.PbMesh_setDataDuplicate(UnmanagedHandle.ToPointer(), is_data_duplicate);
		}

		/// <summary>
		/// Hands the geometry to the native mesh: dims holds the node counts (per direction, or the node
		/// count of an unstructured mesh), x, y and z the coordinates, cells the node indices of the cells.
		/// </summary>
		internal void SetGeometryData(int[] dims, float[] x, float[] y, float[] z, int numCells, int[] cells)
		{
			global::Module1.PbMesh_setGeometry(UnmanagedHandle.ToPointer(), dims, x, y, z, numCells, cells);
			GC.KeepAlive(this);
		}

		public void AddValuesSet(int index, float[] val)
		{
			AddValuesSet(index, val, "");
		}

		/// <summary>
		/// Adds (or replaces) the values set of that index, one value per node, named set_name.
		/// </summary>
		public void AddValuesSet(int index, float[] val, string set_name)
		{
			AddValuesSet(index, val, IXLAVIK.MeshViz.Nodes.PoMeshProperty.DataBindings.PER_NODE, set_name);
		}

		public void AddValuesSet(int index, float[] val, IXLAVIK.MeshViz.Nodes.PoMeshProperty.DataBindings binding, string set_name)
		{
			global::Module1.PbMesh_addValuesSet(UnmanagedHandle.ToPointer(), index, val, (int)binding, set_name);
			GC.KeepAlive(this);
		}

		public void AddVecsSet(int index, IXLAVIK.Inventor.SbVec3f[] val)
		{
			AddVecsSet(index, val, "");
		}

		public void AddVecsSet(int index, IXLAVIK.Inventor.SbVec3f[] val, string set_name)
		{
			float[] components = new float[val == null ? 0 : val.Length * 3];
			for (int i = 0; i < components.Length / 3; i++)
			{
				components[3 * i] = val[i].X;
				components[3 * i + 1] = val[i].Y;
				components[3 * i + 2] = val[i].Z;
			}
			global::Module1.PbMesh_addVecsSet(UnmanagedHandle.ToPointer(), index, components, 3, set_name);
			GC.KeepAlive(this);
		}

		public void AddStringsSet(int index, string[] val, string set_name)
		{
			global::Module1.PbMesh_addStringsSet(UnmanagedHandle.ToPointer(), index, val, set_name);
			GC.KeepAlive(this);
		}

		public int GetNumValuesSet()
		{
			int num = global::Module1.PbMesh_getNumValuesSet(UnmanagedHandle.ToPointer());
			GC.KeepAlive(this);
			return num;
		}

		/// <summary>
		/// The values set of that index as the mesh holds it (writable: a change shows in the mesh), or null
		/// when there is none.
		/// </summary>
		public IXLAVIK.Inventor.Generic.SbNativeArray<float> GetValuesSet(int index)
		{
			float[] values = global::Module1.PbMesh_getValuesSet(UnmanagedHandle.ToPointer(), index);
			GC.KeepAlive(this);
			return values == null ? null : new IXLAVIK.Inventor.Generic.SbNativeArray<float>(values, true);
		}

		/// <summary>
		/// The smallest value of the set; false when there is no set of that index.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool GetMinValuesSet(int index, out float min)
		{
			float max;
			bool found = global::Module1.PbMesh_getValuesSetRange(UnmanagedHandle.ToPointer(), index, out min, out max);
			GC.KeepAlive(this);
			return found;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool GetMaxValuesSet(int index, out float max)
		{
			float min;
			bool found = global::Module1.PbMesh_getValuesSetRange(UnmanagedHandle.ToPointer(), index, out min, out max);
			GC.KeepAlive(this);
			return found;
		}

		public int GetNumVecsSet()
		{
			int num = global::Module1.PbMesh_getNumVecsSet(UnmanagedHandle.ToPointer());
			GC.KeepAlive(this);
			return num;
		}

		/// <summary>
		/// The smallest vector length of the set; false when there is no set of that index.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool GetMinVecsSet(int index, out float min)
		{
			float max;
			bool found = global::Module1.PbMesh_getVecsSetRange(UnmanagedHandle.ToPointer(), index, out min, out max);
			GC.KeepAlive(this);
			return found;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool GetMaxVecsSet(int index, out float max)
		{
			float min;
			bool found = global::Module1.PbMesh_getVecsSetRange(UnmanagedHandle.ToPointer(), index, out min, out max);
			GC.KeepAlive(this);
			return found;
		}

		/// <summary>
		/// The box that holds every node of the mesh.
		/// </summary>
		public IXLAVIK.Inventor.SbBox3f GetBoundingBox()
		{
			float* box = stackalloc float[6];
			global::Module1.PbMesh_getBoundingBox(UnmanagedHandle.ToPointer(), box);
			GC.KeepAlive(this);
			return new IXLAVIK.Inventor.SbBox3f(box[0], box[1], box[2], box[3], box[4], box[5]);
		}
	}
}
