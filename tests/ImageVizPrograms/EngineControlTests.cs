using AdvancedControls;
using IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising;
using IXLAVIK.ImageViz.Engines.ImageSegmentation.Binarization;
using IXLAVIK.Inventor;
using System.Windows.Forms;
using Xunit;

/// <summary>032, 073: a pipeline in 092's viewer, its parameters in an engine control window.</summary>
public class EngineControlTests
{
    [Fact]
    public void StandardWorkflowThresholdFollowsTheEngineControl()
    {
        ImageVizPrograms.NewDemoViewer();
        ImageVizPrograms.RunMain("StandardWorkflow", form =>
        {
            var program = Private.Type("StandardWorkflow", "StandardWorkflow.Program");
            var control = Private.Get<Form>(program, "_engineControl");
            Assert.True(control.Visible);
            var slider = Private.Get<Vec2Slider>(control, "thresholdLevelSlider");
            slider.XValue = 100;
            slider.YValue = 200;
            Assert.Equal(new SbVec2f(100, 200), Private.Get<SoThresholdingProcessing>(program, "ThresholdProcess").thresholdLevel.Value);
            Assert.True(Private.Get<ImageVizCommon.SoDialogSpreadSheet>(program, "SpreadSheet").SpreadSheet.IsConnectedFromEngine());
        });
    }

    [Fact]
    public void PoreAnalysisPrintsItsFiguresAndItsSlidersSetTheEngines()
    {
        ImageVizPrograms.NewDemoViewer();
        var output = ImageVizPrograms.RunMain("PoreAnalysis", form =>
        {
            var program = Private.Type("PoreAnalysis", "PoreAnalysis.Program");
            var control = Private.Get<Form>(program, "_engineControl");
            var low = Private.Get<Vec2Slider>(control, "thresholdLowLevelSlider");
            low.YValue = 30;
            Assert.Equal(new SbVec2f(0, 30), Private.Get<SoThresholdingProcessing>(program, "ThresholdLow").thresholdLevel.Value);
            Private.Get<RealSlider>(control, "similarityValueSlider").Value = 35;
            Assert.Equal(35f, Private.Get<SoBilateralFilterProcessing>(program, "BilateralFilter").similarity.Value);
        });
        Assert.Contains("pore percentage = ", output);
        Assert.Contains("pore number = 0", output);
    }
}
