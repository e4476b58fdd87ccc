using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor.Win.Viewers;
using Xunit;

public class medicalAnatomicalViewsTests
{
    static SbVec3f Direction(SbRotation rotation)
    {
        SbVec3f dir;
        rotation.MultVec(new SbVec3f(0, 0, -1), out dir);
        return dir;
    }

    [Fact]
    public void KeysAnimateTheCameraToTheAnatomicalViews()
    {
        using (var form = new medicalAnatomicalViews.MainForm())
        {
            var viewer = Private.Get<SoWinExaminerViewer>(form, "m_viewer");

            MedicalPrograms.Key(viewer, SoKeyboardEvent.Keys.A);
            SbVec3f axial = Direction(Private.Get<SbRotation>(form, "m_newCamOrientation"));
            Assert.Equal(-1f, axial[2], 4);
            Assert.NotNull(Private.Get<SoFieldSensor>(form, "m_seekAnimationSensor").GetAttachedField());

            MedicalPrograms.Key(viewer, SoKeyboardEvent.Keys.C);
            Assert.Equal(1f, Direction(Private.Get<SbRotation>(form, "m_newCamOrientation"))[1], 4);

            MedicalPrograms.Key(viewer, SoKeyboardEvent.Keys.S);
            Assert.Equal(-1f, Direction(Private.Get<SbRotation>(form, "m_newCamOrientation"))[0], 4);
        }
    }

    [Fact]
    public void TheAnimationStepsWithRealTimeToTheAxialView()
    {
        using (var form = new medicalAnatomicalViews.MainForm())
        {
            var viewer = Private.Get<SoWinExaminerViewer>(form, "m_viewer");
            SoDB.ProcessEvents(); // as the message loop does before a key comes: realTime is now
            MedicalPrograms.Key(viewer, SoKeyboardEvent.Keys.A);
            var sensor = Private.Get<SoFieldSensor>(form, "m_seekAnimationSensor");
            var watch = System.Diagnostics.Stopwatch.StartNew();
            while (sensor.GetAttachedField() != null && watch.ElapsedMilliseconds < 3000)
            {
                System.Threading.Thread.Sleep(50);
                SoDB.ProcessEvents();
            }
            Assert.Null(sensor.GetAttachedField());
            Assert.Equal(-1f, Direction(viewer.GetCamera().orientation.Value)[2], 4);
        }
    }
}
