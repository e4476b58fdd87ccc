using IXLAVIK.ImageViz;
using IXLAVIK.ImageViz.Engines.ImageSegmentation.Binarization;
using IXLAVIK.ImageViz.Engines.ImageSegmentation.Labeling;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Devices;
using Xunit;

public class ImageVizTests
{
    [Fact]
    public void EngineInputsHoldWhatTheProgramSetsOnThem()
    {
        // As the programs feed an engine: an image reader on the input, a range on a parameter.
        var reader = new SoFileDataAdapter();
        var threshold = new SoThresholdingProcessing();
        threshold.inImage.Value = reader;
        threshold.thresholdLevel.Value = new SbVec2f(0, 210);

        Assert.Same(reader, threshold.inImage.Value);
        Assert.Equal(new SbVec2f(0, 210), threshold.thresholdLevel.Value);
        Assert.Null(new SoThresholdingProcessing().inImage.Value);
    }

    [Fact]
    public void AnInputConnectedFromAnOutputGivesThatOutputsImage()
    {
        // As 031, 066, 082: a second engine (or a volume reader) takes the first engine's result.
        var threshold = new SoThresholdingProcessing();
        threshold.inImage.Value = new SoFileDataAdapter();
        var labeling = new SoLabelingProcessing();

        Assert.True(labeling.inObjectImage.ConnectFrom(threshold.outBinaryImage));
        SoImageDataAdapter result = threshold.outBinaryImage.Value;
        Assert.NotNull(result);
        Assert.Same(result, threshold.outBinaryImage.Value);
        Assert.Same(result, labeling.inObjectImage.Value);
        Assert.Same(result, new SoVRImageDataReader(result).imageData.Value);
    }

    [Fact]
    public void MemoryImageKeepsTheBufferAndSizeItWasGiven()
    {
        // As 024: a 512 x 512 byte image over a buffer the program filled.
        var buffer = new SoCpuBufferObject();
        buffer.SetSize(512 * 512);
        var size = new SbVec4i32(512, 512, 1, 1);
        var image = SoMemoryDataAdapter.CreateMemoryDataAdapter(size,
            new SbImageDataType(1, new SbDataType(SbDataType.DataTypes.UNSIGNED_BYTE)),
            SoMemoryDataAdapter.LayerOrganizations.CONTIGUOUS_PER_PIXEL, buffer);

        Assert.Same(buffer, image.GetBufferObject());
        Assert.Equal(size, image.GetSize());
        Assert.Equal(size, SbImageDataAccessor.CreateFullRegion(image).GetSize());
    }
}
