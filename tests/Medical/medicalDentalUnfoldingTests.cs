using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win.Viewers;
using Xunit;
using SoVolumeRenderingQuality = IXLAVIK.VolumeViz.Nodes.SoVolumeRenderingQuality;

public class medicalDentalUnfoldingTests
{
    [Fact]
    public void KeyUStartsAndStopsTheUnfoldingThatMovesOnEachFrame()
    {
        using (var form = new medicalDentalUnfolding.dentalUnfolding())
        {
            // The unfolding shader is in dentalUnfolding.iv, which the engine reads: one stands in for it.
            var position = new SoShaderParameter1f();
            var shader = new SoFragmentShader();
            shader.parameter.Set1Value(0, position);
            var unfolding = new SoVolumeRenderingQuality();
            unfolding.shaderObject.Set1Value(0, shader);
            Private.Set(form, "_unFoldingPosition", unfolding);
            var viewer = Private.Get<SoWinExaminerViewer>(form, "_viewer");

            MedicalPrograms.Key(viewer, SoKeyboardEvent.Keys.U);
            Assert.True(Private.Get<SoTimeCounter>(form, "_translationTimer").on.Value);
            viewer.PostRenderCallback(viewer);
            viewer.PostRenderCallback(viewer);
            Assert.Equal(0.4f, position.value.Value, 4);

            MedicalPrograms.Key(viewer, SoKeyboardEvent.Keys.U);
            viewer.PostRenderCallback(viewer);
            Assert.Equal(0.4f, position.value.Value, 4);
        }
    }
}
