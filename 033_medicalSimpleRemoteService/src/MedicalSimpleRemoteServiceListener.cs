using System;

using IXLAVIK.Inventor.ViewerComponents.Nodes;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Helpers;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.Medical.Helpers;
using IXLAVIK.RemoteViz.Rendering;
using IXLAVIK.Medical.Nodes;
using IXLAVIK.VolumeViz.Nodes;

namespace medicalSimpleRemoteService
{
    class MedicalSimpleRemoteServiceListener : ServiceListener
    {
        const string DATA_FILE = "$OIVNETHOME/examples/data/Medical/dicomSample/listOfDicomFiles.dcm";
        const string COLORMAPFILENAME = "$OIVNETHOME/examples/data/Medical/resources/volrenGlow.am";

        public override void OnInstantiatedRenderArea(RenderArea renderArea)
        {
            Console.WriteLine("  Connection from render area '{0}'.", renderArea.Id);

            // Any other render area id is only warned about; it still gets the same scene,
            // listener and touch recognizers below.
            if (renderArea.Id != "TheSimpleMedicalRemote")
            {
                Console.WriteLine("  Warning: '{0}' is not recognized by this service!", renderArea.Id);
            }

            renderArea.AddListener(new RenderAreaListener());
            renderArea.TouchManager.AddDefaultRecognizers();

            // MUST add this line before SceneExaminer is created
            var volRend = new SoVolumeRender();

            // For simplicity, we use SceneExaminer to handle the scene graph interactions
			var sceneExaminer = new SceneExaminer();
			renderArea.SceneManager.SetSceneGraph(sceneExaminer);

            SoSeparator data = BuildSceneGraph();
            sceneExaminer.AddChild(data);
			
            sceneExaminer.AddChild(new Gnomon()); // Add Gnomon
			sceneExaminer.AddChild(MedicalHelper.ExampleLogoNode());
            // The view is oriented first and then fitted, so the viewport fit uses the coronal
            // camera direction.
            MedicalHelper.OrientView(MedicalHelper.Axis.CORONAL, sceneExaminer.Camera, null, 1.01f);
			sceneExaminer.ViewAll(renderArea.SceneManager.GetViewportRegion());
        }

        // Create a scene with a volume on demand
        private SoSeparator BuildSceneGraph()
        {
            SoSeparator root = new SoSeparator();

            // On a missing file an empty separator is returned, so the render area still opens and
            // shows only the gnomon and logo.
            if (!SbFileHelper.IsAccessible(DATA_FILE))
            {
                System.Windows.Forms.MessageBox.Show("Unable to open file:\n" + DATA_FILE, "Error");
                return root;
            }

            SoVolumeData volumeData = new SoVolumeData();
            volumeData.fileName.Value = DATA_FILE;
            // The adjustment is applied to the volume data before it enters the graph, so nodes
            // after it see the DICOM-oriented volume.
            MedicalHelper.DicomAdjustVolume(volumeData, true);   // DICOM orientation
            root.AddChild(volumeData);
			
            var dataRange = new SoDataRange();
            // The range 176 to 476 spans 300 data units that the colour map is stretched across;
            // values outside it clamp to the map ends.
            dataRange.min.Value = 176.0;  // [dummy value, depends on the volume]
            dataRange.max.Value = 476.0;  // [dummy value, depends on the volume]
            root.AddChild(dataRange);
			
            var colormap = new SoTransferFunction();
            // The transfer function must follow the data range in the separator, since traversal
            // order decides which range it maps.
            colormap.LoadColormap(COLORMAPFILENAME);
            root.AddChild(colormap);
			
            var matl = new SoMaterial();
            matl.specularColor.SetValue(0.26f, 0.26f, 0.26f);
            root.AddChild(matl);

            // Adaptative rendering
            var curveComplexity = new SoInteractiveComplexity();
            // While the user interacts, complexity drops to 0.5 and returns to 0.9 when still;
            // interpolation likewise switches from LINEAR to CUBIC.
            curveComplexity.fieldSettings[0] = "SoComplexity value 0.5 0.9";
            curveComplexity.fieldSettings[1] = "SoVolumeRender interpolation LINEAR CUBIC";
            root.AddChild(curveComplexity);
            // The complexity node takes its value from the interactive complexity settings above,
            // so it must come after them.
            root.AddChild(new SoComplexity());

            var volRdrQuality = new SoVolumeRenderingQuality();
            volRdrQuality.interpolateOnMove.Value = true;
            volRdrQuality.preIntegrated.Value = true;
            volRdrQuality.deferredLighting.Value = true;
            volRdrQuality.ambientOcclusion.Value = true;
            // Quality settings are placed before the volume render node so they apply to it during
            // traversal.
            root.AddChild(volRdrQuality);

            var volRndr = new SoVolumeRender
            {
                numSlicesControl = {Value = SoVolumeRender.NumSlicesControls.AUTOMATIC},
                numSlices = {Value = 0 },
                subdivideTile = {Value = true },
                samplingAlignment = {Value = SoVolumeRender.SamplingAlignments.BOUNDARY_ALIGNED}
            };
            root.AddChild(volRndr);

            return root;
        }

        // Invoked when service dispatching data have detected the connection of a client
        public override void OnConnectedClient(string clientId, NetworkPerformance networkPerformance)
        {
            Console.WriteLine("Client '{0}' connected to service.", clientId);
        }

        /// <summary>
        /// Invoked when service dispatching data have detected the disconnection of a client.
        /// The clients can connect and disconnect at any time during the execution.
        /// It is up to the developer to adapt his rendering accordingly.
        /// </summary>
        /// <param name="clientId"></param>
        public override void OnDisconnectedClient(string clientId)
        {
            Console.WriteLine("Client '{0}' disconnected from service.", clientId);
        }
    }
}
