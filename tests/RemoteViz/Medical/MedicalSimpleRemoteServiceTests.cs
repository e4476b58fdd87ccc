using System.Linq;
using System.Reflection;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.ViewerComponents.Nodes;
using IXLAVIK.RemoteViz.Rendering;
using IXLAVIK.VolumeViz.Nodes;
using Xunit;

public class MedicalSimpleRemoteServiceTests
{
    /// <summary>
    /// 033's Main on its 127.0.0.1:8080: the render area "TheSimpleMedicalRemote" gets the DICOM volume under a
    /// SceneExaminer, and the client's arrival and departure are printed.
    /// </summary>
    [Fact]
    public void ServiceShowsTheDicomVolumeToItsRenderArea()
    {
        var probe = new RenderAreaProbe();
        Service.Instance.AddListener(probe);
        using (var run = new RemoteVizRun(Assembly.Load("MedicalSimpleRemoteService").GetType("medicalSimpleRemoteService.Program")))
        {
            using (new RemoteVizTestClient(8080, "TheSimpleMedicalRemote"))
            {
                Assert.True(RemoteVizRun.WaitFor(() => probe.Initialized == 1));
                var examiner = (SceneExaminer)probe.RenderArea.SceneManager.GetSceneGraph();
                var data = examiner.GetChild(examiner.GetNumChildren() - 3) as SoSeparator;
                Assert.Equal("$OIVNETHOME/examples/data/Medical/dicomSample/listOfDicomFiles.dcm", ((SoVolumeData)data.GetChild(0)).fileName.Value);
                Assert.Contains("  Connection from render area 'TheSimpleMedicalRemote'.", run.Output);
                Assert.DoesNotContain("Warning", run.Output);
            }
            Assert.True(RemoteVizRun.WaitFor(() => run.Output.Contains("disconnected from service.")));
        }
    }
}
