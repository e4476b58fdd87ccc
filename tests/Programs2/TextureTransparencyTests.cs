using System;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win.Viewers;
using Xunit;

public class TextureTransparencyTests
{
    [Fact]
    public void TexturedHalfTransparentCubeIsSortedOverTheSphere()
    {
        using (var form = new TextureTransparency.TextureTransparency())
        {
            form.Start();
            var viewer = Private.Get<SoWinExaminerViewer>(form, "_viewer");
            var cube = (SoSeparator)((SoSeparator)viewer.GetSceneGraph()).GetChild(0);
            var texture = (SoTexture2)cube.GetChild(0);
            Assert.Equal(Environment.GetEnvironmentVariable("OIVNETHOME") + "/examples/data/Inventor/sillyFace.jpg", texture.filename.Value);
            Assert.Equal(0.5f, ((SoMaterial)cube.GetChild(1)).transparency[0]);
            Assert.Equal(SoGLRenderAction.TransparencyTypes.SORTED_OBJECT, viewer.GetTransparencyType());
        }
    }
}
