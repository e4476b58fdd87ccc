using System;
using System.Reflection;
using System.Windows.Forms;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Win.Viewers;
using Xunit;

public class RenderAreaTests
{
    [Fact]
    public void RenderAreaIsAWindowInItsParentAndKeepsSceneAndBackground()
    {
        using (var panel = new Panel())
        {
            var area = new SoWinRenderArea(panel, "Name", true, true, true);
            var root = new SoSeparator();
            area.SetSceneGraph(root);
            area.SetBackgroundColor(new SbColor(0.5f, 0.25f, 1f));

            Assert.Same(root, area.GetSceneGraph());
            SbColor color = area.GetBackgroundColor();
            Assert.Equal(new[] { 0.5f, 0.25f, 1f }, new[] { color[0], color[1], color[2] });
            Control window = Control.FromHandle(area.Handle);
            Assert.Same(panel, window.Parent);
            Assert.Equal(System.Drawing.Color.FromArgb(128, 64, 255), window.BackColor);
        }
    }

    [Fact]
    public void ViewerTakesTheSceneCameraElseMakesOne()
    {
        using (var form = new Form())
        {
            var viewer = new SoWinExaminerViewer(form, "", true, SoWinFullViewer.BuildFlags.BUILD_ALL, SoWinViewer.Types.BROWSER);
            var withCamera = new SoSeparator();
            var camera = new SoOrthographicCamera();
            withCamera.AddChild(camera);
            viewer.SetSceneGraph(withCamera);
            Assert.Same(camera, viewer.GetCamera());

            var other = new SoWinExaminerViewer(form);
            other.SetSceneGraph(new SoSeparator());
            Assert.IsType<SoPerspectiveCamera>(other.GetCamera());
        }
    }

    [Fact]
    public void MouseButtonOnTheWindowReachesEventFunction()
    {
        using (var panel = new Panel())
        {
            var area = new SoWinRenderArea(panel);
            SoEvent received = null;
            area.EventFunction = e => { received = e; return true; };
            Control window = Control.FromHandle(area.Handle);
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(window, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0) });

            var button = Assert.IsType<SoMouseButtonEvent>(received);
            Assert.Equal(SoMouseButtonEvent.Buttons.BUTTON1, button.GetButton());
            Assert.Equal(SoButtonEvent.States.DOWN, button.GetState());
        }
    }
}
