using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win.Viewers;
using Xunit;

public class EventCallBackHandlersTests
{
    [Fact]
    public void ArrowAndPageKeysMoveTheWholeScene()
    {
        using (var form = new EventCallBackHandlers.EventCallBackHandlers())
        {
            form.Start();
            SoNode scene = Private.Get<SoWinExaminerViewer>(form, "viewer").GetSceneGraph();
            var transform = Private.Get<SoTransform>(form, "transformRoot");
            Programs2.Key(scene, SoKeyboardEvent.Keys.LEFT_ARROW);
            Programs2.Key(scene, SoKeyboardEvent.Keys.PAGE_UP);
            Programs2.Key(scene, SoKeyboardEvent.Keys.DOWN_ARROW);
            SbVec3f t = transform.translation.Value;
            Assert.Equal(new[] { -0.2f, 1.8f, 0f }, new[] { t[0], t[1], t[2] });
        }
    }
}
