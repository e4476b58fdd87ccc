using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IXLAVIK.Inventor.Win.Viewers;

namespace Registration
{
    public class ViewerForm : Form
    {
        public SoWinExaminerViewer Viewer { get; private set; }

        public ViewerForm()
        {
            InitializeComponent();
            // The viewer renders into viewerPanel, so it is created after InitializeComponent.
            Viewer = new SoWinExaminerViewer(viewerPanel);
        }

        private IContainer components;
        private Panel viewerPanel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            viewerPanel = new Panel();
            SuspendLayout();
            viewerPanel.Dock = DockStyle.Fill;
            viewerPanel.Name = "viewerPanel";
            viewerPanel.Size = new Size(800, 600);
            ClientSize = new Size(800, 600);
            Controls.Add(viewerPanel);
            Name = "ViewerForm";
            Text = "ImageViz - Registration example";
            ResumeLayout(false);
        }
    }
}
