using System.Windows.Forms;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using Xunit;

public class StandardSceneGraphHandlingTests
{
    [Fact]
    public void ShapeButtonsLayShapesOutInRowsOfFive()
    {
        using (var form = new StandardSceneGraphHandling.StandardSceneGraphHandling())
        {
            form.Start();
            var selection = Private.Get<SoSelection>(form, "graphSelection");
            foreach (var name in new[] { "ConeButton", "CubeButton", "SphereButton", "CylinderButton", "ConeButton", "CubeButton" })
                Private.Get<Button>(form, name).PerformClick();

            Assert.Equal(6, selection.GetNumChildren());
            var second = (SoSeparator)selection.GetChild(1);
            Assert.IsType<SoCube>(second.GetChild(2));
            SbColor cubeColour = ((SoMaterial)second.GetChild(1)).diffuseColor[0];
            Assert.Equal(238f / 255f, cubeColour[0]);
            SbVec3f secondAt = ((SoTransform)second.GetChild(0)).translation.Value;
            SbVec3f sixthAt = ((SoTransform)((SoSeparator)selection.GetChild(5)).GetChild(0)).translation.Value;
            Assert.Equal(new[] { 2.5f, 2.5f }, new[] { secondAt[0], secondAt[1] });
            Assert.Equal(new[] { 0f, 5f }, new[] { sixthAt[0], sixthAt[1] });
        }
    }
}
