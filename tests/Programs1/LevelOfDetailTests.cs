using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win.Viewers;
using Xunit;

public class LevelOfDetailTests
{
    [Fact]
    public void LevelOfDetailHoldsTheEightShapesAndTheirThresholds()
    {
        using (var form = new LevelOfDetail.LevelOfDetail())
        {
            form.Start();
            var root = (SoSeparator)Private.Get<SoWinExaminerViewer>(form, "_viewer").GetSceneGraph();
            var level = (SoLevelOfDetail)root.GetChild(1);
            Assert.Equal(8, level.GetNumChildren());
            Assert.Equal(form.indexLevelOfDetail.Length, level.screenArea.Count);
            Assert.Equal(form.indexLevelOfDetail[6], level.screenArea[6]);
        }
    }
}
