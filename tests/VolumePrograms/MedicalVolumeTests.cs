using System.Windows.Forms;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Draggers;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.VolumeViz.Nodes;
using Xunit;

public class MedicalVolumeTests
{
    [Fact]
    public void RotateRoiResetPutsTheDraggerBackOnTheRoiBox()
    {
        using (var form = new RotateROI.MainForm())
        {
            var dragger = Private.Get<SoTransformerDragger>(form, "m_dragger");
            var roiBox = Private.Get<SbBox3f>(form, "m_roiBox");
            dragger.translation.Value = new SbVec3f(1, 2, 3);
            dragger.rotation.Value = new SbRotation(new SbVec3f(0, 0, 1), 1f);
            Private.Call(form, "button1_Click", null, System.EventArgs.Empty);
            Assert.Equal(roiBox.GetCenter(), dragger.translation.Value);
            Assert.Equal(roiBox.Size / 2f, dragger.scaleFactor.Value);
            Assert.Equal(SbRotation.Identity(), dragger.rotation.Value);
        }
    }

    [Fact]
    public void SimpleShaderRendersItsSyntheticVolumeThroughItsShader()
    {
        using (var form = new simpleShader.simpleShader())
        {
            var root = (SoSeparator)Private.Get<SoWinExaminerViewer>(form, "_viewer").GetSceneGraph();
            var shader = (SoVolumeShader)root.GetChild(1);
            var data = (SoVolumeData)root.GetChild(2);
            Assert.Equal(new SbVec3i32(10, 10, 10), data.data.GetSize());
            Assert.Equal(new SbBox3f(-10, -10, -10, 10, 10, 10), data.extent.Value);
            Assert.True(shader.forVolumeOnly.Value);
            Assert.NotNull(form.Icon);
        }
    }

    [Fact]
    public void ClippingGroupHoldsTheSphereDrawnAsPointsAfterTheVolume()
    {
        using (var form = new SimpleClippingGroup.MainForm())
        {
            var root = (SoSeparator)Private.Get<SoWinExaminerViewer>(form, "m_viewer").GetSceneGraph();
            SoVolumeClippingGroup clip = null;
            SoDrawStyle style = null;
            for (int i = 0; i < root.GetNumChildren(); i++)
            {
                clip = clip ?? root.GetChild(i) as SoVolumeClippingGroup;
                style = style ?? root.GetChild(i) as SoDrawStyle;
            }
            var sphere = (SoSphere)clip.GetChild(0);
            Assert.Equal(0.6f, sphere.radius.Value);
            Assert.Equal(SoDrawStyle.Styles.POINTS, style.style.Value);
            Assert.Same(sphere, root.GetChild(root.FindChild(style) + 1));
        }
    }
}
