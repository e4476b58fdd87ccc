using System;
using System.ComponentModel;
using System.Windows.Forms;
using AdvancedControls;
using ImageVizCommon;

namespace StandardWorkflow
{
    /// <summary>
    /// Form to display and manage the threshold of the StandardWorkflow pipeline; the later stages
    /// follow it through their connections.
    /// </summary>
    public class EngineControl : Form
    {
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.thresholdLevelSlider = new AdvancedControls.Vec2Slider();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.thresholdLevelSlider);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(292, 102);
            this.groupBox1.Text = "Threshold level";
            // 
            // thresholdLevelSlider
            // 
            this.thresholdLevelSlider.ContentType = AdvancedControls.Mask.MinMax;
            this.thresholdLevelSlider.Dock = System.Windows.Forms.DockStyle.Fill;
            this.thresholdLevelSlider.Maximum = 255F;
            this.thresholdLevelSlider.Minimum = 0F;
            this.thresholdLevelSlider.Name = "thresholdLevelSlider";
            this.thresholdLevelSlider.XComponentTitle = " min";
            this.thresholdLevelSlider.YComponentTitle = "max";
            // 
            // EngineControl
            // 
            this.ClientSize = new System.Drawing.Size(292, 110);
            this.Controls.Add(this.groupBox1);
            this.Name = "EngineControl";
            this.Text = "ImageViz Engine Control";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EngineControlFormClosed);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private IContainer components;
        private GroupBox groupBox1;
        internal Vec2Slider thresholdLevelSlider;

        public EngineControl()
        {
            InitializeComponent();
            // The slider starts at the level the thresholding engine holds, so Program.ThresholdProcess
            // must exist before this form is built.
            thresholdLevelSlider.XValue = Program.ThresholdProcess.thresholdLevel.Value[0];
            thresholdLevelSlider.YValue = Program.ThresholdProcess.thresholdLevel.Value[1];
            thresholdLevelSlider.ValueChanged += new System.EventHandler(this.thresholdLevelSlider_ValueChanged);
        }

        private void EngineControlFormClosed(object sender, FormClosedEventArgs e)
        {
            // The viewer is the form given to Application.Run, so closing this window ends the
            // application as well.
            ImageVizDemoViewer.Instance.Close();
        }

        private void thresholdLevelSlider_ValueChanged(object sender, EventArgs e)
        {
            // X is the lower and Y the upper bound; every later stage is connected to the
            // threshold output and follows.
            Program.ThresholdProcess.thresholdLevel.SetValue(thresholdLevelSlider.XValue,
                                                             thresholdLevelSlider.YValue);
        }
    }
}
