using System.Windows.Forms;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.VolumeViz.Nodes;
using Xunit;

public class VolumeVizSimpleTests
{
    [Fact]
    public void ColormapListSlicesBarAndLoadedFileReachTheScene()
    {
        using (var form = new VolumeVizSimple.VolumeViz())
        {
            form.LaunchDemo();
            // Launching selects SEISMIC in the list, which sets the transfer function.
            var tf = Private.Get<SoTransferFunction>(form, "transferFunction");
            Assert.Equal(SoTransferFunction.PredefColorMaps.SEISMIC, tf.predefColorMap.Value);
            Private.Get<ComboBox>(form, "colorMapList").SelectedIndex = 2;
            Assert.Equal(SoTransferFunction.PredefColorMaps.TEMPERATURE, tf.predefColorMap.Value);

            Private.Get<TextBox>(form, "txtSlicesNumber").Text = "120";
            Private.Call(form, "txtSlicesNumber_Leave", null, System.EventArgs.Empty);
            Assert.Equal(120, Private.Get<SoVolumeRender>(form, "vr").numSlices.Value);

            form.ChangeFile("head.vol");
            Assert.Equal("head.vol", Private.Get<SoVolumeData>(form, "volData").fileName.Value);
        }
    }
}
