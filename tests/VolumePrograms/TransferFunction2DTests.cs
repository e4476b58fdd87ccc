using System.Windows.Forms;
using AdvancedControls;
using IXLAVIK.Inventor.Nodes;
using Xunit;

public class TransferFunction2DTests
{
    [Fact]
    public void ModeListPicksTheDrawerAndTheSliderTheRegionsTransparency()
    {
        using (var form = new _2DTransferFunction.MainForm())
        {
            var drawers = Private.Get<SoSwitch>(form, "lineDrawerSwitch");
            Private.Get<ComboBox>(form, "comboBoxMode").SelectedIndex = 1;
            Assert.Equal(1, drawers.whichChild.Value);

            Private.Get<RealSlider>(form, "transparencySlider").Value = 0.25f;
            Assert.Equal(0.25f, Private.Get<SoMaterial>(form, "pColor").transparency[0]);
        }
    }
}
