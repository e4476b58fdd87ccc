using System.Windows.Forms;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win.Viewers;
using Xunit;

public class MPEGFrameRendererTests
{
    [Fact]
    public void KeyHOnTheViewerTogglesTheHelpText()
    {
        using (var form = new MPEGFrameRenderer.MPEGFrameRenderer())
        {
            form.Start();
            var help = Private.Get<SoSwitch>(form, "InfoSwitch");
            Assert.Equal(SoSwitch.SO_SWITCH_ALL, help.whichChild.Value);
            Programs1.Key(Private.Get<SoWinExaminerViewer>(form, "_viewer"), Keys.H);
            Assert.Equal(SoSwitch.SO_SWITCH_NONE, help.whichChild.Value);
        }
    }
}
