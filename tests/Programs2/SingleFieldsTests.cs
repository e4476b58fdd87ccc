using System.Windows.Forms;
using IXLAVIK.Inventor.Nodes;
using Xunit;

public class SingleFieldsTests
{
    [Fact]
    public void SliderAndBoxSetTheConeHeightAndBadTextResetsIt()
    {
        using (var form = new SingleFields.SingleFields())
        {
            form.Start();
            var cone = Private.Get<SoCone>(form, "cone");
            var slider = Private.Get<TrackBar>(form, "TrackBarHeightCone");
            var box = Private.Get<TextBox>(form, "txtHeightTrackBarCone");
            var enter = typeof(SingleFields.SingleFields).GetMethod("txtHeightTrackBarCone_KeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

            slider.Value = 7;
            Assert.Equal(7f, cone.height.Value);
            Assert.Equal("7", box.Text);

            box.Text = "250";
            enter.Invoke(form, new object[] { box, new KeyEventArgs(Keys.Return) });
            Assert.Equal(100, slider.Value);
            Assert.Equal(100f, cone.height.Value);

            box.Text = "tall";
            enter.Invoke(form, new object[] { box, new KeyEventArgs(Keys.Return) });
            Assert.Equal("5", box.Text);
            Assert.Equal(5f, cone.height.Value);
        }
    }

    [Fact]
    public void NegativeBottomRadiusStopsAtTheSliderMinimum()
    {
        using (var form = new SingleFields.SingleFields())
        {
            form.Start();
            var cone = Private.Get<SoCone>(form, "cone");
            var slider = Private.Get<TrackBar>(form, "TrackBarBottomRadiusCone");
            var box = Private.Get<TextBox>(form, "txtBottomRadiusTrackBarCone");

            box.Text = "-4";
            Private.Call(form, "txtBottomRadiusTrackBarCone_KeyDown", box, new KeyEventArgs(Keys.Return));
            Assert.Equal(0, slider.Value);
            Assert.Equal(0f, cone.bottomRadius.Value);
        }
    }
}
