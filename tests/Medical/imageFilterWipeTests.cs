using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win.Viewers;
using Xunit;

public class imageFilterWipeTests
{
    [Fact]
    public void KeyFShowsTheWipeAndTheArrowsMoveIt()
    {
        using (var form = new imageFilterWipe.MainForm())
        {
            var viewer = Private.Get<SoWinPlaneViewer>(form, "m_viewer");
            MedicalPrograms.Key(viewer, SoKeyboardEvent.Keys.F);
            Assert.Equal(1, Private.Get<SoSwitch>(form, "m_sliceSwitch").whichChild.Value);

            var shader = Private.Get<imageFilterWipe.ImageWipeShader>(form, "m_imageShader");
            Assert.Equal(0.5f, shader.positionX.Value);
            MedicalPrograms.Key(viewer, SoKeyboardEvent.Keys.RIGHT_ARROW);
            Assert.Equal(0.505f, shader.positionX.Value, 4);
            MedicalPrograms.Key(viewer, SoKeyboardEvent.Keys.LEFT_ARROW);
            MedicalPrograms.Key(viewer, SoKeyboardEvent.Keys.LEFT_ARROW);
            Assert.Equal(0.495f, shader.positionX.Value, 4);
            MedicalPrograms.CloseOthers(form);
        }
    }
}
