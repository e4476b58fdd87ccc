/*
 * Sets up every render area the service creates. It attaches a render-area listener and default
 * touch gestures, then shows a cone on a gradient background inside a scene examiner.
 */
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.ViewerComponents.Nodes;
using IXLAVIK.RemoteViz.Rendering;

namespace MonitoredRenderingService
{
    class MonitoringServiceListener : ServiceListener
    {
        public override void OnInstantiatedRenderArea(RenderArea renderArea)
        {
            var renderAreaListener = new RenderAreaListener();
            renderArea.AddListener(renderAreaListener);
            renderArea.TouchManager.AddDefaultRecognizers();

            var sceneExaminer = new SceneExaminer();
            sceneExaminer.AddChild(new SoCone());
            sceneExaminer.AddChild(new SoGradientBackground());

            renderArea.SceneManager.SetSceneGraph(sceneExaminer);
            // Runs after SetSceneGraph so the camera is fitted to the installed scene within the
            // area's viewport.
            sceneExaminer.ViewAll(renderArea.SceneManager.GetViewportRegion());
        }
    }
}
