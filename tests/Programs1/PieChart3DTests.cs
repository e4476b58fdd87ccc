using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.MeshViz.Graph;
using IXLAVIK.MeshViz.Nodes;
using Xunit;

public class PieChart3DTests
{
    [Fact]
    public void ChartUnderTheSelectionShowsEveryCountryWithSliceFourPulledOut()
    {
        using (var form = new PieChart3D.PieChart3D())
        {
            form.Start();
            var root = (SoSelection)Private.Get<SoWinExaminerViewer>(form, "_viewer").GetSceneGraph();
            Assert.Equal(PoNumericDisplayFormat.FormatTypes.PERCENT, ((PoNumericDisplayFormat)root.GetChild(1)).formatType.Value);
            var chart = (PoPieChart3D)root.GetChild(root.GetNumChildren() - 1);
            Assert.Equal(19, chart.sliceText.Count);
            Assert.Equal(chart.sliceText.Count, chart.sliceValue.Count);
            Assert.Equal(4, chart.sliceToTranslateNumber[0]);
            Assert.Equal(0.75f, chart.sliceToTranslateValue[0]);
        }
    }
}
