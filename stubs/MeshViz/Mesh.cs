// Stand-in for the toolkit's native core, MeshViz part: what a mesh keeps once a program has handed it over
// (the node coordinates, the cells, and the value, vector and string sets per node or cell), and the mesh a
// mesh field holds. Nothing here draws, contours or interpolates: the mesh keeps its data, gives it back and
// tells the extent of its nodes and the range of a set, which is all a program reads from it.
using System;
using System.Collections.Generic;

internal static unsafe partial class NativeStandIn
{
    internal sealed class MeshData
    {
        internal bool Duplicate = true;
        internal int[] Dims = new int[0];
        internal float[] X, Y, Z;
        internal int NumCells;
        internal int[] Cells;
        internal readonly SortedDictionary<int, float[]> Values = new SortedDictionary<int, float[]>();
        internal readonly SortedDictionary<int, float[]> Vecs = new SortedDictionary<int, float[]>();
        internal readonly SortedDictionary<int, string[]> Strings = new SortedDictionary<int, string[]>();
        internal readonly Dictionary<int, string> ValuesNames = new Dictionary<int, string>();
        internal readonly Dictionary<int, string> VecsNames = new Dictionary<int, string>();
        internal readonly Dictionary<int, string> StringsNames = new Dictionary<int, string>();
        internal readonly Dictionary<int, int> Bindings = new Dictionary<int, int>();
    }

    /// <summary>What the native mesh keeps (made empty on first use).</summary>
    internal static MeshData Mesh(void* mesh) { return Kept<MeshData>(mesh, "MeshData"); }

    /// <summary>The mesh a mesh field holds: the field's own one (of the field's mesh class) until another is set.</summary>
    internal static void* FieldMesh(void* field, string meshClass) { return KeptNew(field, "FieldMesh", meshClass); }

    internal static void SetFieldMesh(void* field, void* mesh)
    {
        lock (gate) *(void**)Slot(field, "FieldMesh") = mesh;
    }
}

internal unsafe partial class Module1
{
    static float[] Kept(float[] v, bool duplicate) { return v == null ? null : duplicate ? (float[])v.Clone() : v; }

    /// <summary>PbMesh::setGeometry: dims are the node counts per direction (or the node count), x/y/z the
    /// coordinates (per node or per direction), cells the cell node indices.</summary>
    internal static void PbMesh_setGeometry(void* mesh, int[] dims, float[] x, float[] y, float[] z, int numCells, int[] cells)
    {
        var d = NativeStandIn.Mesh(mesh);
        lock (NativeStandIn.Gate)
        {
            d.Dims = (int[])dims.Clone();
            d.X = Kept(x, d.Duplicate); d.Y = Kept(y, d.Duplicate); d.Z = Kept(z, d.Duplicate);
            d.NumCells = numCells;
            d.Cells = cells == null ? null : d.Duplicate ? (int[])cells.Clone() : cells;
        }
    }

    /// <summary>The data-duplicate flag given when the mesh was made: when false, the mesh uses the caller's arrays.</summary>
    internal static void PbMesh_setDataDuplicate(void* mesh, bool duplicate)
    {
        NativeStandIn.Mesh(mesh).Duplicate = duplicate;
    }

    internal static void PbMesh_getBoundingBox(void* mesh, float* box)
    {
        var d = NativeStandIn.Mesh(mesh);
        lock (NativeStandIn.Gate)
        {
            MeshRange(d.X, 1, out box[0], out box[3]);
            MeshRange(d.Y, 1, out box[1], out box[4]);
            MeshRange(d.Z, 1, out box[2], out box[5]);
        }
    }

    internal static void PbMesh_addValuesSet(void* mesh, int index, float[] values, int binding, string name)
    {
        var d = NativeStandIn.Mesh(mesh);
        lock (NativeStandIn.Gate)
        {
            d.Values[index] = Kept(values, d.Duplicate);
            d.Bindings[index] = binding;
            d.ValuesNames[index] = name;
        }
    }

    internal static int PbMesh_getNumValuesSet(void* mesh)
    {
        lock (NativeStandIn.Gate) return NativeStandIn.Mesh(mesh).Values.Count;
    }

    /// <summary>The values of a set as the mesh keeps them (null when there is no set of that index).</summary>
    internal static float[] PbMesh_getValuesSet(void* mesh, int index)
    {
        float[] v;
        lock (NativeStandIn.Gate) return NativeStandIn.Mesh(mesh).Values.TryGetValue(index, out v) ? v : null;
    }

    internal static bool PbMesh_getValuesSetRange(void* mesh, int index, out float min, out float max)
    {
        return MeshRange(PbMesh_getValuesSet(mesh, index), 1, out min, out max);
    }

    internal static void PbMesh_addVecsSet(void* mesh, int index, float[] components, int dimension, string name)
    {
        var d = NativeStandIn.Mesh(mesh);
        int count = components == null ? 0 : components.Length / dimension;
        var v = new float[count * 3];
        for (int i = 0; i < count; i++)
            for (int c = 0; c < dimension; c++) v[i * 3 + c] = components[i * dimension + c];
        lock (NativeStandIn.Gate) { d.Vecs[index] = v; d.VecsNames[index] = name; }
    }

    internal static int PbMesh_getNumVecsSet(void* mesh)
    {
        lock (NativeStandIn.Gate) return NativeStandIn.Mesh(mesh).Vecs.Count;
    }

    /// <summary>The smallest and largest vector length of a set.</summary>
    internal static bool PbMesh_getVecsSetRange(void* mesh, int index, out float min, out float max)
    {
        float[] v;
        lock (NativeStandIn.Gate) NativeStandIn.Mesh(mesh).Vecs.TryGetValue(index, out v);
        return MeshRange(v, 3, out min, out max);
    }

    internal static void PbMesh_addStringsSet(void* mesh, int index, string[] strings, string name)
    {
        var d = NativeStandIn.Mesh(mesh);
        lock (NativeStandIn.Gate) { d.Strings[index] = strings == null ? null : (string[])strings.Clone(); d.StringsNames[index] = name; }
    }

    static bool MeshRange(float[] v, int stride, out float min, out float max)
    {
        min = max = 0;
        if (v == null || v.Length < stride) return false;
        for (int i = 0; i + stride <= v.Length; i += stride)
        {
            float m = v[i];
            if (stride > 1)
            {
                double s = 0;
                for (int c = 0; c < stride; c++) s += (double)v[i + c] * v[i + c];
                m = (float)Math.Sqrt(s);
            }
            if (i == 0 || m < min) min = m;
            if (i == 0 || m > max) max = m;
        }
        return true;
    }
}
