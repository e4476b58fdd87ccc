using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.VolumeViz.Nodes;
using Xunit;

public class CreatingImage2DTests
{
    [Fact]
    public void TheSliceShowsTheImageBuiltInMemory()
    {
        ImageVizPrograms.RunMain("CreatingImage2D", form =>
        {
            var root = (SoSeparator)((CreatingImage2D.ViewerForm)form).Viewer.GetSceneGraph();
            var volume = (SoVolumeData)root.GetChild(0);
            Assert.IsType<SoOrthoSlice>(root.GetChild(2));
            var image = (SoMemoryDataAdapter)((SoVRImageDataReader)volume.Reader).imageData.Value;
            Assert.Equal(new SbVec4i32(512, 512, 1, 1), image.GetSize());
            var pixels = image.GetBufferObject().Map(IXLAVIK.Inventor.Devices.SoBufferObject.AccessModes.READ_ONLY);
            // A middle-density border and a full-dynamic rectangle from 128 to 384 inside it.
            Assert.Equal(128, pixels[0]);
            Assert.Equal(128, pixels[127 * 512 + 200]);
            Assert.Equal(255, pixels[128 * 512 + 128]);
            Assert.Equal(255, pixels[384 * 512 + 384]);
            Assert.Equal(128, pixels[385 * 512 + 384]);
        });
    }
}
