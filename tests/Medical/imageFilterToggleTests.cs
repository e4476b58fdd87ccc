using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.Medical.Nodes;
using Xunit;

public class imageFilterToggleTests
{
    [Fact]
    public void KeyFTogglesTheFilteredSlice()
    {
        using (var form = new imageFilterToggle.MainForm())
        {
            var viewer = Private.Get<SoWinPlaneViewer>(form, "m_viewer");
            var sliceSwitch = Private.Get<SoSwitch>(form, "m_sliceSwitch");
            var info = Private.Get<TextBox>(form, "m_infoDisplay");
            var lines = ((SoText2)info.GetChild(info.GetNumChildren() - 1)).stringField;
            Assert.Equal("Filter: none", lines[0]);

            MedicalPrograms.Key(viewer, SoKeyboardEvent.Keys.F);
            Assert.Equal(2, sliceSwitch.GetNumChildren());
            Assert.Equal(1, sliceSwitch.whichChild.Value);
            Assert.Equal("Filter: DeblurFilter", lines[0]);

            MedicalPrograms.Key(viewer, SoKeyboardEvent.Keys.F);
            Assert.Equal(0, sliceSwitch.whichChild.Value);
            MedicalPrograms.CloseOthers(form);
        }
    }
}
