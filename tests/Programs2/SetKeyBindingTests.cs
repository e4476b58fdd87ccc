using System;
using System.IO;
using IXLAVIK.Inventor.Win.Viewers;
using Xunit;

public class SetKeyBindingTests
{
    [Fact]
    public void ViewerBindsItsKeysAndLeavesViewing()
    {
        TextWriter output = Console.Out;
        var printed = new StringWriter();
        Console.SetOut(printed);
        SetKeyBinding.MainForm form;
        try { form = new SetKeyBinding.MainForm(); }
        finally { Console.SetOut(output); }
        using (form)
        {
            string[] lines = printed.ToString().Trim().Split('\n');
            Assert.Equal(10, lines.Length);
            Assert.Equal("Press F2 for Reverse Dolly viewing", lines[0].Trim());
            Assert.Equal("Press LEFT_SHIFT + Btn2 for reverse Dolly viewing", lines[9].Trim());
            var viewer = Private.Get<SoWinExaminerViewer>(form, "_myViewer");
            Assert.False(viewer.IsViewing());
            Assert.NotNull(viewer.GetSceneGraph());
        }
    }
}
