using System;

using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.ViewerComponents.Nodes;
using IXLAVIK.RemoteViz.Rendering;

namespace LoadBalancedRenderingService
{
    class LoadBalancedServiceListener : ServiceListener
    {
        SbColor color;

        /// <summary>
        /// The seed is the hash of "ip:port", so the three NextDouble calls give the same color for
        /// the same address within one runtime; each component lies in [0, 1).
        /// </summary>
        public LoadBalancedServiceListener(ServiceSettings settings)
        {
            // Using the seed to pick the cone's color, so a RenderArea always has the same rendering
            // even for several instances.
            var random = new Random((settings.IP + ":" + settings.Port).GetHashCode());
            var red = (float)random.NextDouble();
            var green = (float)random.NextDouble();
            var blue = (float)random.NextDouble();
            color = new SbColor(red, green, blue);
        }

        /// <summary>
        /// Every render area of this instance gets a material, a cone and a gradient background
        /// under one SceneExaminer, all colored the same.
        /// </summary>
        public override void OnInstantiatedRenderArea(RenderArea renderArea)
        {
            var lbRenderAreaListener = new LoadBalancedRenderAreaListener();
            renderArea.AddListener(lbRenderAreaListener);

            renderArea.TouchManager.AddDefaultRecognizers();

            var sceneRoot = new SceneExaminer();

            // Create an SoMaterial node so we can set its diffuseColor field
            var material = new SoMaterial();
            // The material must come before the cone among the children, or the cone would not
            // take this color.
            material.diffuseColor.SetValue(color);

            // Add the material node to the scene
            sceneRoot.AddChild(material);

            // Create a cone and add it to the scene
            sceneRoot.AddChild(new SoCone());
            sceneRoot.AddChild(new SoGradientBackground());

            // Give the scene to the scene manager
            renderArea.SceneManager.SetSceneGraph(sceneRoot);

            // Camera settings
            sceneRoot.ViewAll(renderArea.SceneManager.GetViewportRegion());
        }

        /// <summary>
        /// Tells the load balancer that this render area is closed; a failure is only logged by the
        /// client.
        /// </summary>
        public override void OnDisposedRenderArea(string renderAreaId)
        {
            LoadBalancerClient.DeleteRenderArea(renderAreaId);
        }
    }
}
