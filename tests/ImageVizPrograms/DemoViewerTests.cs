using System.Windows.Forms;
using IXLAVIK.Inventor.Nodes;
using Xunit;

public class DemoViewerTests
{
    [Fact]
    public void WelveFenStepsThroughItsImagesAndOverlaysTheSegmentation()
    {
        // 089 shows its five images in 050's viewer.
        ImageVizPrograms.RunMain("WelveFen", form =>
        {
            var views = Private.Get<SoMultiSwitch>(form, "_mainSwitch");
            Assert.Equal(5, views.GetNumChildren());
            Assert.Equal("Image Name: Input Image", Private.Get<Label>(form, "imgLabel").Text);

            Private.Get<Button>(form, "nextButton").PerformClick();
            Assert.Equal(1, views.whichChildren[0]);
            Assert.Equal("Image Name: d_xx", Private.Get<Label>(form, "imgLabel").Text);

            Private.Get<ComboBox>(form, "comboBoxOverlay").SelectedIndex = 4;
            Private.Get<CheckBox>(form, "checkBoxOverlay").Checked = true;
            Assert.Equal(new[] { 1, 4 }, new[] { views.whichChildren[0], views.whichChildren[1] });
            Assert.Equal("Segmentation", form.Controls.Find("comboBoxOverlay", true)[0].Text);
        });
    }

    [Fact]
    public void UncheckingTheOverlayMakesItsImageOpaqueAgain()
    {
        ImageVizDemoViewer.DemoViewer.s_instance = null; // 050's viewer is one per process: a new one, as a new run has
        try
        {
            ImageVizPrograms.RunMain("WelveFen", form =>
            {
                var views = Private.Get<SoMultiSwitch>(form, "_mainSwitch");
                var overlay = Private.Get<CheckBox>(form, "checkBoxOverlay");
                Private.Get<ComboBox>(form, "comboBoxOverlay").SelectedIndex = 4;
                overlay.Checked = true;
                overlay.Checked = false;
                var blend = Private.Get<SoSwitch>(views.GetChild(4).UserData, "switchBlend");
                Assert.Equal((int)SoSwitch.SO_SWITCH_NONE, blend.whichChild.Value);
            });
        }
        finally
        {
            ImageVizDemoViewer.DemoViewer.s_instance = null;
        }
    }
}
