using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win.Viewers;
using Xunit;

public class RobotTests
{
    [Fact]
    public void ViewerShowsTheRobotWithOneArmDrawnTwice()
    {
        using (var form = new Robot.RobotForm())
        {
            var root = (SoSeparator)Private.Get<SoWinExaminerViewer>(form, "viewer").GetSceneGraph();
            var trunk = (SoSeparator)root.GetChild(1);
            Assert.Equal(4, trunk.GetNumChildren());
            Assert.Equal(3f, ((SoCube)((SoSeparator)trunk.GetChild(0)).GetChild(0)).width.Value);
            var topArm = (SoSeparator)trunk.GetChild(2);
            Assert.Same(topArm.GetChild(1), topArm.GetChild(3));
        }
    }
}
