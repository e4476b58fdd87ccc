using System.Windows.Forms;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win;
using IXLAVIK.VolumeViz.Nodes;
using Xunit;

public class MedicalZoomTests
{
    [Fact]
    public void MagnifierWindowShowsTheSameSliceThroughItsOwnCamera()
    {
        using (var form = new MedicalZoom.MainForm())
        {
            MedicalZoom.Result result = null;
            foreach (Form f in Application.OpenForms)
                if (f is MedicalZoom.Result) result = (MedicalZoom.Result)f;
            var magnifierRoot = (SoSeparator)Private.Get<SoWinRenderArea>(result, "m_renderArea").GetSceneGraph();
            var camera = (SoOrthographicCamera)magnifierRoot.GetChild(1);
            var headSep = (SoSeparator)magnifierRoot.GetChild(2);
            Assert.IsType<SoOrthoSlice>(headSep.GetChild(3));
            // The zoom square is 20 high, and so is what the magnifier camera shows.
            Assert.Equal(20f, camera.height.Value);
            MedicalPrograms.CloseOthers(form);
        }
    }
}
