using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win.Viewers;
using Xunit;

public class TextureFunctionTests
{
    [Fact]
    public void ThreeSpheresTakeEverWiderTextureCoordinatePlanes()
    {
        using (var form = new TextureFunction.TextureFunction())
        {
            form.Start();
            var root = (SoSeparator)Private.Get<SoWinExaminerViewer>(form, "_viewer").GetSceneGraph();
            var scales = new System.Collections.Generic.List<float>();
            int spheres = 0;
            for (int i = 0; i < root.GetNumChildren(); i++)
            {
                var plane = root.GetChild(i) as SoTextureCoordinatePlane;
                if (plane != null) scales.Add(plane.directionS.Value[0]);
                if (root.GetChild(i) is SoSphere) spheres++;
            }
            Assert.Equal(new[] { 2f, 1f, 0.5f }, scales);
            Assert.Equal(3, spheres);
        }
    }
}
