extern alias p020;
using IXLAVIK.Inventor;
using IXLAVIK.MeshViz.Graph;
using IXLAVIK.MeshViz.Nodes;
using Xunit;

/// <summary>020 shares its namespace and form name with 010, so it is referenced under the alias p020.</summary>
public class MultiAxis020Tests
{
    [Fact]
    public void MultiAxis020DrawsTheCurveAndTheHistogramOnTheirOwnAxes()
    {
        using (var form = new p020::MultiAxis.MultiAxis())
        {
            var graph = Private.Scene(form);
            Assert.Equal(PoCartesianAxis.Types.XY, Private.Child<PoLinearAxis>(graph, 1).type.Value);
            Assert.Equal(50, Private.Child<PoCurve>(graph, 3).point.Count);
            Assert.Equal(new SbVec3f(13, 20, 0), Private.Child<PoDomain>(graph, 4).max.Value);
            Assert.Equal(13, Private.Child<PoSingleHistogram>(graph, 7).value.Count);
        }
    }
}
