using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.VolumeViz.Nodes;
using Xunit;

public class InventorToolsTests
{
    [Fact]
    public void BboxOfASceneWithAVolumeIsTheVolumeExtent()
    {
        var volume = new SoVolumeData();
        volume.extent.Value = new SbBox3f(-1, -2, -3, 4, 5, 6);
        var group = new SoSeparator();
        group.AddChild(volume);
        var root = new SoSeparator();
        root.AddChild(new SoCone());
        root.AddChild(group);

        SbBox3f box = InventorTools.Bbox.GetBbox(root);
        Assert.Equal(new[] { -1f, -2f, -3f, 4f, 5f, 6f }, new[] { box.Min[0], box.Min[1], box.Min[2], box.Max[0], box.Max[1], box.Max[2] });
    }
}
