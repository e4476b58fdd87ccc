using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win.Viewers;
using Xunit;

public class DepthBufferTests
{
    [Fact]
    public void OutlineClosesOnTheFirstCornerAndIgnoresTheDepthTest()
    {
        using (var form = new DepthBuffer.DepthBufferForm())
        {
            var root = (SoSeparator)Private.Get<SoWinExaminerViewer>(form, "viewer").GetSceneGraph();
            var points = ((SoCoordinate3)root.GetChild(2)).point;
            Assert.Equal(5, points.Count);
            Assert.Equal(new[] { 1f, -1f, 0f }, new[] { points[1][0], points[1][1], points[1][2] });
            Assert.Equal(new[] { points[0][0], points[0][1], points[0][2] }, new[] { points[4][0], points[4][1], points[4][2] });
            // The outline is drawn after the face, so the face cannot cover it.
            Assert.IsType<SoFaceSet>(((SoSeparator)root.GetChild(4)).GetChild(5));
            var outline = (SoSeparator)root.GetChild(5);
            Assert.Equal(SoDepthBuffer.DepthWriteFunctions.ALWAYS, ((SoDepthBuffer)outline.GetChild(1)).function.Value);
        }
    }
}
