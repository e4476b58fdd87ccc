/*
 * Attaches each render area that the remote service instantiates to the local window's scene. It
 * adds a listener and the default touch recognizers, fits the camera to that area's viewport and
 * schedules a redraw.
 */
using IXLAVIK.RemoteViz.Rendering;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.ViewerComponents.Nodes;

namespace InventorApplicationRenderingService
{
    class InventorApplicationServiceListener : ServiceListener
    {
        internal static SceneExaminer Root { get; set; } = null;

        public override void OnInstantiatedRenderArea(RenderArea renderArea)
        {
            var renderAreaListener = new RenderAreaListener();
            renderArea.AddListener(renderAreaListener);

            renderArea.TouchManager.AddDefaultRecognizers();
            // Every remote area gets the same root object as the local form, so they all show one
            // scene graph.
            renderArea.SceneManager.SetSceneGraph(Program.RenderArea.Root);
            renderArea.SceneManager.SetAutoInteractiveMode(false);
            Program.RenderArea.Root.ViewAll(renderArea.SceneManager.GetViewportRegion());
            renderArea.SceneManager.ScheduleRedraw();
        }
    }
}
