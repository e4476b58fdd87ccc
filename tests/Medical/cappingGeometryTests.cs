using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.Medical.Nodes;
using Xunit;

public class cappingGeometryTests
{
    [Fact]
    public void KeysSwitchTheIntersectionModes()
    {
        using (var form = new cappingGeometry.cappingGeometry())
        {
            var viewer = Private.Get<SoWinExaminerViewer>(form, "m_viewer");
            var intersect = Private.Get<PlaneGeometryIntersection>(form, "m_intersect");
            Assert.True(intersect.automatic.Value);
            Assert.False(intersect.polygon.Value);

            MedicalPrograms.Key(viewer, SoKeyboardEvent.Keys.A);
            MedicalPrograms.Key(viewer, SoKeyboardEvent.Keys.P);
            Assert.False(intersect.automatic.Value);
            Assert.True(intersect.polygon.Value);
        }
    }

    [Fact]
    public void TKeyTogglesTheIntersectionTransparency()
    {
        using (var form = new cappingGeometry.cappingGeometry())
        {
            var viewer = Private.Get<SoWinExaminerViewer>(form, "m_viewer");
            var material = Private.Get<SoMaterial>(form, "m_intersectMatl");

            MedicalPrograms.Key(viewer, SoKeyboardEvent.Keys.T);
            Assert.Equal(0.5f, material.transparency[0]);
            MedicalPrograms.Key(viewer, SoKeyboardEvent.Keys.T);
            Assert.Equal(0f, material.transparency[0]);
        }
    }
}
