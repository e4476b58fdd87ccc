using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win.Viewers;
using Xunit;

public class DetailTests
{
    [Fact]
    public void KeyCClearsTheMarkers()
    {
        using (var form = new Detail.Detail())
        {
            form.Start();
            var markers = Private.Get<SoSeparator>(form, "_sepSphere");
            SoNode scene = Private.Get<SoWinExaminerViewer>(form, "_viewer").GetSceneGraph();
            Programs2.Key(scene, SoKeyboardEvent.Keys.D);
            Assert.Equal(1, markers.GetNumChildren());
            Programs2.Key(scene, SoKeyboardEvent.Keys.C);
            Assert.Equal(0, markers.GetNumChildren());
        }
    }
}
