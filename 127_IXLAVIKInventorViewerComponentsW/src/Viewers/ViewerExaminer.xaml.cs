namespace IXLAVIK.Inventor.ViewerComponents.Wpf.Viewers
{
using System.Windows;
using IXLAVIK.Inventor.Nodes;

    /// <summary>
    /// An examiner render area (named RenderAreaExaminer) under a toolbar that views the whole scene and opens
    /// the preferences window for this viewer.
    /// </summary>
    public partial class ViewerExaminer
    {
        public ViewerExaminer()
        {
            InitializeComponent();
        }

        public void SetSceneGraph(SoNode newScene)
        {
            RenderAreaExaminer.SetSceneGraph(newScene);
        }

        public SoNode GetSceneGraph()
        {
            return RenderAreaExaminer.GetSceneGraph();
        }

        private void ViewAllClick(object sender, RoutedEventArgs e)
        {
            RenderAreaExaminer.ViewAll();
        }

        private void PreferencesClick(object sender, RoutedEventArgs e)
        {
            PreferencesWindow.Instance.Viewer = RenderAreaExaminer;
            PreferencesWindow.Instance.Show();
        }
    }
}
