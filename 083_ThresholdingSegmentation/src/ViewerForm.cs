/*
 * Hosts the examiner viewer in the panel that InitializeComponent creates, so the viewer is built
 * after that call.
 */
using System.Windows.Forms;
using IXLAVIK.Inventor.Win.Viewers;

namespace ThresholdingSegmentation
{
    public partial class ViewerForm : Form
    {
        public SoWinExaminerViewer Viewer { get; private set; }

        public ViewerForm()
        {
            InitializeComponent();
            this.Viewer = new SoWinExaminerViewer(this.viewerPanel);
        }
    }
}
