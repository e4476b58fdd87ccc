using System.Windows.Forms;
using IXLAVIK.Inventor.Win.Viewers;

namespace VolRend
{
    /// <summary>
    /// The examiner viewer showing VolRendGraph's root.
    /// </summary>
    public class ViewerControl : UserControl
    {
        private static ViewerControl _Instance;

        public static ViewerControl Instance
        {
            get
            {
                if (_Instance == null)
                    _Instance = new ViewerControl();
                return _Instance;
            }
        }

        public SoWinExaminerViewer Viewer { get; private set; }

        private ViewerControl()
        {
            Dock = DockStyle.Fill;
            Viewer = new SoWinExaminerViewer(this);
            Viewer.SetSceneGraph(VolRendGraph.Instance.Root);
            // A new volume is framed once it is loaded.
            VolRendGraph.Instance.FileChanged += (sender, e) => Viewer.ViewAll();
        }
    }
}
