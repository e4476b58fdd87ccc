using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win.Viewers;
using Xunit;

public class HighlightTests
{
    [Fact]
    public void RobotHeadIsSelectedAndDrawnWithTheHalo()
    {
        using (var form = new Highlight.HighlightForm())
        {
            Private.CollectGarbage();
            var viewer = Private.Get<SoWinExaminerViewer>(form, "viewer");
            var selection = (SoSelection)((SoSeparator)viewer.GetSceneGraph()).GetChild(1);
            Assert.Equal(1, selection.GetNumSelected());
            Assert.Equal("head", selection.GetPath(0).GetTail().GetName());
            var halo = Assert.IsType<SoHaloHighlightRenderAction>(viewer.GetGLRenderAction());
            Assert.Equal(7, halo.GetHaloWidth());
        }
    }
}
