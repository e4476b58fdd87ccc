using System;
using System.Linq;
using System.Windows.Forms;
using AdvancedControls;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using Xunit;

public class BoxAndEnumTests
{
    [Fact]
    public void BoxControlClampsTheBoxAndKeepsMinBelowMax()
    {
        var control = new BoxControl { BoxBounds = new SbBox3i32(new SbVec3i32(0, 0, 0), new SbVec3i32(100, 50, 10)) };
        control.Box = new SbBox3i32(new SbVec3i32(-5, 2, 3), new SbVec3i32(50, 60, 4));
        var box = control.Box;
        Assert.Equal(new[] { 0, 2, 3, 50, 50, 4 }, new[] { box.Min[0], box.Min[1], box.Min[2], box.Max[0], box.Max[1], box.Max[2] });

        int changes = 0;
        control.BoxChanged += (s, e) => changes++;
        ((RealSlider)control.Controls.Find("xMin", true)[0]).Value = 80;
        Assert.Equal(50, control.Box.Min[0]);
        Assert.Equal("1", control.Controls.Find("xSize", true)[0].Text);
        Assert.True(changes > 0);
    }

    [Fact]
    public void EnumComboBoxControllerListsTheNamesAndWritesThePickedOne()
    {
        var combo = new EnumComboBox();
        var field = new IXLAVIK.Inventor.Nodes.SoDrawStyle().style;
        new EnumComboBoxController<IXLAVIK.Inventor.Nodes.SoDrawStyle.Styles>(combo).ConnectTo(field);
        Assert.Equal(Enum.GetNames(typeof(IXLAVIK.Inventor.Nodes.SoDrawStyle.Styles)), combo.enumValuesComboBox.Items.Cast<string>());

        combo.enumValuesComboBox.SelectedIndex = 1;
        Assert.Equal((IXLAVIK.Inventor.Nodes.SoDrawStyle.Styles)Enum.GetValues(typeof(IXLAVIK.Inventor.Nodes.SoDrawStyle.Styles)).GetValue(1), field.Value);
    }

    [Fact]
    public void EnumComboBoxControllerShowsTheFieldsCurrentValue()
    {
        var combo = new EnumComboBox();
        var field = new IXLAVIK.Inventor.Nodes.SoDrawStyle().style;
        field.Value = IXLAVIK.Inventor.Nodes.SoDrawStyle.Styles.LINES;
        new EnumComboBoxController<IXLAVIK.Inventor.Nodes.SoDrawStyle.Styles>(combo).ConnectTo(field);
        Assert.Equal("LINES", combo.enumValuesComboBox.SelectedItem);
    }
}
