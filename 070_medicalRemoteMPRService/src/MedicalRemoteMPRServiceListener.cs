using System;

using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.ViewerComponents.Nodes;
using IXLAVIK.RemoteViz.Rendering;
using IXLAVIK.VolumeViz.Nodes;

namespace medicalRemoteMPRService
{
    /// <summary>
    /// Gives each render area the multi-planar view of the DICOM volume: its sagittal (X), coronal (Y) and
    /// axial (Z) slices through the middle of the volume, under a SceneExaminer.
    /// </summary>
    class MedicalRemoteMPRServiceListener : ServiceListener
    {
        const string DATA_FILE = "$OIVNETHOME/examples/data/Medical/dicomSample/listOfDicomFiles.dcm";

        public override void OnInstantiatedRenderArea(RenderArea renderArea)
        {
            Console.WriteLine("  Connection from render area '{0}'.", renderArea.Id);

            renderArea.AddListener(new RenderAreaListener());
            renderArea.TouchManager.AddDefaultRecognizers();

            var sceneExaminer = new SceneExaminer();
            renderArea.SceneManager.SetSceneGraph(sceneExaminer);

            var volumeData = new SoVolumeData();
            volumeData.fileName.Value = DATA_FILE;
            sceneExaminer.AddChild(volumeData);

            var dimension = volumeData.GetDimension();
            foreach (var axis in new[] { SoOrthoSlice.AxisType.X, SoOrthoSlice.AxisType.Y, SoOrthoSlice.AxisType.Z })
            {
                var slice = new SoOrthoSlice();
                slice.axis.Value = axis;
                slice.sliceNumber.Value = (uint)(dimension[(int)axis] / 2);
                sceneExaminer.AddChild(slice);
            }

            sceneExaminer.ViewAll(renderArea.SceneManager.GetViewportRegion());
        }

        public override void OnConnectedClient(string clientId, NetworkPerformance networkPerformance)
        {
            Console.WriteLine("Client '{0}' connected to service.", clientId);
        }

        public override void OnDisconnectedClient(string clientId)
        {
            Console.WriteLine("Client '{0}' disconnected from service.", clientId);
        }
    }
}
