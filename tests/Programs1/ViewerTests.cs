using System.Windows.Forms;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win;
using Xunit;

public class ViewerTests
{
    [Fact]
    public void EachTabHoldsItsViewerOnItsPanelsScene()
    {
        using (var form = new Viewer.Viewer())
        {
            form.Start();
            var tabs = (TabControl)form.Controls.Find("TabViewer", true)[0];
            var pairs = new[] { new[] { "_viewerExaminer", "_panelExaminerViewer" }, new[] { "_viewerRenderArea", "_panelRenderArea" },
                new[] { "_viewerPlane", "_panelPlaneViewer" }, new[] { "_viewerFly", "_panelFlyViewer" }, new[] { "_viewerWalk", "_panelWalkViewer" } };
            for (int i = 0; i < pairs.Length; i++)
            {
                tabs.SelectedIndex = i;
                var area = Private.Get<SoWinRenderArea>(form, pairs[i][0]);
                var panel = Private.Get<Viewer.ViewerPanels>(form, pairs[i][1]);
                Assert.Same(panel.root, area.GetSceneGraph());
                Assert.Same(tabs.SelectedTab, panel.Parent.Parent);
                Assert.Same(panel, Control.FromHandle(area.Handle).Parent);
            }
            Assert.IsType<SoCone>(Private.Get<Viewer.ViewerPanels>(form, "_panelFlyViewer").root.GetChild(0));
        }
    }
}
