using System.Windows.Forms;
using IXLAVIK.Inventor.MPEG;
using IXLAVIK.Inventor.Win.Viewers;
using Xunit;

public class MPEGNavRendererTests
{
    [Fact]
    public void KeysRAndSStartAndStopTheRecording()
    {
        using (var form = new MPEGNavRenderer.MPEGNavRenderer())
        {
            form.Start();
            var viewer = Private.Get<SoWinExaminerViewer>(form, "_viewer");
            var renderer = Private.Get<SoMPEGNavRenderer>(form, "MPEGRenderer");
            Assert.Same(viewer.GetSceneGraph(), renderer.GetSceneGraph());
            Private.CollectGarbage();
            Programs1.Key(viewer, Keys.R);
            Assert.True(renderer.IsRecording());
            Programs1.Key(viewer, Keys.S);
            Assert.False(renderer.IsRecording());
        }
    }
}
