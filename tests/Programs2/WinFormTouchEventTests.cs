using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Gestures.Events;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Touch;
using IXLAVIK.Inventor.Touch.Events;
using IXLAVIK.Inventor.Win;
using Xunit;

public class WinFormTouchEventTests
{
    /// <summary>A long tap as the touch screen's recognizer reports it (the event class has no public constructor).</summary>
    static SoLongTapGestureEvent LongTap()
    {
        return Private.Wrapper<SoLongTapGestureEvent>();
    }

    [Fact]
    public void LongTapRecoloursTheRedCone()
    {
        using (var form = new WinFormTouchEvent.MainForm())
        {
            var area = Private.Get<SoWinRenderArea>(form, "renderArea");
            var coneMaterial = Private.Get<SoMaterial>(form, "coneMaterial");
            SbColor red = coneMaterial.diffuseColor[0];
            Assert.Equal(new[] { 1f, 0f, 0f }, new[] { red[0], red[1], red[2] });

            Programs2.Send(area.GetSceneGraph(), LongTap());
            SbColor after = coneMaterial.diffuseColor[0];
            Assert.NotEqual(new[] { 1f, 0f, 0f }, new[] { after[0], after[1], after[2] });
        }
    }

    [Fact]
    public void OneFingerPanReadsTheSceneManagerSize()
    {
        using (var form = new WinFormTouchEvent.MainForm())
        {
            form.Show();
            var area = Private.Get<SoWinRenderArea>(form, "renderArea");
            var touch = new SoTouchEvent();
            touch.SetTouchManager(new SoTouchManager(area.GetSceneManager()));
            touch.SetState(SoTouchEvent.States.MOVE);

            var action = new SoHandleEventAction(area.GetViewportRegion());
            action.SetEvent(touch);
            action.Apply(area.GetSceneGraph());
            Assert.True(action.IsHandled());
            SbVec3f position = Private.Get<SoOrthographicCamera>(form, "Camera").position.Value;
            Assert.All(new[] { position[0], position[1], position[2] }, c => Assert.False(float.IsNaN(c) || float.IsInfinity(c)));
        }
    }
}
