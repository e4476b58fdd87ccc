using IXLAVIK.Inventor.Nodes;
using PointCloud;
using Xunit;

public class WpfProgramsTests
{
    [Fact]
    public void PointCloudSizeSetsTheSceneDrawStyleAndTheVaryingSwitchesItsShaderInts()
    {
        var scene = new PointCloudScene();
        var drawStyle = (SoDrawStyle)scene.Root.GetChild(0);

        scene.PoinSize = 4f;
        Assert.Equal(4f, drawStyle.pointSize.Value);
        Assert.IsType<SoPointSet>(scene.Root.GetChild(scene.Root.GetNumChildren() - 1));

        Assert.True(scene.PointSizeVarying);
        scene.PointSizeVarying = false;
        Assert.False(scene.PointSizeVarying);
        Assert.True(scene.ColorVarying);
    }
}
