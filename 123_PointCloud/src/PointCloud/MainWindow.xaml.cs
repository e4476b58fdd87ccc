/*
 * Displays a PointCloudScene in a WPF window and links the window's controls to that scene. The
 * constructor hands the scene's root to the render area and sets the clear colour, antialiasing
 * and a fixed camera. It gives the scene a starting point size and sets the slider, text box and
 * both check boxes to matching values. After that, each control handler writes one setting into
 * the scene: point size, size varying or colour varying.
 */
using System.Windows;
using System.Windows.Controls;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.ViewerComponents.Wpf.RenderAreas;

namespace PointCloud
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow
    {
        PointCloudScene m_scene;
        /// <summary>
        /// Creates the scene on first access, so the constructor and every handler work on the same
        /// instance.
        /// </summary>
        PointCloudScene Scene
        {
            get
            {
                if (m_scene == null)
                {
                    m_scene = new PointCloudScene();
                }
                return m_scene;
            }
        }

        public MainWindow()
        {
            InitializeComponent();
            RenderAreaOrbiter.SetClearColor(new SbColorRGBA(0.92f, 0.92f, 0.92f, 1.0f));
            RenderAreaOrbiter.SetAntialiasingMode(SoSceneManager.AntialiasingModes.NO_ANTIALIASING);
            RenderAreaOrbiter.SetAntialiasingQuality(1.0f);
            // The scene graph has to be attached before ViewAll, because ViewAll frames whatever
            // graph the render area holds. The camera position, orientation and focal distance set
            // further down then replace the values ViewAll chose.
            RenderAreaOrbiter.SetSceneGraph(Scene.Root);
            RenderAreaOrbiter.ViewAll();
            // One value feeds both the scene and the two controls, so the slider and its label
            // start out matching what is drawn.
            float pointSize = 2.0f;
            Scene.PoinSize = pointSize;
            pointSizeSlider.Value = pointSize;
            pointSizeText.Text = pointSize.ToString();
            sizeVaryng.IsChecked = true;
            colorVarying.IsChecked = true;

            // The camera comes from the render area's interactor, so changing its fields moves the
            // view that is already on screen.
            var camera = RenderAreaOrbiter.SceneInteractor.Camera;
            camera.position.Value = new SbVec3f(5004.26f, -895.473f, -3690.13f);
            camera.orientation.Value = new SbRotation(new SbVec3f(0.0571383f, -0.994446f, -0.0883862f), 4.28429f);
            camera.focalDistance.Value = 5000;
        }

        void RunOIVSClick(object sender, RoutedEventArgs e)
        {
            RunOIVS();
        }

        void ExitClick(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void RunOIVS()
        {
            // Starts the SoIvTune tool on whatever graph the render area holds now, which is the
            // scene's Root.
            IXLAVIK.IvTune.SoIvTune.Start(RenderAreaOrbiter.GetSceneGraph());
        }

        private void SizeVarying_Checked(object sender, RoutedEventArgs e)
        {
            Scene.PointSizeVarying = true;
        }

        private void SizeVarying_Unchecked(object sender, RoutedEventArgs e)
        {
            Scene.PointSizeVarying = false;
        }

        private void ColorVarying_Checked(object sender, RoutedEventArgs e)
        {
            Scene.ColorVarying = true;
        }

        private void ColorVarying_Unchecked(object sender, RoutedEventArgs e)
        {
            Scene.ColorVarying = false;
        }

        private void PointSizeSlider_ValueChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<double> e)
        {
            // The slider reports a double, but the scene stores a float point size, so the value
            // is cast. The text shows the same float so it matches what the scene received.
            Scene.PoinSize = (float)pointSizeSlider.Value;
            // The slider's ValueChanged can fire before pointSizeText has been assigned, and this
            // check skips the label update in that case.
            if (pointSizeText != null)
            {
                pointSizeText.Text = ((float)pointSizeSlider.Value).ToString();
            }
        }
    }
}
