using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win.Viewers;
using Xunit;

public class TextureCoordinatesTests
{
    [Fact]
    public void BrickCoversTheSquareOnceThroughExplicitCoordinates()
    {
        using (var form = new TextureCoordinates.TextureCoordinates())
        {
            form.Start();
            var root = (SoSeparator)Private.Get<SoWinExaminerViewer>(form, "_viewer").GetSceneGraph();
            var texture = (SoTexture2)root.GetChild(1);
            Assert.Equal(Environment.GetEnvironmentVariable("OIVNETHOME") + "/examples/data/Inventor/brick.1.jpg", texture.filename.Value);
            var points = (SoCoordinate3)root.GetChild(2);
            var coords = (SoTextureCoordinate2)root.GetChild(4);
            SbVec3f corner = points.point[2];
            SbVec2f texCorner = coords.point[2];
            Assert.Equal(new[] { 3f, 3f, 1f, 1f }, new[] { corner[0], corner[1], texCorner[0], texCorner[1] });
            Assert.Equal(4, ((SoFaceSet)root.GetChild(root.GetNumChildren() - 1)).numVertices[0]);
        }
    }
}
