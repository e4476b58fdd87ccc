using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.ViewerComponents;
using IXLAVIK.Inventor.ViewerComponents.Nodes;
using IXLAVIK.RemoteViz.Rendering;

namespace HelloConeVP9RenderingService
{
  /// <summary>
  /// Listens for new render areas.
  /// </summary>
  class HelloConeVP9ServiceListener : ServiceListener
  {
    /// <summary>
    /// This function is called when a new render area has been created by the IXLAVIK remote visualization service for a given connection.
    /// </summary>
    /// <param name="renderArea">The new instantiated render area.</param>
    public override void OnInstantiatedRenderArea(RenderArea renderArea)
    {
      // the client will call our RenderAreaListener's OnOpenedConnection function after the rendering service's OnInstantiatedRenderArea function

      // Listens for new connections. Must be created per render area
      var renderAreaListener = new HelloConeVP9RenderAreaListener();

      // Registered before the scene is set up, so the listener is attached before any connection
      // on this area can open.
      renderArea.AddListener(renderAreaListener);

      // Instances and registers default recognizers, providing a complete set of nice interactions without any programming.
      renderArea.TouchManager.AddDefaultRecognizers();

      // Creates a very simple scene graph
      var root = new SceneExaminer();
      // The cone and background become children of the examiner, so its camera and interaction
      // apply to both.
      root.AddChild(new SoCone());
      root.AddChild(new SoGradientBackground());

      // The scene graph must be set before ViewAll, which frames whatever the scene manager
      // currently holds.
      renderArea.SceneManager.SetSceneGraph(root);

      // Now, adjust the camera.
      root.ViewAll(renderArea.SceneManager.GetViewportRegion());
    }
  }
}
