using IXLAVIK.Inventor.Nodes;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.VolumeViz.Nodes;
using Xunit;

public class multiChannelTests
{
    [Fact]
    public void EachChannelHasItsRangeAndItsColourRamp()
    {
        using (var form = new multiChannel.multiChannel())
        {
            var root = Private.Get<SoSeparator>(form, "m_root");
            var channels = (SoGroup)root.GetChild(1);
            for (int i = 0; i < 3; i++)
            {
                Assert.Equal(i + 1, ((SoVolumeData)channels.GetChild(i)).dataSetId.Value);
                Assert.Equal(i + 1, ((SoDataRange)channels.GetChild(3 + i)).dataRangeId.Value);
                Assert.Equal(i + 1, ((SoTransferFunction)channels.GetChild(6 + i)).transferFunctionId.Value);
            }
            // The third channel is red: its last entry is full red, opaque; its middle alpha follows the 2.39 gamma.
            var red = ((SoTransferFunction)channels.GetChild(8)).colorMap;
            Assert.Equal(new[] { 1f, 0f, 0f, 1f }, new[] { red[1020], red[1021], red[1022], red[1023] });
            Assert.Equal(0.193f, red[128 * 4 + 3], 3);
        }
    }
}
