using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win.Viewers;
using Xunit;

public class TestStepActionTests
{
    [Fact]
    public void ViewerShowsABlueConeOverTheBackground()
    {
        using (var form = new TestStepAction.TestStepAction())
        {
            form.Start();
            var root = (SoSeparator)Private.Get<SoWinExaminerViewer>(form, "_viewer").GetSceneGraph();
            Assert.Equal(3, root.GetNumChildren());
            Assert.IsType<SoGradientBackground>(root.GetChild(0));
            SbColor blue = ((SoMaterial)root.GetChild(1)).diffuseColor[0];
            Assert.Equal(new[] { 0f, 0f, 1f }, new[] { blue[0], blue[1], blue[2] });
            Assert.IsType<SoCone>(root.GetChild(2));
        }
    }
}
