using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IXLAVIK.Inventor.Win.Viewers;

namespace IterativeMorphoLut2D
{
    /// <summary>
    /// The settings the operation list offers; Program.OperationTypeValueChanged shows the layers of each.
    /// </summary>
    internal static class IterativMorphoLutHandler
    {
        internal enum MorphoSettings
        {
            Combined,
            Erosion,
            Dilation
        }
    }

    public class ViewerForm : Form
    {
        public SoWinExaminerViewer Viewer { get; private set; }

        public ViewerForm()
        {
            InitializeComponent();
            // The viewer renders into viewerPanel, so it is created after InitializeComponent.
            Viewer = new SoWinExaminerViewer(viewerPanel);
            foreach (var setting in Enum.GetValues(typeof(IterativMorphoLutHandler.MorphoSettings)))
                operationType.Items.Add(setting);
            // Combined is what Program shows first.
            operationType.SelectedIndex = 0;
            operationType.SelectedIndexChanged += OperationTypeSelectedIndexChanged;
        }

        private IContainer components;
        private Panel viewerPanel;
        internal ComboBox operationType;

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
            operationType = new ComboBox();
            SuspendLayout();
            viewerPanel.Dock = DockStyle.Fill;
            viewerPanel.Name = "viewerPanel";
            operationType.Dock = DockStyle.Top;
            operationType.DropDownStyle = ComboBoxStyle.DropDownList;
            operationType.Name = "operationType";
            ClientSize = new Size(534, 512);
            Controls.Add(viewerPanel);
            Controls.Add(operationType);
            Name = "ViewerForm";
            Text = "ImageViz - Iterative morphological LUT example";
            ResumeLayout(false);
        }

        private void OperationTypeSelectedIndexChanged(object sender, EventArgs e)
        {
            Program.OperationTypeValueChanged((int)operationType.SelectedItem);
        }
    }
}
