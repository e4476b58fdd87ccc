/*
 * Hosts an examiner viewer on the form's docked panel, which exists only after InitializeComponent
 * runs first.
 */
using IXLAVIK.Inventor.Win.Viewers;
using System.Windows.Forms;

namespace CreatingImage3D
{
    public partial class ViewerForm : Form
    {
        public SoWinExaminerViewer Viewer
        {
            get;
            private set;
        }

        public ViewerForm()
        {
            this.InitializeComponent();
            this.Viewer = new SoWinExaminerViewer(this.viewerPanel);
        }
    }
}
