using IXLAVIK.Inventor.Events;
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
}
