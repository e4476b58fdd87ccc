using System.Windows.Forms;
using IXLAVIK.Inventor;
using Xunit;

public class ImagesTests
{
    [Fact]
    public void EmptyWidthFallsBackToTheMinimumAndGenerateRendersAtTheChosenSize()
    {
        using (var form = new Images.Images())
        {
            form.Start();
            var width = form.Controls.Find("AdvancedTextBoxOutputWidth", true)[0];
            width.Text = "";
            Assert.Equal("1", width.Text);

            ((Button)form.Controls.Find("ButtonGenerate", true)[0]).PerformClick();
            var size = Private.Get<SoOffscreenRenderer>(form, "_myOffscreen").GetViewportRegion().ViewportSizePixels;
            Assert.Equal(new[] { 1, 500 }, new int[] { size[0], size[1] });
        }
    }
}
