using System.Windows.Forms;
using IXLAVIK.Inventor.Draggers;
using IXLAVIK.Inventor.Manips;
using IXLAVIK.Inventor.Nodes;
using Xunit;

public class InteractionTests
{
    [Fact]
    public void ManipTakesThePlaceOfTheSharedTransformAndADraggerDrivesTheCube()
    {
        using (var form = new Interaction.Interaction())
        {
            form.Start();
            var root = Private.Get<SoSeparator>(form, "root");
            var transform = Private.Get<SoTransform>(form, "transRoot");
            int at = root.FindChild(transform);

            Private.Get<RadioButton>(form, "optManipJack").PerformClick();
            var jack = Assert.IsType<SoJackManip>(root.GetChild(at));
            Assert.Same(Private.Get<SoTransformManip>(form, "currentManipulator"), jack);

            Private.Get<RadioButton>(form, "optManipNone").PerformClick();
            Assert.Same(Private.Get<SoTransform>(form, "transRoot"), root.GetChild(at));

            Private.Get<RadioButton>(form, "optDraggerTrackball").PerformClick();
            var seproot = Private.Get<SoSeparator>(form, "seproot");
            var trackball = Assert.IsType<SoTrackballDragger>(seproot.GetChild(0));
            Assert.True(Private.Get<SoTransform>(form, "transRoot").rotation.IsConnectedFromField());
        }
    }

    [Fact]
    public void NoneTakesTheSpotLightDraggerOutOfTheScene()
    {
        using (var form = new Interaction.Interaction())
        {
            form.Start();
            var root = Private.Get<SoSeparator>(form, "root");
            Private.Get<RadioButton>(form, "optDraggerSpotLight").PerformClick();
            var spot = Assert.IsType<SoSpotLightDragger>(Private.Get<SoDragger>(form, "currentDragger"));

            Private.Get<RadioButton>(form, "optDraggerNone").PerformClick();
            Assert.Equal(-1, root.FindChild(spot));
            Assert.Equal(-1, Private.Get<SoSeparator>(form, "seproot").FindChild(spot));
        }
    }
}
