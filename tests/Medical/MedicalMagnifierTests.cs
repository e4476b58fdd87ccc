using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Medical.Helpers;
using IXLAVIK.Medical.Nodes;
using IXLAVIK.VolumeViz.Nodes;
using Xunit;

public class MedicalMagnifierTests
{
    [Fact]
    public void MagnifierLooksAtTheSlicePartOfTheScene()
    {
        using (var form = new MedicalMagnifier.MainForm())
        {
            var root = Private.Get<SoSeparator>(form, "_root");
            var magnifier = MedicalHelper.Find<Magnifier>(root);
            var part = (SoSeparator)magnifier.sceneToMagnify.Value;
            Assert.Same(root.GetChild(1), part);
            Assert.NotNull(MedicalHelper.Find<SoOrthoSlice>(part));
            Assert.Null(MedicalHelper.Find<Magnifier>(part, "", false));
        }
    }
}
