using AdvancedControls;
using Xunit;

public class CustomNumericUpDownTests
{
    [Fact]
    public void StepLeavingTheRangeIsDropped()
    {
        var box = new CustomNumericUpDown { Minimum = 0, Maximum = 10, Value = 9 };
        box.ChangeValue(1);
        Assert.Equal(10, box.Value);
        box.ChangeValue(1);
        Assert.Equal(10, box.Value);
    }
}
