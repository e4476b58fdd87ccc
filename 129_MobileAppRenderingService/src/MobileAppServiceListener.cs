/*
 * Builds the scene for each new render area: it attaches a render-area listener and default touch
 * recognizers, then shows a cone over a gradient background under a SceneExaminer and frames it.
 */
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.ViewerComponents.Nodes;
using IXLAVIK.RemoteViz.Rendering;

namespace MobileAppRenderingService
{
    class MobileAppServiceListener : ServiceListener
    {
        public override void OnInstantiatedRenderArea(IXLAVIK.RemoteViz.Rendering.RenderArea renderArea)
        {
            var renderAreaListener = new RenderAreaListener();
            renderArea.AddListener(renderAreaListener);

            // Add touch recognizers for touch control
            renderArea.TouchManager.AddDefaultRecognizers();

            var sceneExaminer = new SceneExaminer();
            sceneExaminer.AddChild(new SoCone());
            sceneExaminer.AddChild(new SoGradientBackground());
            renderArea.SceneManager.SetSceneGraph(sceneExaminer);
            // Fits the camera to the whole scene in the area's current viewport so the cone is in
            // view from the start.
            sceneExaminer.ViewAll(renderArea.SceneManager.GetViewportRegion());
        }
    }
}
