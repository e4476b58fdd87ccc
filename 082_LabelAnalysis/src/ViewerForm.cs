/*
 * Places an examiner viewer inside the docked panel that InitializeComponent creates, so
 * InitializeComponent must run first.
 */
using System.Windows.Forms;

using IXLAVIK.Inventor.Win.Viewers;

namespace LabelAnalysis
{
    public partial class ViewerForm : Form
    {
        public ViewerForm()
        {
            InitializeComponent();
            Viewer = new SoWinExaminerViewer(viewerPanel);
        }

        public SoWinExaminerViewer Viewer { get; private set; }
    }
}
