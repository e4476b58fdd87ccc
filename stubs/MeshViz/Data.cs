// Stand-in for the toolkit's native core, MeshViz part: the settings of the data objects (data mappings,
// date mappings, text attributes, legends' data) that the MeshViz wrappers hand over, kept with the native
// object, and the regular grids' geometry kept as mesh data (see Mesh.cs).
using System;

internal unsafe partial class Module1
{
    /// <summary>PbDataMapping::setMinThreshold(threshold, colour, transparency).</summary>
    internal static void PbDataMapping_setMinThreshold(void* mapping, float threshold, float r, float g, float b, float transparency)
    {
        var s = (float*)NativeStandIn.Slot(mapping, "MinThreshold");
        s[0] = threshold; s[1] = r; s[2] = g; s[3] = b; s[4] = transparency;
    }

    internal static void PbDataMapping_setMaxThreshold(void* mapping, float threshold, float r, float g, float b, float transparency)
    {
        var s = (float*)NativeStandIn.Slot(mapping, "MaxThreshold");
        s[0] = threshold; s[1] = r; s[2] = g; s[3] = b; s[4] = transparency;
    }

    /// <summary>PbNonLinearDataMapping2::setValues(type, values, colours): the level starts and their colours (rgb triples).</summary>
    internal static void PbNonLinearDataMapping2_setValues(void* mapping, int type, float[] values, float[] rgb)
    {
        *(int*)NativeStandIn.Slot(mapping, "Type") = type;
        NativeStandIn.SetObject(mapping, "Values", values == null ? null : (float[])values.Clone());
        NativeStandIn.SetObject(mapping, "Colors", rgb);
    }

    /// <summary>new PbDateFormatMapping(date1, date2, coord1, coord2).</summary>
    internal static void* PbDateFormatMapping_new(string date1, string date2, float coord1, float coord2)
    {
        var m = NativeStandIn.New("PbDateFormatMapping");
        NativeStandIn.SetObject(m, "Dates", new[] { date1, date2 });
        var s = (float*)NativeStandIn.Slot(m, "Coords");
        s[0] = coord1; s[1] = coord2;
        return m;
    }

    /// <summary>PbMiscTextAttr::setFontName.</summary>
    internal static void PbMiscTextAttr_setFontName(void* textAttr, string fontName)
    {
        NativeStandIn.SetObject(textAttr, "FontName", fontName);
    }

    // The regular grids' own SetGeometry: the mesh keeps the extent of the nodes.
    // PbRegularCartesianGrid2D.SetGeometry
    internal static void rdt(global::PbRegularCartesianGrid2D* p0, int num_x, int num_y, float x_min, float y_min, float x_max, float y_max)
    {
        PbMesh_setGeometry(p0, new[] { num_x, num_y }, new[] { x_min, x_max }, new[] { y_min, y_max }, null, 0, null);
    }

    // PbRegularCartesianGrid3D.SetGeometry
    internal static void rdx(global::PbRegularCartesianGrid3D* p0, int num_x, int num_y, int num_z, float x_min, float y_min, float z_min, float x_max, float y_max, float z_max)
    {
        PbMesh_setGeometry(p0, new[] { num_x, num_y, num_z }, new[] { x_min, x_max }, new[] { y_min, y_max }, new[] { z_min, z_max }, 0, null);
    }

    // PbRegularMesh1D.SetGeometry
    internal static void rea(global::PbRegularMesh1D* p0, int numX, float xmin, float xmax)
    {
        PbMesh_setGeometry(p0, new[] { numX }, new[] { xmin, xmax }, null, null, 0, null);
    }

    /// <summary>The kinds (linear, logarithmic ...) of the axes an axis group or cube builds, given to it when made (-1: no such axis).</summary>
    internal static void PoAxisGroup_setAxisTypes(void* group, int xType, int yType, int zType)
    {
        var s = (int*)NativeStandIn.Slot(group, "AxisTypes");
        s[0] = xType; s[1] = yType; s[2] = zType;
    }
}

internal unsafe partial class Module1
{
    /// <summary>PoDataMapping::getColor: the engine's colour for a value. The stand-in computes none.</summary>
    internal static bool PoDataMapping_getColor(void* mapping, float value, float* rgb, float* transparency)
    {
        *transparency = 0;
        return false;
    }

    /// <summary>The engine rebuilds its mapping from the node's settings; nothing is kept for it.</summary>
    internal static void PoDataMapping_updateDataMapping(void* mapping) { }
}

internal unsafe partial class Module1
{
    /// <summary>PoBase::rebuild: the engine rebuilds the kit's parts; the stand-in keeps no parts.</summary>
    internal static void PoBase_rebuild(global::PoBase* node) { }

    // A mesh cell, as the engine hands it to a probe: its index, and the location and value of a point in it.
    internal static int PbCell_getIndex(void* cell)
    {
        return *(int*)NativeStandIn.Slot(cell, "Index");
    }

    internal static void PbCell_locatePoint(void* cell, float x, float y, float z, float tolerance, float* pcoord)
    {
        pcoord[0] = pcoord[1] = pcoord[2] = 0;
    }

    internal static float PbCell_getValue(void* cell, float u, float v, float w, float[] values)
    {
        return 0;
    }
}
