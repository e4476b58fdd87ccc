using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.VolumeViz.Nodes;
using Xunit;

/// <summary>029, 068, 082: particles labelled by an engine, measured, and the labels shown on a slice.</summary>
public class LabelMeasuresTests
{
    static void AssertLabelSlice(SoSeparator root)
    {
        var labels = ((SoVRImageDataReader)((SoVolumeData)root.GetChild(0)).Reader).imageData;
        Assert.True(labels.IsConnectedFromEngine());
        var range = (SoDataRange)root.GetChild(1);
        Assert.Equal(0.0, range.min.Value);
        Assert.Equal(255.0, range.max.Value);
        Assert.IsType<SoTransferFunction>(root.GetChild(2));
        Assert.Equal(SoVolumeShape.Interpolations.NEAREST, ((SoOrthoSlice)root.GetChild(3)).interpolation.Value);
    }

    [Fact]
    public void CustomMeasureShowsTheLabels()
    {
        ImageVizPrograms.RunMain("CustomMeasure", form =>
            AssertLabelSlice((SoSeparator)((CustomMeasure.ViewerForm)form).Viewer.GetSceneGraph()));
    }

    [Fact]
    public void CustomAttributePrintsBothFeretRatiosOfParticle11()
    {
        var output = ImageVizPrograms.RunMain("CustomAttribute", form =>
            AssertLabelSlice((SoSeparator)((CustomAttribute.ViewerForm)form).Viewer.GetSceneGraph()));
        Assert.Contains("Particle 11 (the elongated one) : ", output);
        Assert.Contains("\t - Default ratio = ", output);
        Assert.Contains("\t - Custom ratio  = ", output);
    }

    [Fact]
    public void LabelAnalysisShowsTheLabels()
    {
        ImageVizPrograms.RunMain("LabelAnalysis", form =>
            AssertLabelSlice((SoSeparator)((LabelAnalysis.ViewerForm)form).Viewer.GetSceneGraph()));
    }
}
