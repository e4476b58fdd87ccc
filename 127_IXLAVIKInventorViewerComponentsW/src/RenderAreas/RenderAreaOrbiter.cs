namespace IXLAVIK.Inventor.ViewerComponents.Wpf.RenderAreas
{
using System.Windows;
using IXLAVIK.Inventor.ViewerComponents.Nodes;


    /// <summary>
    /// Class RenderAreaOrbiter
    /// Control for Orbiter viewer
    /// </summary>
	public class RenderAreaOrbiter : RenderAreaInteractive
    {
        /// ***********************************************************************************************
        /// <summary>
        /// Get and set Scene Interactor
        /// </summary>
        /// ***********************************************************************************************
        public new SceneOrbiter? SceneInteractor
        {
            get => base.SceneInteractor as SceneOrbiter;
            protected set => base.SceneInteractor = value;

        }


        /// <summary>
        /// Constructor
        /// </summary>
        public RenderAreaOrbiter() : base(false)
        {
            // The base(false) constructor skips the default interactor, so the orbiter is assigned
            // before BuildSceneGraph adds the application group under it. The scene manager is
            // reached only on Loaded, once Source is set.
            SceneInteractor = new SceneOrbiter();

            // Disable auto interactive mode on scene manager 
            Loaded += (_, _) => Source!.GetSceneManager().SetAutoInteractiveMode(false);

            // Build/Append the scene graph in the viewer
            BuildSceneGraph();
        }
    }
}
