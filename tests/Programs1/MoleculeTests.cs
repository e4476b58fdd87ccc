using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win.Viewers;
using Xunit;

public class MoleculeTests
{
    [Fact]
    public void ViewerShowsThreeAtomsOverTheBackground()
    {
        using (var form = new Molecule.MoleculeForm())
        {
            var root = (SoSeparator)Private.Get<SoWinExaminerViewer>(form, "viewer").GetSceneGraph();
            Assert.IsType<SoGradientBackground>(root.GetChild(0));
            var scene = (SoGroup)root.GetChild(1);
            Assert.Equal(3, scene.GetNumChildren());
            foreach (int i in new[] { 0, 1, 2 })
            {
                var atom = (SoGroup)scene.GetChild(i);
                Assert.IsType<SoSphere>(atom.GetChild(atom.GetNumChildren() - 1));
            }
        }
    }
}
