/*
 * A second window that edits three settings of the ViewForm passed to its constructor: which of
 * three displays is shown, which slice is drawn, and the amplitude share in the combined display.
 * Each numeric setting appears twice, as a track bar and a NumberBox. The Set methods write both
 * controls and then the view, so either control keeps the other in step. The slice range must be
 * set with SetSliceMinMax before SetSlice, because a track bar rejects values outside its range.
 */
using System;
using System.Windows.Forms;

namespace AmplitudeVelocity
{
    public class ParametersForm : Form
    {
        #region inventor

        /// <summary>
        /// The view that receives every change made in this form.
        /// </summary>
        private ViewForm display;

        #endregion

        #region Windows.Forms'generated
        private System.ComponentModel.IContainer components;

        private GroupBox displayGroup;
        private RadioButton combinedRadioButton;
        private RadioButton velocityRadioButton;
        private RadioButton amplitudeRadioButton;
        private GroupBox sliceGroupBox;
        private Label label1;
        private TrackBar sliceTrackBar;
        private GroupBox combinedGroupBox;
        private NumberBox sliceNumberBox;
        private Label combinePercentageLabel;
        private TrackBar amplitudePercentageTrackBar;
        private NumberBox amplitudeCombinedPercentageNumberBox;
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
            this.displayGroup = new System.Windows.Forms.GroupBox();
            this.combinedRadioButton = new System.Windows.Forms.RadioButton();
            this.velocityRadioButton = new System.Windows.Forms.RadioButton();
            this.amplitudeRadioButton = new System.Windows.Forms.RadioButton();
            this.sliceGroupBox = new System.Windows.Forms.GroupBox();
            this.sliceTrackBar = new System.Windows.Forms.TrackBar();
            this.label1 = new System.Windows.Forms.Label();
            this.combinedGroupBox = new System.Windows.Forms.GroupBox();
            this.combinePercentageLabel = new System.Windows.Forms.Label();
            this.amplitudePercentageTrackBar = new System.Windows.Forms.TrackBar();
            this.amplitudeCombinedPercentageNumberBox = new AmplitudeVelocity.NumberBox();
            this.sliceNumberBox = new AmplitudeVelocity.NumberBox();
            this.displayGroup.SuspendLayout();
            this.sliceGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sliceTrackBar)).BeginInit();
            this.combinedGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.amplitudePercentageTrackBar)).BeginInit();
            this.SuspendLayout();
            // 
            // displayGroup
            // 
            this.displayGroup.Controls.Add(this.combinedRadioButton);
            this.displayGroup.Controls.Add(this.velocityRadioButton);
            this.displayGroup.Controls.Add(this.amplitudeRadioButton);
            this.displayGroup.Location = new System.Drawing.Point(12, 12);
            this.displayGroup.Name = "displayGroup";
            this.displayGroup.Size = new System.Drawing.Size(153, 100);
            this.displayGroup.TabIndex = 1;
            this.displayGroup.TabStop = false;
            this.displayGroup.Text = "Display";
            // 
            // combinedRadioButton
            // 
            this.combinedRadioButton.AutoSize = true;
            this.combinedRadioButton.Location = new System.Drawing.Point(6, 65);
            this.combinedRadioButton.Name = "combinedRadioButton";
            this.combinedRadioButton.Size = new System.Drawing.Size(72, 17);
            this.combinedRadioButton.TabIndex = 2;
            this.combinedRadioButton.TabStop = true;
            this.combinedRadioButton.Text = "Combined";
            this.combinedRadioButton.UseVisualStyleBackColor = true;
            this.combinedRadioButton.CheckedChanged += new System.EventHandler(this.combinedRadioButton_CheckedChanged);
            // 
            // velocityRadioButton
            // 
            this.velocityRadioButton.AutoSize = true;
            this.velocityRadioButton.Location = new System.Drawing.Point(6, 42);
            this.velocityRadioButton.Name = "velocityRadioButton";
            this.velocityRadioButton.Size = new System.Drawing.Size(62, 17);
            this.velocityRadioButton.TabIndex = 1;
            this.velocityRadioButton.TabStop = true;
            this.velocityRadioButton.Text = "Velocity";
            this.velocityRadioButton.UseVisualStyleBackColor = true;
            this.velocityRadioButton.CheckedChanged += new System.EventHandler(this.velocityRadioButton_CheckedChanged);
            // 
            // amplitudeRadioButton
            // 
            this.amplitudeRadioButton.AutoSize = true;
            this.amplitudeRadioButton.Location = new System.Drawing.Point(6, 19);
            this.amplitudeRadioButton.Name = "amplitudeRadioButton";
            this.amplitudeRadioButton.Size = new System.Drawing.Size(71, 17);
            this.amplitudeRadioButton.TabIndex = 0;
            this.amplitudeRadioButton.TabStop = true;
            this.amplitudeRadioButton.Text = "Amplitude";
            this.amplitudeRadioButton.UseVisualStyleBackColor = true;
            this.amplitudeRadioButton.CheckedChanged += new System.EventHandler(this.amplitudeRadioButton_CheckedChanged);
            // 
            // sliceGroupBox
            // 
            this.sliceGroupBox.Controls.Add(this.sliceNumberBox);
            this.sliceGroupBox.Controls.Add(this.sliceTrackBar);
            this.sliceGroupBox.Controls.Add(this.label1);
            this.sliceGroupBox.Location = new System.Drawing.Point(171, 12);
            this.sliceGroupBox.Name = "sliceGroupBox";
            this.sliceGroupBox.Size = new System.Drawing.Size(292, 100);
            this.sliceGroupBox.TabIndex = 2;
            this.sliceGroupBox.TabStop = false;
            this.sliceGroupBox.Text = "Slice";
            // 
            // sliceTrackBar
            // 
            this.sliceTrackBar.Location = new System.Drawing.Point(108, 17);
            this.sliceTrackBar.Name = "sliceTrackBar";
            this.sliceTrackBar.Size = new System.Drawing.Size(177, 42);
            this.sliceTrackBar.TabIndex = 3;
            this.sliceTrackBar.Scroll += new System.EventHandler(this.sliceTrackBar_Scroll);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Num:";
            // 
            // combinedGroupBox
            // 
            this.combinedGroupBox.Controls.Add(this.amplitudeCombinedPercentageNumberBox);
            this.combinedGroupBox.Controls.Add(this.combinePercentageLabel);
            this.combinedGroupBox.Controls.Add(this.amplitudePercentageTrackBar);
            this.combinedGroupBox.Location = new System.Drawing.Point(171, 118);
            this.combinedGroupBox.Name = "combinedGroupBox";
            this.combinedGroupBox.Size = new System.Drawing.Size(292, 100);
            this.combinedGroupBox.TabIndex = 3;
            this.combinedGroupBox.TabStop = false;
            this.combinedGroupBox.Text = "Combine Parameters";
            // 
            // combinePercentageLabel
            // 
            this.combinePercentageLabel.AutoSize = true;
            this.combinePercentageLabel.Location = new System.Drawing.Point(6, 26);
            this.combinePercentageLabel.Name = "combinePercentageLabel";
            this.combinePercentageLabel.Size = new System.Drawing.Size(111, 13);
            this.combinePercentageLabel.TabIndex = 5;
            this.combinePercentageLabel.Text = "Amplitude Combine %:";
            // 
            // amplitudePercentageTrackBar
            // 
            this.amplitudePercentageTrackBar.Location = new System.Drawing.Point(108, 42);
            this.amplitudePercentageTrackBar.Maximum = 100;
            this.amplitudePercentageTrackBar.Name = "amplitudePercentageTrackBar";
            this.amplitudePercentageTrackBar.Size = new System.Drawing.Size(177, 42);
            this.amplitudePercentageTrackBar.TabIndex = 0;
            this.amplitudePercentageTrackBar.TickFrequency = 10;
            this.amplitudePercentageTrackBar.Scroll += new System.EventHandler(this.amplitudePercentageTrackBar_Scroll);
            // 
            // amplitudeCombinedPercentageNumberBox
            // 
            this.amplitudeCombinedPercentageNumberBox.AcceptsReturn = true;
            this.amplitudeCombinedPercentageNumberBox.Location = new System.Drawing.Point(40, 42);
            this.amplitudeCombinedPercentageNumberBox.Name = "amplitudeCombinedPercentageNumberBox";
            this.amplitudeCombinedPercentageNumberBox.Size = new System.Drawing.Size(62, 20);
            this.amplitudeCombinedPercentageNumberBox.TabIndex = 6;
            this.amplitudeCombinedPercentageNumberBox.Text = "0";
            this.amplitudeCombinedPercentageNumberBox.Value = 0;
            this.amplitudeCombinedPercentageNumberBox.OnNumberValidated += new AmplitudeVelocity.NumberBox.NumberEventHandler(this.amplitudeCombinedPercentageNumberBox_OnNumberValidated);
            // 
            // sliceNumberBox
            // 
            this.sliceNumberBox.AcceptsReturn = true;
            this.sliceNumberBox.Location = new System.Drawing.Point(45, 18);
            this.sliceNumberBox.Name = "sliceNumberBox";
            this.sliceNumberBox.Size = new System.Drawing.Size(57, 20);
            this.sliceNumberBox.TabIndex = 4;
            this.sliceNumberBox.Text = "0";
            this.sliceNumberBox.Value = 0;
            this.sliceNumberBox.OnNumberValidated += new AmplitudeVelocity.NumberBox.NumberEventHandler(this.sliceNumberBox_OnNumberValidated);
            // 
            // ParametersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(466, 222);
            this.Controls.Add(this.combinedGroupBox);
            this.Controls.Add(this.sliceGroupBox);
            this.Controls.Add(this.displayGroup);
            this.Name = "ParametersForm";
            this.Text = "Parameters";
            this.displayGroup.ResumeLayout(false);
            this.displayGroup.PerformLayout();
            this.sliceGroupBox.ResumeLayout(false);
            this.sliceGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sliceTrackBar)).EndInit();
            this.combinedGroupBox.ResumeLayout(false);
            this.combinedGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.amplitudePercentageTrackBar)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        public ParametersForm(ViewForm _display)
        {
            this.InitializeComponent();
            this.display = _display;
            // The 0..100 range matches the Maximum of 100 set on the percentage track bar.
            this.amplitudeCombinedPercentageNumberBox.SetMinMax(0, 100);
        }

        public void SetSliceMinMax(int min, int max)
        {
            this.sliceTrackBar.Minimum = min;
            this.sliceTrackBar.Maximum = max;
            // Places a tick every tenth of the range. For example, a range of 0..99 gives (99 - 0)
            // / 10 = 9.
            this.sliceTrackBar.TickFrequency = (max - min) / 10;
            this.sliceNumberBox.SetMinMax(min, max);
        }
        public void SetSlice(int value)
        {
            // The track bar is set first, so a value outside its range throws before the view or
            // the box changes. Writing the box's Text raises TextChanged but not
            // OnNumberValidated, so the update does not call back into SetSlice.
            this.sliceTrackBar.Value = value;
            this.display.ShowSlice(value);
            this.sliceNumberBox.Text = sliceTrackBar.Value.ToString();
        }
        public void SetCombinedPercentage(float p)
        {          
            // The percentage is turned into a whole track bar position by truncation. For example,
            // 0.5 becomes 50.
            this.amplitudePercentageTrackBar.Value = (int)(p * 100);
            this.amplitudeCombinedPercentageNumberBox.Text = amplitudePercentageTrackBar.Value.ToString();
            this.display.SetCombinedPercentage(p);
        }

        private void amplitudeRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.combinedGroupBox.Enabled = false;
            if (this.amplitudeRadioButton.Checked)
            {
                // The arguments 0, 1 and 2 passed to SetDisplay follow the child order of the
                // switch built in ViewForm: amplitude, velocity, then combined.
                this.display.SetDisplay(0);
            }
        }

        private void velocityRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.combinedGroupBox.Enabled = false;
            if (this.velocityRadioButton.Checked)
            {
                this.display.SetDisplay(1);
            }
        }

        private void combinedRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (this.combinedRadioButton.Checked)
            {
                this.display.SetDisplay(2);
                // Only the combined display uses the percentage, so its group box is enabled only
                // while that button is checked.
                this.combinedGroupBox.Enabled = true;
            }
            else
            {
                this.combinedGroupBox.Enabled = false;
            }
        }
        private void sliceTrackBar_Scroll(object sender, EventArgs e)
        {
            this.SetSlice(sliceTrackBar.Value);
        }

        private void sliceNumberBox_OnNumberValidated(object sender, EventArgs e)
        {
            this.SetSlice(sliceNumberBox.Value);
        }

        private void amplitudePercentageTrackBar_Scroll(object sender, EventArgs e)
        {
            // A track bar position of 50 gives 0.5, which SetCombinedPercentage turns back into 50
            // for both controls.
            float p = (float)amplitudePercentageTrackBar.Value / 100;
            this.SetCombinedPercentage(p);
        }

        private void amplitudeCombinedPercentageNumberBox_OnNumberValidated(object sender, EventArgs e)
        {
            float p = (float)amplitudeCombinedPercentageNumberBox.Value / 100;
            this.SetCombinedPercentage(p);
        }
    }
}
