using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.Medical.Nodes;
using Xunit;
using SoDataRange = IXLAVIK.LDM.Nodes.SoDataRange;

public class imageSegmentationFloodFillTests
{
    [Fact]
    public void KeyRResetsTheWindowLevelAndWidth()
    {
        using (var form = new imageSegmentationFloodFill.MainForm())
        {
            var viewer = Private.Get<SoWinPlaneViewer>(form, "m_viewer");
            var range = Private.Get<SoDataRange>(form, "m_dataRange");
            var info = Private.Get<TextBox>(form, "m_infoDisplay");
            double min = range.min.Value, max = range.max.Value;
            range.min.Value = -100;
            range.max.Value = 300;

            MedicalPrograms.Key(viewer, SoKeyboardEvent.Keys.R);
            Assert.Equal(min, range.min.Value, 3);
            Assert.Equal(max, range.max.Value, 3);
            string line = ((SoText2)info.GetChild(info.GetNumChildren() - 1)).stringField[2];
            Assert.Equal("WL: " + (float)((min + max) / 2) + "  WW: " + (float)(max - min), line);
            MedicalPrograms.CloseOthers(form);
        }
    }
}
