using System.Windows.Forms;
using IXLAVIK.Inventor.Draggers;
using IXLAVIK.Inventor.Nodes;
using Xunit;

public class NodeKitsTests
{
    [Fact]
    public void ChosenDraggerTakesItsPlaceAndDrivesTheCubeTransform()
    {
        using (var form = new NodeKits.NodeKits())
        {
            form.Start();
            var root = Private.Get<SoSeparator>(form, "_root");
            Assert.IsType<SoHandleBoxDragger>(root.GetChild(1));

            Private.Get<RadioButton>(form, "optDraggerTransformer").PerformClick();
            var transformer = Assert.IsType<SoTransformerDragger>(root.GetChild(1));
            Assert.Same(Private.Get<SoTransformerDragger>(form, "_transformerDragger"), transformer);
            var transform = Private.Get<SoTransform>(form, "_transRoot");
            Assert.True(transform.translation.IsConnectedFromField());
            Assert.True(transform.rotation.IsConnectedFromField());
            Assert.True(transform.scaleFactor.IsConnectedFromField());

            Private.Get<RadioButton>(form, "optDraggerHandleBox").PerformClick();
            Assert.IsType<SoHandleBoxDragger>(root.GetChild(1));
            Assert.False(transform.rotation.IsConnected());
        }
    }
}
