/*
 * A form whose panel fills the window and holds an examiner viewer that callers reach through
 * Viewer.
 */
using System.Windows.Forms;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Win.Viewers;

namespace CustomAttribute
{
    public partial class ViewerForm : Form
    {
        public ViewerForm()
        {
            InitializeComponent();
            // The viewer is created after InitializeComponent, which is what creates viewerPanel.
            Viewer = new SoWinExaminerViewer(viewerPanel);
        }

        public SoWinExaminerViewer Viewer { get; private set; }
    }
}
