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
            var root = Programs2.Field<SoSeparator>(form, "root");
            var transform = Programs2.Field<SoTransform>(form, "transRoot");
            int at = root.FindChild(transform);

            Programs2.Field<RadioButton>(form, "optManipJack").PerformClick();
            var jack = Assert.IsType<SoJackManip>(root.GetChild(at));
            Assert.Same(Programs2.Field<SoTransformManip>(form, "currentManipulator"), jack);

            Programs2.Field<RadioButton>(form, "optManipNone").PerformClick();
            Assert.Same(Programs2.Field<SoTransform>(form, "transRoot"), root.GetChild(at));

            Programs2.Field<RadioButton>(form, "optDraggerTrackball").PerformClick();
            var seproot = Programs2.Field<SoSeparator>(form, "seproot");
            var trackball = Assert.IsType<SoTrackballDragger>(seproot.GetChild(0));
            Assert.True(Programs2.Field<SoTransform>(form, "transRoot").rotation.IsConnectedFromField());
        }
    }
}
