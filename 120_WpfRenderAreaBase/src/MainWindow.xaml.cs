using System.Windows;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor;

namespace WpfRenderAreaBase
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : System.Windows.Window
    {
        public MainWindow()
        {
            InitializeComponent();

            // The scene is built on Loaded rather than in the constructor, so the render area
            // belongs to a loaded window.
            Loaded += (sender, args) =>
            {
                CreateScene();
            };
        }

        protected void CreateScene()
        {
            // Create the scene and add a camera and a light.
            SoSeparator root = new SoSeparator();

            // Add a camera.
            SoPerspectiveCamera camera = new SoPerspectiveCamera();
            // Children are traversed in order, so the camera, light and material must come before
            // the cone they affect.
            root.AddChild(camera);

            root.AddChild(new SoDirectionalLight());

            // Set a material.
            SoMaterial myMaterial = new SoMaterial();
            // Red, as RGB components from 0 to 1.
            myMaterial.diffuseColor.SetValue(1.0f, 0.0f, 0.0f);
            root.AddChild(myMaterial);

            // Add a simple object to draw.
            root.AddChild(new SoCone());

            // Finish constructing the scene.
            RenderArea.SetSceneGraph(root);

            // Set proper position of the camera.
            camera.ViewAll(root, SbViewportRegion.Default);
        }
    }
}
