/*
 * Hosts an examiner viewer in the form's panel and exposes it so callers can set the scene.
 */
using System.Windows.Forms;

using IXLAVIK.Inventor.Win.Viewers;

namespace FloodFillSegmentation
{
    public partial class ViewerForm : Form
    {
        public SoWinExaminerViewer Viewer { get; private set; }

        public ViewerForm()
        {
            InitializeComponent();

            // Must follow InitializeComponent, which creates viewerPanel.
            Viewer = new SoWinExaminerViewer(viewerPanel);
        }
    }
}
