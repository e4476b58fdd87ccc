using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Gui.View;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win.Viewers;
using Xunit;

public class GnomonExampleTests
{
    [Fact]
    public void GnomonCameraFollowsTheViewerCameraAtItsFocalDistance()
    {
        using (var form = new GnomonExample.MainForm())
        {
            var viewer = Private.Get<SoWinExaminerViewer>(form, "myViewer");
            var gnomon = InventorTools.SceneGraph.SearchName<SoSeparator>(viewer.GetSceneGraph(), "Gnomon");
            Assert.IsType<PoView>(gnomon.GetChild(0));

            // The viewer's camera turns a quarter about y; traversing the gnomon runs its callback.
            Private.CollectGarbage();
            viewer.GetCamera().orientation.Value = new SbRotation(new SbVec3f(0, 1, 0), (float)Math.PI / 2);
            InventorTools.SceneGraph.SearchNode<SoCallback>(gnomon).CallbackHandler(null);

            var camera = Private.Get<SoPerspectiveCamera>(form, "myCamera");
            SbVec3f position = camera.position.Value;
            Assert.Equal(new[] { 3.5f, 0f, 0f }, new[] { position[0], position[1], position[2] }, new FloatNear(1e-4f));
            Assert.True(viewer.GetCamera().orientation.Value.Equals(camera.orientation.Value));
        }
    }

    class FloatNear : System.Collections.Generic.IEqualityComparer<float>
    {
        readonly float tolerance;
        public FloatNear(float tolerance) { this.tolerance = tolerance; }
        public bool Equals(float a, float b) { return Math.Abs(a - b) <= tolerance; }
        public int GetHashCode(float f) { return 0; }
    }
}
