using System;
using System.IO;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win.Viewers;
using Xunit;

public class TestStepActionTests
{
    [Fact]
    public void ViewerShowsABlueConeOverTheBackgroundAndTheStepActionPrintsItsPaths()
    {
        using (var form = new TestStepAction.TestStepAction())
        {
            TextWriter output = Console.Out;
            var printed = new StringWriter();
            Console.SetOut(printed);
            try { form.Start(); }
            finally { Console.SetOut(output); }
            // The search runs before the material and the cone are added.
            Assert.Equal(new[] { "IXLAVIK.Inventor.Nodes.SoSeparator", "Liste vide : True", "IXLAVIK.Inventor.Nodes.SoGradientBackground", "Liste vide : True" },
                printed.ToString().Trim().Split('\n'));
            var root = (SoSeparator)Private.Get<SoWinExaminerViewer>(form, "_viewer").GetSceneGraph();
            Assert.Equal(3, root.GetNumChildren());
            Assert.IsType<SoGradientBackground>(root.GetChild(0));
            SbColor blue = ((SoMaterial)root.GetChild(1)).diffuseColor[0];
            Assert.Equal(new[] { 0f, 0f, 1f }, new[] { blue[0], blue[1], blue[2] });
            Assert.IsType<SoCone>(root.GetChild(2));
        }
    }
}
