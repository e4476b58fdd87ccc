using System.Reflection;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win.Viewers;
using Xunit;

public class ExtSelectionTests
{
    [Fact]
    public void LassoedPointsFacingTheCameraTurnRedWhenTheSelectionFinishes()
    {
        using (var form = new ExtSelection.DetailSelection())
        {
            form.Start();
            var viewer = Private.Get<SoWinExaminerViewer>(form, "_viewer");
            Assert.False(viewer.IsViewing());
            var points = Private.Get<SoVertexProperty>(form, "myVertexProp");
            uint red = new SbColor(1, 0, 0).GetPackedValue(), grey = new SbColor(0.6f, 0.6f, 0.6f).GetPackedValue();
            Assert.Equal(5000, points.orderedRGBA.Count);
            Assert.Equal(grey, points.orderedRGBA[0]);

            // What the lasso reports (one point on the near half of the sphere, one on the far half), then the end of the selection.
            int near = 0, far = 0;
            while (points.vertex[near][2] <= 0) near++;
            while (points.vertex[far][2] >= 0) far++;
            var selected = Private.Get<bool[]>(form, "primitiveSelected");
            selected[near] = selected[far] = true;
            typeof(ExtSelection.DetailSelection).GetMethod("finishCallback", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null });

            Assert.Equal(red, points.orderedRGBA[near]);
            Assert.Equal(grey, points.orderedRGBA[far]);
            Assert.Equal(grey, points.orderedRGBA[System.Math.Max(near, far) + 1]);
        }
    }
}
