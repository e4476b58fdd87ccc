using System.Reflection;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Manips;
using IXLAVIK.ImageViz.Engines.GeometryAndMatching.Registration;
using IXLAVIK.Inventor.Nodes;
using Xunit;

public class RegistrationTests
{
    [Fact]
    public void KeysChooseTheMetricAndTransformShownOnTheHud()
    {
        ImageVizPrograms.RunMain("Registration", form =>
        {
            var viewer = ((Registration.ViewerForm)form).Viewer;
            var program = Private.Type("Registration", "Registration.Program");
            var registration = Private.Get<SoImageRegistrationTransform>(program, "m_registration");
            var hud = Private.Get<SoText2>(program, "m_infoText");

            ImageVizPrograms.Key(viewer.GetSceneGraph(), SoKeyboardEvent.Keys.M);
            Assert.Equal(SoImageRegistrationTransform.MetricTypes.NORMALIZED_MUTUAL_INFORMATION, registration.metricType.Value);
            Assert.Equal("metric is : Normalized Mutual Information", hud.stringField[4]);
            ImageVizPrograms.Key(viewer.GetSceneGraph(), SoKeyboardEvent.Keys.E);
            Assert.Equal("metric is : Euclidean", hud.stringField[4]);

            ImageVizPrograms.Key(viewer.GetSceneGraph(), SoKeyboardEvent.Keys.NUMBER_1);
            Assert.Equal(SoImageRegistrationTransform.TransformationTypes.RIGID_ISOTROPIC_SCALING, registration.transformType.Value);
            Assert.Equal("[.]Rigid + Iso-Scale", hud.stringField[8]);
            Assert.Equal("[ ]Rigid", hud.stringField[7]);
        });
    }

    [Fact]
    public void InEditModeTheRegistrationResultMovesTheManipulator()
    {
        // Main builds its scene in a static root: each run of the program starts with an empty one.
        var program = Private.Type("Registration", "Registration.Program");
        program.GetField("m_root", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new SoSeparator());
        ImageVizPrograms.RunMain("Registration", form =>
        {
            var viewer = ((Registration.ViewerForm)form).Viewer;
            var manipulator = Private.Get<SoTransformerManip>(program, "m_manipulator");

            ImageVizPrograms.Key(viewer.GetSceneGraph(), SoKeyboardEvent.Keys.P);
            var result = new SbMatrix();
            result.SetTranslate(new SbVec3f(1, 2, 3));
            program.GetMethod("UpdateTransformation", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { result });
            SoDB.ProcessEvents();
            SbVec3f t = manipulator.translation.Value;
            Assert.Equal(new[] { 1f, 2f, 3f }, new[] { t[0], t[1], t[2] });
        });
    }
}
