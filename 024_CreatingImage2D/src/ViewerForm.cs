/*
 * Hosts the examiner viewer in a panel that fills the window, so Main can give it a scene through
 * the Viewer property.
 */
using System.Drawing;
using System.Windows.Forms;

using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Win.Viewers;

namespace CreatingImage2D
{
    public class ViewerForm : Form
    {
        private System.ComponentModel.IContainer components;
        private Panel viewerPanel;
        public SoWinExaminerViewer Viewer { get; private set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            viewerPanel = new Panel();
            SuspendLayout();
            //
            // viewerPanel
            // 
            viewerPanel.Dock = DockStyle.Fill;
            viewerPanel.Location = new Point(0, 0);
            viewerPanel.Name = "viewerPanel";
            viewerPanel.Size = new Size(534, 512);
            viewerPanel.TabIndex = 0;
            //
            // ViewerForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(534, 512);
            Controls.Add(viewerPanel);
            Name = "ViewerForm";
            Text = "ImageViz - Creating a 2D data example";
            ResumeLayout(false);
        }

        public ViewerForm()
            : base()
        {
            InitializeComponent();
            // Comes after InitializeComponent, because that call creates the panel the viewer is
            // placed in.
            Viewer = new SoWinExaminerViewer(viewerPanel);
        }
    }
}
