using System.Windows.Forms;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.VolumeViz.Nodes;
using Xunit;

public class SegYConverterTests
{
    [Fact]
    public void ConvertedFileIsRenderedAndTheMenuPicksItsColormap()
    {
        using (var window = new SegYConverter.MainWindow())
        {
            var volData = Private.Get<SoVolumeData>(window, "volData");
            Assert.EndsWith("examples/data/VolumeViz/Waha8.ldm", volData.fileName.Value);

            var tf = Private.Get<SoTransferFunction>(window, "transferFunction");
            Assert.Equal(SoTransferFunction.PredefColorMaps.SEISMIC, tf.predefColorMap.Value);
            var menu = Private.Get<ContextMenuStrip>(window, "customContextMenuStrip");
            var glow = menu.Items[SoTransferFunction.PredefColorMaps.GLOW.ToString()] ?? FindItem(menu, "GLOW");
            Private.Call(window, "customContextMenuStrip_ItemClicked", menu, new ToolStripItemClickedEventArgs(glow));
            Assert.Equal(SoTransferFunction.PredefColorMaps.GLOW, tf.predefColorMap.Value);
        }
    }

    static ToolStripItem FindItem(ContextMenuStrip menu, string text)
    {
        foreach (ToolStripItem item in menu.Items) if (item.Text == text) return item;
        return null;
    }
}
