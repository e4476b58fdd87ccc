using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Medical.Helpers;
using IXLAVIK.Medical.Nodes;
using IXLAVIK.VolumeViz.Nodes;
using Xunit;
using SoOrthoSliceDragger = IXLAVIK.VolumeViz.Draggers.SoOrthoSliceDragger;

public class MedicalOrthoSliceBorderTests
{
    [Fact]
    public void DraggingASliceHighlightsItsBorderUntilTheDragEnds()
    {
        using (var form = new MedicalOrthoSliceBorder.MainForm())
        {
            var root = Private.Get<SoSeparator>(form, "m_root");
            var sagittal = Private.Get<OrthoSliceBorder>(form, "m_sSlice");
            var dragger = MedicalHelper.Find<SoOrthoSliceDragger>(root);
            Assert.Same(sagittal, dragger.orthoSlicePath.Value.GetTail());

            form.draggerStartCB(dragger);
            SbColor active = sagittal.borderColor.Value;
            Assert.Equal(new[] { 0.84f, 0.43f, 0.02f }, new[] { active[0], active[1], active[2] });
            form.draggerFinishCB(dragger);
            SbColor back = sagittal.borderColor.Value;
            Assert.Equal(new[] { 0.37f, 0.37f, 1f }, new[] { back[0], back[1], back[2] });
        }
    }
}
