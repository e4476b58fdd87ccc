using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.Medical.Nodes;
using IXLAVIK.VolumeViz.Nodes;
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

    [Fact]
    public void AHorizontalDragWithButton1KeepsTheSlice()
    {
        using (var form = new imageFilterToggle.MainForm())
        {
            var viewer = Private.Get<SoWinPlaneViewer>(form, "m_viewer");
            var slice = Private.Get<SoOrthoSlice>(form, "m_origSlice");
            uint start = slice.sliceNumber.Value;
            var press = new SoMouseButtonEvent();
            press.SetButton(SoMouseButtonEvent.Buttons.BUTTON1);
            press.SetState(SoButtonEvent.States.DOWN);
            press.SetPosition(new SbVec2s(100, 100));
            viewer.GetSceneManager().ProcessEvent(press);

            // A drag down steps one slice; a move along x then keeps it.
            var move = new SoLocation2Event();
            move.SetPosition(new SbVec2s(100, 90));
            viewer.GetSceneManager().ProcessEvent(move);
            Assert.Equal(start + 1, slice.sliceNumber.Value);
            move.SetPosition(new SbVec2s(140, 90));
            viewer.GetSceneManager().ProcessEvent(move);
            Assert.Equal(start + 1, slice.sliceNumber.Value);
            MedicalPrograms.CloseOthers(form);
        }
    }
}
