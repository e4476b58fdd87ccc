using System.Windows.Forms;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.LDM.Nodes;
using VolRend;
using Xunit;

public class VolRendTests
{
    [Fact]
    public void LoadingAFileReplacesTheClippingShapeAndTheRoiOnTheNewVolume()
    {
        using (var form = new VolRend.MainForm())
        {
            var graph = VolRendGraph.Instance;
            graph.VolumeData.extent.Value = new SbBox3f(0, 0, 0, 10, 20, 30);
            graph.LoadFile("head.ldm");

            // ClippingControl centres the clipping shape on the extent, scaled by the mean edge.
            Assert.Equal(new SbVec3f(5, 10, 15), graph.VolRenderSwitch.VolClippingTransform.translation.Value);
            Assert.Equal(new SbVec3f(8, 8, 8), graph.VolRenderSwitch.VolClippingTransform.scaleFactor.Value);
            // ROIControl resets the region of interest to the whole new volume.
            SbVec3i32 last = graph.VolumeData.data.GetSize() - new SbVec3i32(1, 1, 1);
            Assert.Equal(last, graph.VolRenderSwitch.ROIManip.subVolume.Value.Max);

            // Volume clipping and grid clipping exclude each other.
            var volumeClipping = (CheckBox)ClippingControl.Instance.Controls.Find("enable", true)[0];
            volumeClipping.Checked = true;
            Assert.Equal(SoSwitch.SO_SWITCH_ALL, graph.VolRenderSwitch.VolumeClippingSwitch.whichChild.Value);
            ((CheckBox)GridsClippingControl.Instance.Controls.Find("enable", true)[0]).Checked = true;
            Assert.False(volumeClipping.Checked);
            Assert.Equal(SoSwitch.SO_SWITCH_NONE, graph.VolRenderSwitch.VolumeClippingSwitch.whichChild.Value);
        }
    }

    [Fact]
    public void ClippingTabSetsPassesAndClipOutsideOnTheClippingGroup()
    {
        using (var form = new VolRend.MainForm())
        {
            var group = VolRendGraph.Instance.VolRenderSwitch.VolClippingGroup;
            Private.Get<AdvancedControls.RealSlider>(ClippingControl.Instance, "clippingPasses").Value = 3;
            Assert.Equal(3, group.numPasses.Value);
            // The box starts checked: unchecked, then checked again.
            var clipOutside = Private.Get<CheckBox>(ClippingControl.Instance, "clipOutside");
            clipOutside.Checked = false;
            clipOutside.Checked = true;
            Assert.True(group.clipOutside.Value);
        }
    }
}
