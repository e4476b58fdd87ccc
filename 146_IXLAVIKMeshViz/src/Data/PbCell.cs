namespace IXLAVIK.MeshViz.Data
{
using System;

	/// <summary>
	/// A cell of a mesh, as the mesh engine hands it to callbacks such as the probe's.
	/// </summary>
	public unsafe partial class PbCell : IXLAVIK.MeshViz.Graph.PbBase
	{
		protected internal PbCell(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		/// <summary>
		/// Wraps a cell of the native mesh.
		/// </summary>
		protected internal PbCell(IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
			: base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
		{
			SetUnmanagedHandle(obj);
			InitializeManagedFields();
		}

		/// <summary>
		/// The index of the cell in its mesh.
		/// </summary>
		public int GetIndex()
		{
			int index = global::Module1.PbCell_getIndex(UnmanagedHandle.ToPointer());
			GC.KeepAlive(this);
			return index;
		}

		/// <summary>
		/// Locates point in the cell: pcoord receives its parametric coordinates in the cell.
		/// </summary>
		public void LocatePoint(IXLAVIK.Inventor.SbVec3f point, float tolerance, out IXLAVIK.Inventor.SbVec3f pcoord)
		{
			float* p = stackalloc float[3];
			global::Module1.PbCell_locatePoint(UnmanagedHandle.ToPointer(), point.X, point.Y, point.Z, tolerance, p);
			GC.KeepAlive(this);
			pcoord = new IXLAVIK.Inventor.SbVec3f(p[0], p[1], p[2]);
		}

		/// <summary>
		/// The value at the parametric coordinates pcoord, interpolated from the values of the cell's
		/// nodes (values holds one value per node of the mesh).
		/// </summary>
		public float GetValue(IXLAVIK.Inventor.SbVec3f pcoord, float[] values)
		{
			float value = global::Module1.PbCell_getValue(UnmanagedHandle.ToPointer(), pcoord.X, pcoord.Y, pcoord.Z, values);
			GC.KeepAlive(this);
			return value;
		}
	}
}
