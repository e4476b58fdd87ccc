using IXLAVIK.Inventor;
using IXLAVIK.MeshViz.Data;
using IXLAVIK.MeshViz.Graph;
using IXLAVIK.MeshViz.Nodes;
using Xunit;

public class MeshVizTests
{
    [Fact]
    public void MeshKeepsTheDataSetsTheProgramHandsOver()
    {
        // As 014 builds its mesh: three triangles' nodes, then a values set on the nodes.
        var mesh = new PbTriangleMesh2D(4, new float[] { 0, 1, 1, 0 }, new float[] { 0, 0, 1, 1 }, 2, new[] { 0, 1, 2, 0, 2, 3 });
        mesh.AddValuesSet(0, new float[] { 3, -1, 7, 2 });
        mesh.AddVecsSet(0, new[] { new SbVec3f(3, 4, 0), new SbVec3f(0, 1, 0), new SbVec3f(0, 0, 0), new SbVec3f(1, 0, 0) });

        float min, max;
        Assert.Equal(1, mesh.GetNumValuesSet());
        Assert.True(mesh.GetMinValuesSet(0, out min));
        Assert.True(mesh.GetMaxValuesSet(0, out max));
        Assert.Equal(-1f, min);
        Assert.Equal(7f, max);
        Assert.False(mesh.GetMinValuesSet(1, out min));
        Assert.Null(mesh.GetValuesSet(1));

        // Vector sets are ranged by the length of their vectors.
        Assert.Equal(1, mesh.GetNumVecsSet());
        Assert.True(mesh.GetMaxVecsSet(0, out max));
        Assert.Equal(5f, max);
        Assert.True(mesh.GetMinVecsSet(0, out min));
        Assert.Equal(0f, min);

        var box = mesh.GetBoundingBox();
        Assert.Equal(new SbVec3f(0, 0, 0), box.Min);
        Assert.Equal(new SbVec3f(1, 1, 0), box.Max);
    }

    [Fact]
    public void MeshUsesTheCallersArraysOnlyWhenNotAskedToDuplicateThem()
    {
        float[] x = { 0, 1, 0 }, y = { 0, 0, 1 };
        float[] shared = { 1, 2, 3 }, copied = { 1, 2, 3 };
        var sharing = new PbTriangleMesh2D(3, x, y, 1, new[] { 0, 1, 2 }, false);
        var copying = new PbTriangleMesh2D(3, x, y, 1, new[] { 0, 1, 2 });
        sharing.AddValuesSet(0, shared);
        copying.AddValuesSet(0, copied);

        shared[1] = 20;
        copied[1] = 20;
        Assert.Equal(20f, sharing.GetValuesSet(0)[1]);
        Assert.Equal(2f, copying.GetValuesSet(0)[1]);

        // What a program writes through the set it read back is what the mesh holds.
        var values = copying.GetValuesSet(0);
        values[2] = 30;
        float max;
        copying.GetMaxValuesSet(0, out max);
        Assert.Equal(30f, max);
    }

    [Fact]
    public void MeshNodeHandsGeometryAndSetsToTheMeshOfItsField()
    {
        // As 017 builds its grid: a node, its geometry, named values sets and a vectors set.
        var grid = new PoRegularCartesianGrid2D();
        grid.SetGeometry(3, 2, 0, 0, 50, 50);
        grid.AddValuesSet(0, new float[] { 1, 2, 3, 4, 5, 6 }, "the");
        grid.AddValuesSet(1, new float[] { 0, 0, 0, 0, 0, 9 }, "ect");
        grid.AddVecsSet(0, new[] { new SbVec3f(0, 2, 0), new SbVec3f(0, 0, 0), new SbVec3f(0, 0, 0), new SbVec3f(0, 0, 0), new SbVec3f(0, 0, 0), new SbVec3f(0, 0, 0) });

        PbMesh mesh = grid.GetMesh();
        Assert.Same(mesh, grid.mesh.Value);
        Assert.Equal(2, mesh.GetNumValuesSet());
        float max;
        mesh.GetMaxValuesSet(1, out max);
        Assert.Equal(9f, max);
        mesh.GetMaxVecsSet(0, out max);
        Assert.Equal(2f, max);
        Assert.Equal(new SbVec3f(50, 50, 0), mesh.GetBoundingBox().Max);

        // A mesh the program sets replaces the field's own one.
        var other = new PbRegularCartesianGrid2D(2, 2, -1, -1, 1, 1);
        grid.mesh.Value = other;
        Assert.Same(other, grid.GetMesh());
        Assert.Equal(0, grid.GetMesh().GetNumValuesSet());
    }

    [Fact]
    public void DomainKeepsTheBoxOrTheCubeItWasAskedFor()
    {
        var domain = new PoDomain();
        domain.SetValues(new SbVec3f(0, 0, 0), new SbVec3f(4, 2, 1));
        Assert.Equal(new SbVec3f(0, 0, 0), domain.min.Value);
        Assert.Equal(new SbVec3f(4, 2, 1), domain.max.Value);

        // The smallest cube that holds the box, and the largest it holds, both centred on it.
        domain.SetValues(new SbVec3f(0, 0, 0), new SbVec3f(4, 2, 1), PoDomain.BoundingBoxTypes.MIN_BOUNDING_CUBE);
        Assert.Equal(new SbVec3f(0, -1, -1.5f), domain.min.Value);
        Assert.Equal(new SbVec3f(4, 3, 2.5f), domain.max.Value);
        domain.SetValues(new SbVec2f(0, 0), new SbVec2f(4, 2), PoDomain.BoundingBoxTypes.MAX_BOUNDED_CUBE);
        Assert.Equal(new SbVec3f(1, 0, 0), domain.min.Value);
        Assert.Equal(new SbVec3f(3, 2, 0), domain.max.Value);
    }

    [Fact]
    public void AxesAndLegendsKeepTheSettingsTheyAreBuiltWith()
    {
        var axis = new PoLinearAxis(new SbVec3f(0, 0, 0), 10, PoCartesianAxis.Types.XY, 0, 100);
        Assert.Equal(new SbVec3f(0, 0, 0), axis.start.Value);
        Assert.Equal(10f, axis.end.Value);
        Assert.Equal(PoCartesianAxis.Types.XY, axis.type.Value);
        Assert.Equal(100f, axis.gradEnd.Value);

        var group = new PoGroup6Axis3(new SbVec3f(0, 0, 0), new SbVec3f(1, 10, 100),
            PoGroup6Axis3.AxisTypes.LINEAR, PoGroup6Axis3.AxisTypes.LINEAR, PoGroup6Axis3.AxisTypes.LOGARITHMIC, "X", "Y", "Z");
        Assert.Equal("Y", group.yTitle.Value);
        Assert.Equal(new SbVec3f(1, 10, 100), group.end.Value);

        var legend = new PoItemLegend(new SbVec2f(-1, 1), new SbVec2f(-0.6f, 0.6f), new[] { "a", "b" }, new[] { new SbColor(1, 0, 0), new SbColor(0, 0, 1) });
        Assert.Equal(2, legend.item.Count);
        Assert.Equal("b", legend.item[1]);
        Assert.Equal(new SbColor(0, 0, 1), legend.boxColor[1]);
        Assert.Equal(new SbVec2f(-0.6f, 0.6f), legend.end.Value);
    }
}
