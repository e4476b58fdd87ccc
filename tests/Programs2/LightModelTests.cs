using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using IXLAVIK.Inventor.Nodes;
using Xunit;

public class LightModelTests
{
    [Fact]
    public void SelectorSetsTheModelOfTheNamedLightModel()
    {
        TextWriter output = Console.Out;
        var printed = new StringWriter();
        Console.SetOut(printed);
        LightModel.MainForm form;
        try { form = new LightModel.MainForm(); }
        finally { Console.SetOut(output); }
        using (form)
        {
            // teapot.iv is a scene the engine reads: without it no light model is found, and the form says so.
            Assert.Contains("Couldn't find any LightModel Node named \"NODE_LIGHT_MODEL\"", printed.ToString());

            var scene = new SoSeparator();
            scene.AddChild(new SoLightModel());
            var named = new SoLightModel();
            named.SetName("NODE_LIGHT_MODEL");
            var group = new SoSeparator();
            group.AddChild(named);
            scene.AddChild(group);
            var find = typeof(LightModel.MainForm).GetMethod("Find", BindingFlags.Instance | BindingFlags.NonPublic).MakeGenericMethod(typeof(SoLightModel));
            Assert.Same(named, find.Invoke(form, new object[] { scene, "NODE_LIGHT_MODEL" }));
            Assert.Null(find.Invoke(form, new object[] { null, "NODE_LIGHT_MODEL" }));

            Private.Set(form, "lightModel", named);
            var selector = Private.Get<ToolStripComboBox>(form, "lightModelSelector");
            selector.SelectedIndex = 0;
            Assert.Equal(SoLightModel.Models.BASE_COLOR, named.model.Value);
            selector.SelectedIndex = 2;
            Assert.Equal(SoLightModel.Models.PER_PIXEL_PHONG, named.model.Value);
        }
    }
}
