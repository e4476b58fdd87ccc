using System.Linq;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Sensors;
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

    [Fact]
    public void HidingTheDividerDropsOnlyItsRedLine()
    {
        var shader = new imageFilterWipe.ImageWipeShader();
        var fragment = (SoShaderObject)shader.VolumeShaderNode.shaderObject[3];
        string withDivider = fragment.sourceProgram.Value;
        shader.dividerVisible.Value = false;
        // The stand-in does not schedule a field's sensors when it changes: scheduled here, as the change does.
        Private.Get<SoFieldSensor>(shader, "_dividerSensor").Schedule();
        SoDB.ProcessEvents();
        Assert.Equal(string.Join("\n", withDivider.Split('\n').Where(l => !l.Contains("vec4(1,0,0,1)"))), fragment.sourceProgram.Value);
    }
}
