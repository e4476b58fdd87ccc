using Microsoft.Win32;
using System.Windows;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.ViewerComponents.Wpf.RenderAreas;
using IXLAVIK.IvTune;
using System.IO;

namespace HiddenLine
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow
    {
        private RenderAreaExaminer m_renderAreaExaminer;
        private SoFile m_modelFile;

        public MainWindow()
        {
            InitializeComponent();

            // We can keep this variable for changing ViewAll when the model file changes.
            m_renderAreaExaminer = (RenderAreaExaminer)ViewerExaminer.FindName("RenderAreaExaminer");

            // ViewAll needs the scene graph set first to compute bounds.
            ViewerExaminer.SetSceneGraph(BuildSceneGraph());

            m_renderAreaExaminer.ViewAll();
        }

        private SoNode BuildSceneGraph()
        {
            // Order matters: the depth-only pass must be traversed before the line pass so hidden
            // edges fail the depth test.
            var root = new SoSeparator();

            root.AddChild(new SoGradientBackground());

            // Background
            var backgroundSeparator = new SoSeparator();
            root.AddChild(backgroundSeparator);

            // Turn off the color writes, so only depth values are written.
            // This means it won't be visible on the screen.
            var colorMask = new SoColorMask();
            colorMask.red.Value = colorMask.green.Value = colorMask.blue.Value = colorMask.alpha.Value = false;
            backgroundSeparator.AddChild(colorMask);

            m_modelFile = new SoFile { name = { Value = @"$OIVNETHOME/examples/source/Inventor/HiddenLine/HiddenLine_model.iv" } };
            backgroundSeparator.AddChild(m_modelFile);

            // Hidden lines
            var hiddenLineSeparator = new SoSeparator();
            root.AddChild(hiddenLineSeparator);

            // Base color ignores lighting, so lines keep a flat color regardless of face
            // orientation.
            var lightModel = new SoLightModel { model = { Value = SoLightModel.Models.BASE_COLOR } };
            hiddenLineSeparator.AddChild(lightModel);

            var drawStyle = new SoDrawStyle { style = { Value = SoDrawStyle.Styles.LINES } };
            hiddenLineSeparator.AddChild(drawStyle);

            // The offset pushes the line pass slightly toward the viewer so edges on visible faces
            // pass the depth test against the depth-only pass instead of fighting it.
            hiddenLineSeparator.AddChild(new SoDepthOffset());
            // The same SoFile node is shared by both passes, so changing its name reloads the
            // model for depth and lines together.
            hiddenLineSeparator.AddChild(m_modelFile);

            return root;
        }

        private void OpenFileClick(object sender, RoutedEventArgs e)
        {
            var fileDialog = new OpenFileDialog
            {
                Filter = "Inventor files (*.iv)|*.iv",
                InitialDirectory = Path.Combine(IXLAVIK.Inventor.SoPreferences.GetValue("OIVNETHOME"),
                    "data", "models")
            };
            if (fileDialog.ShowDialog() == true)
            {
                // Setting the name reloads the shared file node; ViewAll afterwards re-centres the
                // camera on the new bounds.
                m_modelFile.name.Value = fileDialog.FileName;

                m_renderAreaExaminer.ViewAll();

                // If it is running, restart Inventor Tuner with the new model.
                if (SoIvTune.IsRunning())
                {
                    // The tuner is stopped and started again so it picks up the scene graph
                    // holding the new model.
                    SoIvTune.Stop();
                    runOIVS();
                }
            }
        }

        private void RunOIVSClick(object sender, RoutedEventArgs e)
        {
            runOIVS();
        }

        private void ExitClick(object sender, RoutedEventArgs e)
        {
            // Close the window
            Close();
        }

        private void runOIVS()
        {
            // Starting Inventor Tuner with the loaded model
            SoIvTune.Start(ViewerExaminer.GetSceneGraph());
        }
    }
}
