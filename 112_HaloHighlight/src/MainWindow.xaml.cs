/*
 * A WPF window shows a model file in an examiner viewer and draws a halo around whatever is
 * selected, using a halo render action installed on the viewer's scene manager. The constructor
 * creates that action, builds the graph (which also sets the selection field), re-renders on each
 * finished selection, then loads and frames the graph. Slider, checkbox and color-button handlers
 * all change settings on that same action instance. The File menu swaps the file node's name and
 * restarts ivtune if it is running.
 */
using Microsoft.Win32;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.ViewerComponents.Wpf.RenderAreas;
using IXLAVIK.Inventor.Helpers;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.ViewerComponents.Wpf.Viewers;
using IXLAVIK.IvTune;
using System.IO;
using System.Windows;
using IXLAVIK.Inventor.Actions;

namespace HaloHighlight {
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window {

        private RenderAreaExaminer m_renderAreaExaminer;
        private SoSelection m_selectionNode;
        private SoFile m_modelFile;
        /// <summary>
        /// The scene manager and every UI handler share this one action, so changing a setting here
        /// changes the next render without installing a new action.
        /// </summary>
        private SoHaloHighlightRenderAction m_haloHighlightAction;

        public MainWindow() {
            InitializeComponent();

            m_renderAreaExaminer =(RenderAreaExaminer) ViewerExaminer.FindName("RenderAreaExaminer");

            m_haloHighlightAction = new SoHaloHighlightRenderAction();
            // Start with a 3-pixel halo and zero smoothing; the sliders can change both later.
            m_haloHighlightAction.SetHaloWidth(3);
            m_haloHighlightAction.SetHaloSmoothFactor(0f);
            m_renderAreaExaminer.Source.GetSceneManager().SetGLRenderAction(m_haloHighlightAction);

            // This must run before the subscription below, because BuildSceneGraph is what assigns
            // m_selectionNode.
            var root = BuildSceneGraph();
            // Refresh the examiner on selection change
            m_selectionNode.FinishSelection += selectionNode => {
                // Forces a redraw so the halo follows the new selection right away.
                m_renderAreaExaminer.Render();
            };

            ViewerExaminer.SetSceneGraph(root);
            // Called after the graph is set, so the camera can fit the model that was just
            // attached.
            m_renderAreaExaminer.ViewAll();
        }
        
        private SoNode BuildSceneGraph() {
            // The root is itself the selection node, so a pick on any part of the model changes
            // the selection. The background is added first so it draws behind the model.
            var root = new SoSelection();
            root.AddChild(new SoGradientBackground());
            m_modelFile = new SoFile();
            // The placeholder in the path is expanded before assignment, so the field holds a
            // concrete path.
            m_modelFile.name.Value = SbFileHelper.ExpandString("$OIVNETHOME/data/models/vehicles/harley.iv");
            root.AddChild(m_modelFile);

            m_selectionNode = root;
            return root;
        }

        private void OpenFileClick(object sender, RoutedEventArgs e) {
            OpenFileDialog openFileDialog = new OpenFileDialog {
                Filter = "Inventor files (*.iv)|*.iv",
                InitialDirectory = Path.Combine(SoPreferences.GetValue("OIVNETHOME"), "data", "models")
            };
            var result = openFileDialog.ShowDialog();
            if (result == true) {
                // Only the existing file node's name changes. The root, selection callback and
                // halo action stay in place for the new model.
                m_modelFile.name.Value = openFileDialog.FileName;
                m_renderAreaExaminer.ViewAll();
                // reset ivtune if it's running
                if (SoIvTune.IsRunning()) {
                    // Stop before starting again, so ivtune is restarted on the current graph.
                    SoIvTune.Stop();
                    runOIVS();
                }
            }
        }
        private void RunOIVSClick(object sender, RoutedEventArgs e) {
            runOIVS();
        }
        private void ExitClick(object sender, RoutedEventArgs e) {
            this.Close();
        }

        private void runOIVS() {
            // The viewer's graph is the selection root built earlier.
            SoIvTune.Start(ViewerExaminer.GetSceneGraph());
        }

        private void haloWidthSlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e) {
            // These null checks let the handler run before the text box or the action exists, as
            // can happen while InitializeComponent loads the XAML.
            if (haloWidthText != null)
                haloWidthText.Text = haloWidthSlider.Value.ToString();
            if (m_haloHighlightAction != null)
                m_haloHighlightAction.SetHaloWidth((int)haloWidthSlider.Value);
        }

        private void haloSmoothSlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e) {
            if (haloSmoothText != null)
                haloSmoothText.Text = haloSmoothSlider.Value.ToString();
            if (m_haloHighlightAction != null)
                m_haloHighlightAction.SetHaloSmoothFactor((float)haloSmoothSlider.Value);
        }

        private void haloAlwaysVisibleCheckBox_Checked(object sender, RoutedEventArgs e) {
            // Both toggle handlers pass IsChecked.Value, which is true here and false in the
            // unchecked handler.
            haloAlwaysVisibleCheckBox.Content = "Always Visible: ON";
            if (m_haloHighlightAction != null)
                m_haloHighlightAction.SetHaloAlwaysVisible(haloAlwaysVisibleCheckBox.IsChecked.Value);
        }

        private void haloAlwaysVisibleCheckBox_Unchecked(object sender, RoutedEventArgs e) {
            haloAlwaysVisibleCheckBox.Content = "Always Visible: OFF";
            if (m_haloHighlightAction != null)
                m_haloHighlightAction.SetHaloAlwaysVisible(haloAlwaysVisibleCheckBox.IsChecked.Value);
        }

        /// <summary>
        /// Colors take red, green and blue parts from 0 to 1; each button sets one fixed color,
        /// here pure red (1, 0, 0).
        /// </summary>
        private void haloColorButtonR_Click(object sender, RoutedEventArgs e) {
            if (m_haloHighlightAction != null)
                m_haloHighlightAction.SetHaloColor(new SbColor(1f, 0f, 0f));
        }
        private void haloColorButtonY_Click(object sender, RoutedEventArgs e) {
            if (m_haloHighlightAction != null)
                m_haloHighlightAction.SetHaloColor(new SbColor(1f, 1f, 0f));
        }
        private void haloColorButtonG_Click(object sender, RoutedEventArgs e) {
            if (m_haloHighlightAction != null)
                m_haloHighlightAction.SetHaloColor(new SbColor(0f, 1f, 0f));
        }
        private void haloColorButtonC_Click(object sender, RoutedEventArgs e) {
            if (m_haloHighlightAction != null)
                m_haloHighlightAction.SetHaloColor(new SbColor(0f, 1f, 1f));
        }
        private void haloColorButtonB_Click(object sender, RoutedEventArgs e) {
            if (m_haloHighlightAction != null)
                m_haloHighlightAction.SetHaloColor(new SbColor(0f, 0f, 1f));
        }
        private void haloColorButtonM_Click(object sender, RoutedEventArgs e) {
            if (m_haloHighlightAction != null)
                m_haloHighlightAction.SetHaloColor(new SbColor(1f, 0f, 1f));
        }
        /// <summary>
        /// All three parts at 1 give white.
        /// </summary>
        private void haloColorButtonW_Click(object sender, RoutedEventArgs e) {
            if (m_haloHighlightAction != null)
                m_haloHighlightAction.SetHaloColor(new SbColor(1f, 1f, 1f));
        }
    }
}
