/*
 * Shows a red model under a physically based light model in a WPF orbit render area, and lets
 * three sliders edit its material live. The constructor builds the scene graph first, which
 * creates the shared material field. It then sets up the render area and viewing cube, and last
 * sets the slider values. Each slider handler writes its value to a label and to that material, so
 * the material must exist before any handler runs.
 */
namespace PhysicalMaterial
{
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Helpers;
    using IXLAVIK.Inventor.Nodes;
    using IXLAVIK.Inventor.ViewerComponents.Nodes;
    using IXLAVIK.Inventor.ViewerComponents.Wpf.RenderAreas;
    using System.Windows;
    using System.Windows.Controls;

    public partial class MainWindow : Window
    {
        /// <summary>
        /// Created by BuildSceneGraph and written by all three slider handlers; it is null until
        /// BuildSceneGraph has run.
        /// </summary>
        private SoPhysicalMaterial m_material;

        public MainWindow()
        {
            InitializeComponent();

            // Build the scene graph
            var sceneRoot = this.BuildSceneGraph();

            // Setup the render area
            this.RenderAreaOrbiter.SetClearColor(new SbColorRGBA(1.0f, 1.0f, 1.0f, 1.0f));
            this.RenderAreaOrbiter.SetAntialiasingMode(SoSceneManager.AntialiasingModes.FSAA);
            this.RenderAreaOrbiter.SetAntialiasingQuality(1.0f);

            // Set viewing cube face images
            this.RenderAreaOrbiter.SceneInteractor.ViewingCube.facePosX.Value = SbFileHelper.ExpandString("$OIVNETHOME/examples/data/Inventor/ViewingCube/Faces/xyz/xpos.png");
            this.RenderAreaOrbiter.SceneInteractor.ViewingCube.faceNegX.Value = SbFileHelper.ExpandString("$OIVNETHOME/examples/data/Inventor/ViewingCube/Faces/xyz/xneg.png");
            this.RenderAreaOrbiter.SceneInteractor.ViewingCube.facePosY.Value = SbFileHelper.ExpandString("$OIVNETHOME/examples/data/Inventor/ViewingCube/Faces/xyz/ypos.png");
            this.RenderAreaOrbiter.SceneInteractor.ViewingCube.faceNegY.Value = SbFileHelper.ExpandString("$OIVNETHOME/examples/data/Inventor/ViewingCube/Faces/xyz/yneg.png");
            this.RenderAreaOrbiter.SceneInteractor.ViewingCube.facePosZ.Value = SbFileHelper.ExpandString("$OIVNETHOME/examples/data/Inventor/ViewingCube/Faces/xyz/zpos.png");
            this.RenderAreaOrbiter.SceneInteractor.ViewingCube.faceNegZ.Value = SbFileHelper.ExpandString("$OIVNETHOME/examples/data/Inventor/ViewingCube/Faces/xyz/zneg.png");
            this.RenderAreaOrbiter.SceneInteractor.ViewingCube.edgeSize.Value = 0.5f;
            this.RenderAreaOrbiter.SceneInteractor.ViewingCube.edgeStyle.Value = SoViewingCube.EdgeStyles.CORNER;

            // Initialize UI values
            this.specularSlider.Value = 1.0;
            this.roughnessSlider.Value = 0.5;
            this.metallicSlider.Value = 0.0;

            // ViewAll fits the camera to the current scene graph, so the graph has to be set
            // before it is called.
            this.RenderAreaOrbiter.SetSceneGraph(sceneRoot);
            this.RenderAreaOrbiter.ViewAll();
        }

        private SoNode BuildSceneGraph()
        {
            // Create the scene root
            var sceneRoot = new SoSeparator();

            // Setup shading model
            var lightmodel = new SoLightModel();
            // The override keeps a light model inside the loaded file from replacing the
            // physically based model.
            lightmodel.SetOverride(true);
            lightmodel.model.Value = SoLightModel.Models.PHYSICALLY_BASED;
            sceneRoot.AddChild(lightmodel);

            // Create material node
            m_material = new SoPhysicalMaterial();
            m_material.baseColor.Value = new SbColorRGBA(1.0f, 0.0f, 0.0f, 1.0f);
            m_material.specular.Value = 1.0f;
            m_material.roughness.Value = 0.5f;
            // A separator applies its children in order, so the light model and material come
            // before the file node to affect its geometry.
            sceneRoot.AddChild(m_material);

            // Create geometry
            var fileNode = new SoFile();
            fileNode.name.Value = SbFileHelper.ExpandString("$OIVNETHOME/examples/data/Inventor/models/StanfordBunny.ivz");
            sceneRoot.AddChild(fileNode);

            return sceneRoot;
        }

        /// <summary>
        /// The null check covers the handler running before the named label has been assigned; the
        /// slider's double is narrowed to float for the material field.
        /// </summary>
        private void SpecularSlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // update specular value label
            if (this.specularText != null)
                this.specularText.Text = this.specularSlider.Value.ToString();

            // update material specular
            m_material.specular.Value = (float)this.specularSlider.Value;
        }

        private void RoughnessSlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // update roughness value label
            if (this.roughnessText != null)
                this.roughnessText.Text = this.roughnessSlider.Value.ToString();

            // update material roughness
            m_material.roughness.Value = (float)this.roughnessSlider.Value;
        }

        /// <summary>
        /// BuildSceneGraph never sets metallic, so this handler is the only code here that writes
        /// it.
        /// </summary>
        private void MetallicSlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // update metallic value label
            if (this.metallicText != null)
                this.metallicText.Text = this.metallicSlider.Value.ToString();

            // update material metallic
            m_material.metallic.Value = (float)this.metallicSlider.Value;
        }
    }
}
