using AdvancedControls;
using InventorTools;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.MeshViz.Graph;
using Xunit;

public class ImageHistogramTests
{
    [Fact]
    public void BinSizeRescalesTheChartHeightAndKeepsItsWidth()
    {
        ImageVizPrograms.RunMain("ImageHistogram", form =>
        {
            // Main's own wrappers of its nodes may be collected by now: the scene is found by its names all the same.
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
            var viewerForm = (ImageHistogram.ViewerForm)form;
            var root = viewerForm.Viewer.GetSceneGraph();
            var xScale = SceneGraph.SearchName<SoScale>(root, "Histogram_X_Axis_Scale").scaleFactor.Value[0];
            var chartScale = SceneGraph.SearchName<SoScale>(root, "Histogram_Chart_Scale");
            var yAxis = SceneGraph.SearchName<PoLinearAxis>(root, "Histogram_Y_Axis");
            yAxis.end.Value = -1;

            viewerForm.binSizeSlider.Value = 5;

            // The histogram of 5-wide bins was recomputed: the Y axis ends at its tallest bin, and the bars
            // take the Y scale of that axis while keeping the X scale of the intensity axis.
            Assert.True(yAxis.end.Value >= 0);
            var yScale = SceneGraph.SearchName<SoScale>(root, "Histogram_Y_Axis_Scale").scaleFactor.Value[1];
            Assert.Equal(yScale, chartScale.scaleFactor.Value[1]);
            Assert.Equal(xScale, chartScale.scaleFactor.Value[0]);
        });
    }
}
