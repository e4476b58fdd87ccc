using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AdvancedControls;
using Xunit;

public class SliderTests
{
    static T Part<T>(Control control) => control.Controls[0].Controls.OfType<T>().Single();

    [Fact]
    public void RealSliderKeepsTextBoxAndTrackBarInStep()
    {
        var slider = new RealSlider { ContentType = Mask.Decimal, Maximum = 1, Minimum = 0, Precision = 3, Value = 0.5f };
        var box = Part<AdvancedTextBox>(slider);
        var bar = Part<CustomTrackBar>(slider);
        Assert.Equal(500, bar.Value);
        Assert.Equal(0.5f.ToString(), box.Text);

        bar.Value = 750;
        Assert.Equal(0.75f.ToString(), box.Text);
        Assert.Equal(0.75f, slider.Value);

        box.Text = 0.25f.ToString();
        Assert.Equal(250, bar.Value);

        slider.Value = 3;
        Assert.Equal(1f, slider.Value);
    }

    [Fact]
    public void WithoutTrackingADragReportsOnlyItsEnd()
    {
        var slider = new RealSlider { ContentType = Mask.Digit, Maximum = 10, Minimum = 0, Tracking = false };
        var bar = Part<CustomTrackBar>(slider);
        int changes = 0;
        slider.ValueChanged += (s, e) => changes++;
        Action<string> raise = name => typeof(CustomTrackBar).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(bar, new object[] { EventArgs.Empty });

        raise("OnScrollStart");
        bar.Value = 3;
        bar.Value = 4;
        Assert.Equal(0, changes);
        raise("OnScrollFinish");
        Assert.Equal(1, changes);

        slider.Tracking = true;
        raise("OnScrollStart");
        bar.Value = 5;
        raise("OnScrollFinish");
        Assert.Equal(2, changes);
    }

    [Fact]
    public void Vec2SliderSharesItsRangeAndReportsEitherComponent()
    {
        var slider = new Vec2Slider { ContentType = Mask.MinMax, Maximum = 255, Minimum = 0, XValue = 90, YValue = 300 };
        Assert.Equal(255f, slider.YValue);
        int changes = 0;
        slider.ValueChanged += (s, e) => changes++;
        slider.XValue = 10;
        slider.YValue = 20;
        Assert.Equal(2, changes);
    }
}
