using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using AdvancedControls;
using Xunit;

public class AdvancedTextBoxTests : IDisposable
{
    // The box parses with the current culture; these cases are written with '.' as the decimal point.
    readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;
    public AdvancedTextBoxTests() { Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture; }
    public void Dispose() { Thread.CurrentThread.CurrentCulture = culture; }

    // Feeds keys the way a focused TextBox does: KeyDown, KeyPress, the character unless refused, KeyUp.
    class TypedBox : AdvancedTextBox
    {
        public void Type(string keys)
        {
            foreach (char key in keys)
            {
                OnKeyDown(new KeyEventArgs(Keys.None));
                var press = new KeyPressEventArgs(key);
                OnKeyPress(press);
                if (!press.Handled)
                    AppendText(key.ToString());
                OnKeyUp(new KeyEventArgs(Keys.None));
            }
        }

        public void Press(KeyPressEventArgs press) { OnKeyPress(press); }

        public void PressReturn()
        {
            OnKeyDown(new KeyEventArgs(Keys.Return));
            OnKeyUp(new KeyEventArgs(Keys.Return));
        }
    }

    [Fact]
    public void DigitMaskTakesOnlyWholeNumbersUpToMaximum()
    {
        var box = new TypedBox { ContentType = Mask.Digit, DigitControl = new DigitControlBounds(10, 0, true) };
        box.Type("1a5.0");
        Assert.Equal("10", box.Text);
    }

    [Fact]
    public void DecimalMaskTakesOnePointAndNothingAboveMaximum()
    {
        var box = new TypedBox { ContentType = Mask.Decimal, DecimalControl = new DecimalControlBounds(5, 0, true) };
        box.Type("92.5.x");
        Assert.Equal("2.5", box.Text);
    }

    [Fact]
    public void CopyIsNotBlockedByClipboardTextThatPasteRefuses()
    {
        var dec = new TypedBox { ContentType = Mask.Decimal };
        Clipboard.SetText("abc");
        var copy = new KeyPressEventArgs((char)3);
        dec.Press(copy);
        Assert.False(copy.Handled);
        var paste = new KeyPressEventArgs((char)22);
        dec.Press(paste);
        Assert.True(paste.Handled);

        var dig = new TypedBox { ContentType = Mask.Digit, DigitControl = new DigitControlBounds(10, 0, true) };
        Clipboard.SetText("99");
        copy = new KeyPressEventArgs((char)3);
        dig.Press(copy);
        Assert.False(copy.Handled);
        paste = new KeyPressEventArgs((char)22);
        dig.Press(paste);
        Assert.True(paste.Handled);
    }

    [Fact]
    public void ReturnRaisesTextBelowMinimumAndMovesTheTrackBarByPrecision()
    {
        var bar = new TrackBar();
        var box = new TypedBox { ContentType = Mask.Decimal, DecimalControl = new DecimalControlBounds(5, 1, true), Precision = 3, Trackbar = bar };
        box.Type("3");
        box.PressReturn();
        Assert.Equal(3000, bar.Value);

        box.SelectAll();
        box.Type("0.5");
        box.PressReturn();
        Assert.Equal("1", box.Text);
        Assert.Equal(1000, bar.Value);
    }
}
