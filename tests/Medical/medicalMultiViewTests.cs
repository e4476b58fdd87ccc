using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Draggers;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Medical.Nodes;
using IXLAVIK.VolumeViz.Nodes;
using Xunit;

public class medicalMultiViewTests
{
    [Fact]
    public void ArrowKeysScrollTheSliceGrid()
    {
        using (var form = new medicalMultiView.MainForm())
        {
            form.Show();
            // The volume's depth is the engine's: 557 slices as in the sample series.
            Private.Set(form, "_maxSliceIndex", 556);
            var grid = Private.Get<SoWinRenderArea>(form, "orthoViewer");
            var data = Private.Get<medicalMultiView.DataEvent>(form, "data");
            Assert.Equal(279u, data.orthoSlice_Z[0, 0].sliceNumber.Value);

            MedicalPrograms.Key(grid, SoKeyboardEvent.Keys.UP_ARROW);
            Assert.Equal(289u, data.orthoSlice_Z[0, 0].sliceNumber.Value);
            Assert.Equal(289u + 48, data.orthoSlice_Z[6, 6].sliceNumber.Value);
            var text = Private.Get<TextBox>(form, "_orthoText1");
            Assert.Equal("First image: 289", ((IXLAVIK.Inventor.Nodes.SoText2)text.GetChild(text.GetNumChildren() - 1)).stringField[0]);

            for (int i = 0; i < 30; i++)
                MedicalPrograms.Key(grid, SoKeyboardEvent.Keys.DOWN_ARROW);
            Assert.Equal(0u, data.orthoSlice_Z[0, 0].sliceNumber.Value);
            MedicalPrograms.CloseOthers(form);
        }
    }

    [Fact]
    public void RotatingTheJackTurnsTheObliqueCamera()
    {
        using (var form = new medicalMultiView.MainForm())
        {
            // The camera is found by its name once its first wrapper was collected.
            Private.CollectGarbage();
            var jack = new SoJackDragger();
            jack.rotation.Value = SbRotation.Identity();
            var sensor = new SoFieldSensor();
            sensor.Attach(jack.rotation);
            Private.Call(form, "obliqueRotationFieldSensorCB", sensor);

            var camera = Private.Child<SoOrthographicCamera>(Private.Get<SoSeparator>(form, "rootOblique"), 0);
            Assert.Equal(new SbRotation(new SbVec3f(0, 1, 0), new SbVec3f(0, 0, 1)), camera.orientation.Value);
            MedicalPrograms.CloseOthers(form);
        }
    }
}
