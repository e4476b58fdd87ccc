using System.Windows.Forms;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using Xunit;

public class ActionsFormTests
{
    [Fact]
    public void ListedShapeIsFoundByNameAndHighlightedAndClearRemovesAll()
    {
        using (var form = new global::Actions.Actions())
        {
            form.Show();
            Private.Get<Button>(form, "cubeButton").PerformClick();
            Private.Get<Button>(form, "coneButton").PerformClick();
            var list = Private.Get<ListBox>(form, "shapesListBox");
            Assert.Equal(new object[] { "Cube1", "Cone1" }, new object[] { list.Items[0], list.Items[1] });

            list.SelectedIndex = 1;
            var shapes = Private.Get<SoSeparator>(form, "separatorShapesAdded");
            var cone = (SoSelection)shapes.GetChild(1);
            Assert.Equal("Cone1", cone.GetName());
            SbColor green = ((SoMaterial)cone.GetChild(1)).diffuseColor[0];
            Assert.Equal(new[] { 0f, 1f, 0f }, new[] { green[0], green[1], green[2] });
            Assert.Equal(-3, Private.Get<SoSwitch>(form, "_switch").whichChild.Value);

            Private.Get<Button>(form, "clearButton").PerformClick();
            Assert.Empty(list.Items);
            var root = Private.Get<SoSeparator>(form, "_root");
            Assert.Equal(-1, root.FindChild(shapes));
            Assert.Equal(-1, Private.Get<SoSwitch>(form, "_switch").whichChild.Value);
        }
    }
}
