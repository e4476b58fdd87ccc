using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.VolumeViz.Nodes;
using Xunit;

/// <summary>031, 083: an image and, over it, the binary result of an engine fed with that image.</summary>
public class SegmentationTests
{
    static void AssertImageWithBinaryOverlay(SoSeparator root)
    {
        var input = (SoFileDataAdapter)((SoVRImageDataReader)((SoVolumeData)root.GetChild(0)).Reader).imageData.Value;
        Assert.EndsWith("examples/data/ImageViz/autorad.tif", input.fileName.Value);
        Assert.Equal(SoTransferFunction.PredefColorMaps.INTENSITY, ((SoTransferFunction)root.GetChild(1)).predefColorMap.Value);

        var overlay = ((SoVRImageDataReader)((SoVolumeData)root.GetChild(3)).Reader).imageData;
        Assert.True(overlay.IsConnectedFromEngine());
        var colors = (SoTransferFunction)root.GetChild(4);
        Assert.Equal(SoTransferFunction.PredefColorMaps.BLUE_RED, colors.predefColorMap.Value);
        Assert.Equal(1, colors.minValue.Value);
        Assert.Equal(1, colors.maxValue.Value);
        Assert.Equal(SoSlice.AlphaUses.ALPHA_BINARY, ((SoOrthoSlice)root.GetChild(5)).alphaUse.Value);
    }

    [Fact]
    public void FloodFillShowsTheRegionBoundariesOverTheImage()
    {
        ImageVizPrograms.RunMain("FloodFillSegmentation", form =>
            AssertImageWithBinaryOverlay((SoSeparator)((FloodFillSegmentation.ViewerForm)form).Viewer.GetSceneGraph()));
    }

    [Fact]
    public void ThresholdingShowsTheMaskOverTheImage()
    {
        ImageVizPrograms.RunMain("ThresholdingSegmentation", form =>
            AssertImageWithBinaryOverlay((SoSeparator)((ThresholdingSegmentation.ViewerForm)form).Viewer.GetSceneGraph()));
    }
}
