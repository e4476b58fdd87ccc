/*
 * Hosts the render area for the overlay panel scene: once the window has loaded, the root node
 * built by SceneOverlayPanels is attached to RenderAreaOrbiter. The render area draws through a
 * halo highlight render action, and each finished selection triggers a redraw.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Manips;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.ViewerComponents.Wpf.RenderAreas;

namespace OverlayPanels
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            // Scene setup waits for Loaded, so it runs after InitializeComponent has created
            // RenderAreaOrbiter.
            Loaded += (sender, args) =>
               {
                   CreateScene();
               };

            Width = 1600;
            Height = 900;
        }

        /// <summary>
        /// Enables classic render areas to create scene and setting camera.
        /// </summary>
        protected void CreateScene()
        {
            SceneOverlayPanels sceneManager = new SceneOverlayPanels();
            SoSelection rootNode = sceneManager.GetSceneGraph();

            this.RenderAreaOrbiter.SetSceneGraph(rootNode);
            this.RenderAreaOrbiter.SetAntialiasingMode(SoSceneManager.AntialiasingModes.NO_ANTIALIASING);
            this.RenderAreaOrbiter.SetAntialiasingQuality(1.0f);
            // Selected shapes are drawn through this halo action, which SetHaloAlwaysVisible(true)
            // configures before the render area receives it.
            SoHaloHighlightRenderAction haloAction = new SoHaloHighlightRenderAction();
            haloAction.SetHaloAlwaysVisible(true);
            this.RenderAreaOrbiter.SetGLRenderAction(haloAction);
            this.RenderAreaOrbiter.ViewAll(SbViewportRegion.Default);

            // Redraws the view whenever the root selection node finishes a selection, so the
            // changed highlight appears.
            rootNode.FinishSelection += (selectionNode) =>
               {
                   this.RenderAreaOrbiter.Render();
               };
        }
    }
}
