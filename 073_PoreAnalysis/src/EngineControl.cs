/*
 * Tabbed parameter window that lets the user edit the bilateral filter and the two threshold
 * engines that Program builds, by writing each control's value straight into the matching engine
 * field. The engines are reached through Program's static fields, so the form must be constructed
 * only after Main has assigned them, above all BilateralFilter, which the constructor reads. The
 * slider defaults set in InitializeComponent mirror the threshold ranges Main assigns. Each
 * ValueChanged handler is subscribed after its initial value is set, so building the form pushes
 * nothing to the engines. Closing this form also closes the shared demo viewer.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using AdvancedControls;
using ImageVizCommon;
using IXLAVIK.ImageViz.Engines;
using IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising;

namespace PoreAnalysis
{
    /// <summary>
    /// Form to display and manage parameters of image viz engines in the PoreSegmentation sample.
    /// </summary>
    public class EngineControl : Form
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Forms Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.bilteralFilterProcessing = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.bilateralComputeMode = new AdvancedControls.EnumComboBox();
            this.similarityValueSlider = new AdvancedControls.RealSlider();
            this.thresholdingProcessing = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.thresholdHighLevelSlider = new AdvancedControls.Vec2Slider();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.thresholdLowLevelSlider = new AdvancedControls.Vec2Slider();
            this.engineControlTab = new System.Windows.Forms.TabControl();
            this.bilteralFilterProcessing.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.thresholdingProcessing.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.engineControlTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // bilteralFilterProcessing
            // 
            this.bilteralFilterProcessing.Controls.Add(this.tableLayoutPanel2);
            this.bilteralFilterProcessing.Location = new System.Drawing.Point(4, 22);
            this.bilteralFilterProcessing.Name = "bilteralFilterProcessing";
            this.bilteralFilterProcessing.Padding = new System.Windows.Forms.Padding(3);
            this.bilteralFilterProcessing.Size = new System.Drawing.Size(284, 324);
            this.bilteralFilterProcessing.TabIndex = 1;
            this.bilteralFilterProcessing.Text = "Bilateral Filtering";
            this.bilteralFilterProcessing.ToolTipText = "Separate Objects Processing";
            this.bilteralFilterProcessing.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.bilateralComputeMode, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.similarityValueSlider, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(278, 318);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // bilateralComputeMode
            // 
            this.bilateralComputeMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bilateralComputeMode.Label = "compute mode";
            this.bilateralComputeMode.Location = new System.Drawing.Point(3, 3);
            this.bilateralComputeMode.Name = "bilateralComputeMode";
            this.bilateralComputeMode.Size = new System.Drawing.Size(272, 29);
            this.bilateralComputeMode.TabIndex = 4;
            // 
            // similarityValueSlider
            // 
            this.similarityValueSlider.ContentType = AdvancedControls.Mask.Decimal;
            this.similarityValueSlider.Dock = System.Windows.Forms.DockStyle.Fill;
            this.similarityValueSlider.FixedTitleWidth = false;
            this.similarityValueSlider.Location = new System.Drawing.Point(3, 38);
            this.similarityValueSlider.Maximum = 255F;
            this.similarityValueSlider.Minimum = 0F;
            this.similarityValueSlider.MinimumSize = new System.Drawing.Size(250, 30);
            this.similarityValueSlider.Name = "similarityValueSlider";
            this.similarityValueSlider.Precision = 3;
            this.similarityValueSlider.Size = new System.Drawing.Size(272, 30);
            this.similarityValueSlider.SliderTitle = "similarity value";
            this.similarityValueSlider.TabIndex = 3;
            this.similarityValueSlider.TitleWidth = 85.96238F;
            this.similarityValueSlider.Tracking = false;
            this.similarityValueSlider.TrackingVisibility = false;
            this.similarityValueSlider.Value = 20F;
            this.similarityValueSlider.ValueChanged += new System.EventHandler(this.similarityValueSlider_ValueChanged);
            // 
            // thresholdingProcessing
            // 
            this.thresholdingProcessing.Controls.Add(this.tableLayoutPanel1);
            this.thresholdingProcessing.Location = new System.Drawing.Point(4, 22);
            this.thresholdingProcessing.Name = "thresholdingProcessing";
            this.thresholdingProcessing.Padding = new System.Windows.Forms.Padding(3);
            this.thresholdingProcessing.Size = new System.Drawing.Size(284, 324);
            this.thresholdingProcessing.TabIndex = 0;
            this.thresholdingProcessing.Text = "Thresholding";
            this.thresholdingProcessing.ToolTipText = "Thresholding Processing";
            this.thresholdingProcessing.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 108F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 108F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 13F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(278, 318);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.thresholdHighLevelSlider);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 111);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(272, 102);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Threshold level (high level markers)";
            // 
            // thresholdHighLevelSlider
            // 
            this.thresholdHighLevelSlider.ContentType = AdvancedControls.Mask.MinMax;
            this.thresholdHighLevelSlider.Dock = System.Windows.Forms.DockStyle.Fill;
            this.thresholdHighLevelSlider.Location = new System.Drawing.Point(3, 16);
            this.thresholdHighLevelSlider.Maximum = 255F;
            this.thresholdHighLevelSlider.Minimum = 0F;
            this.thresholdHighLevelSlider.Name = "thresholdHighLevelSlider";
            this.thresholdHighLevelSlider.Size = new System.Drawing.Size(266, 83);
            this.thresholdHighLevelSlider.TabIndex = 1;
            this.thresholdHighLevelSlider.XComponentTitle = " min";
            this.thresholdHighLevelSlider.XValue = 90F;
            this.thresholdHighLevelSlider.YComponentTitle = "max";
            this.thresholdHighLevelSlider.YValue = 255F;
            this.thresholdHighLevelSlider.ValueChanged += new System.EventHandler(this.thresholdHighLevelSlider_ValueChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.thresholdLowLevelSlider);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(272, 102);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Threshold level (low level markers)";
            // 
            // thresholdLowLevelSlider
            // 
            this.thresholdLowLevelSlider.ContentType = AdvancedControls.Mask.MinMax;
            this.thresholdLowLevelSlider.Dock = System.Windows.Forms.DockStyle.Fill;
            this.thresholdLowLevelSlider.Location = new System.Drawing.Point(3, 16);
            this.thresholdLowLevelSlider.Maximum = 255F;
            this.thresholdLowLevelSlider.Minimum = 0F;
            this.thresholdLowLevelSlider.Name = "thresholdLowLevelSlider";
            this.thresholdLowLevelSlider.Size = new System.Drawing.Size(266, 83);
            this.thresholdLowLevelSlider.TabIndex = 1;
            this.thresholdLowLevelSlider.XComponentTitle = " min";
            this.thresholdLowLevelSlider.XValue = 0F;
            this.thresholdLowLevelSlider.YComponentTitle = "max";
            this.thresholdLowLevelSlider.YValue = 40F;
            this.thresholdLowLevelSlider.ValueChanged += new System.EventHandler(this.thresholdLowLevelSlider_ValueChanged);
            // 
            // engineControlTab
            // 
            this.engineControlTab.Controls.Add(this.bilteralFilterProcessing);
            this.engineControlTab.Controls.Add(this.thresholdingProcessing);
            this.engineControlTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.engineControlTab.Location = new System.Drawing.Point(0, 0);
            this.engineControlTab.Multiline = true;
            this.engineControlTab.Name = "engineControlTab";
            this.engineControlTab.SelectedIndex = 0;
            this.engineControlTab.Size = new System.Drawing.Size(292, 350);
            this.engineControlTab.TabIndex = 0;
            // 
            // EngineControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 350);
            this.Controls.Add(this.engineControlTab);
            this.Name = "EngineControl";
            this.Text = "ImageViz Engine Control";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EngineControlFormClosed);
            this.bilteralFilterProcessing.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.thresholdingProcessing.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.engineControlTab.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private IContainer components;
        private TabPage bilteralFilterProcessing;
        private TableLayoutPanel tableLayoutPanel2;
        private TabPage thresholdingProcessing;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox groupBox1;
        private Vec2Slider thresholdLowLevelSlider;
        private TabControl engineControlTab;
        private GroupBox groupBox2;
        private Vec2Slider thresholdHighLevelSlider;
        private RealSlider similarityValueSlider;
        internal EnumComboBox bilateralComputeMode;
        #region constructor/destructor

        /// <summary>
        /// Constructor
        /// </summary>
        public EngineControl()
        {
            InitializeComponent();
            // Binds the combo box to the filter engine's computeMode field through
            // EnumComboBoxController; Program.BilateralFilter must already be assigned here or
            // this dereference throws a NullReferenceException.
            new EnumComboBoxController<SoImageVizEngine.ComputeModes>(bilateralComputeMode)
                .ConnectTo(Program.BilateralFilter.computeMode);

        }

        #endregion

        #region event methods

        /// <summary>
        /// Called when the engine control form is closed
        /// </summary>
        private void EngineControlFormClosed(object sender, FormClosedEventArgs e)
        {
            // The viewer is the form Main passes to Application.Run, so closing it ends the
            // message loop and the program; without this call the viewer would stay open after the
            // parameter window is gone.
            ImageVizDemoViewer.Instance.Close();
        }


        /// <summary>
        /// Manages the high level threshold sliders
        /// </summary>
        private void thresholdHighLevelSlider_ValueChanged(object sender, EventArgs e)
        {
            // X is the lower and Y the upper bound of the kept intensity range; the defaults of 90
            // and 255 match the matrix-marker range set in Main.
            Program.ThresholdHigh.thresholdLevel.SetValue(thresholdHighLevelSlider.XValue,
                                                          thresholdHighLevelSlider.YValue);
        }


        /// <summary>
        /// Manages the low level threshold sliders
        /// </summary>
        private void thresholdLowLevelSlider_ValueChanged(object sender, EventArgs e)
        {
            // Same X/Y pairing for the pore-marker range, whose defaults of 0 and 40 match Main.
            Program.ThresholdLow.thresholdLevel.SetValue(thresholdLowLevelSlider.XValue,
                                                         thresholdLowLevelSlider.YValue);
        }

        /// <summary>
        /// Called when the similarity slider of the bilateral filter engine value is changed
        /// </summary>
        private void similarityValueSlider_ValueChanged(object sender, EventArgs e)
        {
            Program.BilateralFilter.similarity.Value = (float)similarityValueSlider.Value;
        }

        #endregion
    }
}
