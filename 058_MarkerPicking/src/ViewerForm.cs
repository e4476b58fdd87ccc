/*
 * A window that hosts the 3D viewer in a panel that fills its client area. Program sets the
 * viewer's scene and shows the window.
 */
using IXLAVIK.Inventor.Win.Viewers;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IXLAVIK.Inventor.Nodes;

namespace MarkerPicking
{
    public class ViewerForm : Form
    {
        public SoWinExaminerViewer Viewer { get; private set; }

        public ViewerForm()
        {
            InitializeComponent();
            // The viewer must be created after InitializeComponent, because it is built on the
            // panel that InitializeComponent makes.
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
            viewerPanel.Location = new Point(0, 0);
            viewerPanel.Name = "viewerPanel";
            viewerPanel.Size = new Size(534, 512);
            viewerPanel.TabIndex = 0;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(534, 512);
            Controls.Add(viewerPanel);
            Name = "ViewerForm";
            Text = "ImageViz - Marker picking example";
            ResumeLayout(false);
        }
    }
}
