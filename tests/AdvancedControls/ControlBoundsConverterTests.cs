using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Globalization;
using AdvancedControls;
using Xunit;

public class ControlBoundsConverterTests
{
    static readonly CultureInfo Culture = CultureInfo.InvariantCulture;

    [Fact]
    public void BoundsTravelAsMaximumMinimumActivatedText()
    {
        var decimals = TypeDescriptor.GetConverter(typeof(DecimalControlBounds));
        var bounds = (DecimalControlBounds)decimals.ConvertFrom(null, Culture, " 2.5, -1, True ");
        Assert.Equal(new object[] { 2.5f, -1f, true }, new object[] { bounds.Maximum, bounds.Minimum, bounds.Activated });
        Assert.Equal("2.5, -1, True", decimals.ConvertToString(null, Culture, bounds));

        var digits = TypeDescriptor.GetConverter(typeof(DigitControlBounds));
        var digitBounds = (DigitControlBounds)digits.ConvertFrom(null, Culture, "10, -5, False");
        Assert.Equal("10, -5, False", digits.ConvertToString(null, Culture, digitBounds));
    }

    [Fact]
    public void TextOfAnotherShapeIsRefused()
    {
        var decimals = TypeDescriptor.GetConverter(typeof(DecimalControlBounds));
        Assert.Null(decimals.ConvertFrom(null, Culture, "  "));
        Assert.Throws<ArgumentException>(() => decimals.ConvertFrom(null, Culture, "1, 0, 3, True"));
        // A fractional limit is no digit bound.
        Assert.ThrowsAny<Exception>(() => TypeDescriptor.GetConverter(typeof(DigitControlBounds)).ConvertFrom(null, Culture, "1.5, 0, True"));
    }

    [Fact]
    public void DesignerRebuildsBoundsFromCodeAndFromEditedSubProperties()
    {
        var digits = TypeDescriptor.GetConverter(typeof(DigitControlBounds));
        var code = (InstanceDescriptor)digits.ConvertTo(new DigitControlBounds(10, 1, true), typeof(InstanceDescriptor));
        var rebuilt = (DigitControlBounds)code.Invoke();
        Assert.Equal(new object[] { 10, 1, true }, new object[] { rebuilt.Maximum, rebuilt.Minimum, rebuilt.Activated });

        // Limits edited the wrong way round in the property grid come back in order.
        var decimals = TypeDescriptor.GetConverter(typeof(DecimalControlBounds));
        var edited = (DecimalControlBounds)decimals.CreateInstance(null, new Hashtable { { "Maximum", 0f }, { "Minimum", 5f }, { "Activated", false } });
        Assert.Equal(new object[] { 5f, 0f, false }, new object[] { edited.Maximum, edited.Minimum, edited.Activated });
    }
}
