using System.Windows.Forms;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win;
using Xunit;

public class FaceSetHoleTests
{
    [Fact]
    public void WindingRadioButtonSetsTheShapeHintsOfTheShownScene()
    {
        using (var form = new FaceSetHole.FaceSetHole())
        {
            form.Start();
            var root = (SoSeparator)Private.Get<SoWinRenderArea>(form, "_viewer").GetSceneGraph();
            var hints = (SoShapeHints)root.GetChild(2);
            Assert.Equal(SoShapeHints.WindingTypes.ODD_TYPE, hints.windingType.Value);

            ((RadioButton)form.Controls.Find("RadioButtonNONZERO", true)[0]).Checked = true;
            Assert.Equal(SoShapeHints.WindingTypes.NON_ZERO_TYPE, hints.windingType.Value);
            ((RadioButton)form.Controls.Find("RadioButtonABS", true)[0]).Checked = true;
            Assert.Equal(SoShapeHints.WindingTypes.ABS_GEQ_TWO_TYPE, hints.windingType.Value);
        }
    }
}
