using AdvancedControls;
namespace Images {
    using System;

    //----------------------------------------------------------------------
    public partial class Images : System.Windows.Forms.Form {
        private System.Windows.Forms.Panel ControlPanel;
        private System.Windows.Forms.Panel ViewerPanel;
        private System.Windows.Forms.Button ButtonGenerate;
        private System.Windows.Forms.ComboBox ComboFileFormat;
        private System.Windows.Forms.Label LabelFileFormat;
        private AdvancedControls.AdvancedTextBox AdvancedTextBoxOutputWidth;
        private AdvancedControls.AdvancedTextBox AdvancedTextBoxOutputHeight;
        private System.Windows.Forms.TrackBar TrackBarOutputWidth;
        private System.Windows.Forms.TrackBar TrackBarOutputHeight;
        private System.Windows.Forms.Label LabelOutputWidth;
        private System.Windows.Forms.Label LabelOutputHeight;
        private System.ComponentModel.BackgroundWorker offscreenRendererWorker;
        
        // Components
        private readonly System.ComponentModel.Container components  = null;
        
        //----------------------------------------------------------------------
        protected override void Dispose(bool disposing) {
            if (disposing && null != components) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //----------------------------------------------------------------------
        private void InitializeComponent() {
            this.ControlPanel = new System.Windows.Forms.Panel();
            this.TrackBarOutputWidth = new System.Windows.Forms.TrackBar();
            this.AdvancedTextBoxOutputWidth = new AdvancedControls.AdvancedTextBox();
            this.LabelFileFormat = new System.Windows.Forms.Label();
            this.ComboFileFormat = new System.Windows.Forms.ComboBox();
            this.ButtonGenerate = new System.Windows.Forms.Button();
            this.AdvancedTextBoxOutputHeight = new AdvancedControls.AdvancedTextBox();
            this.TrackBarOutputHeight = new System.Windows.Forms.TrackBar();
            this.LabelOutputWidth = new System.Windows.Forms.Label();
            this.LabelOutputHeight = new System.Windows.Forms.Label();
            this.ViewerPanel = new System.Windows.Forms.Panel();
            this.offscreenRendererWorker = new System.ComponentModel.BackgroundWorker();
            this.ControlPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarOutputWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarOutputHeight)).BeginInit();
            this.SuspendLayout();
            // 
            // ControlPanel
            // 
            this.ControlPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ControlPanel.Controls.Add(this.TrackBarOutputWidth);
            this.ControlPanel.Controls.Add(this.AdvancedTextBoxOutputWidth);
            this.ControlPanel.Controls.Add(this.LabelFileFormat);
            this.ControlPanel.Controls.Add(this.ComboFileFormat);
            this.ControlPanel.Controls.Add(this.ButtonGenerate);
            this.ControlPanel.Controls.Add(this.AdvancedTextBoxOutputHeight);
            this.ControlPanel.Controls.Add(this.TrackBarOutputHeight);
            this.ControlPanel.Controls.Add(this.LabelOutputWidth);
            this.ControlPanel.Controls.Add(this.LabelOutputHeight);
            this.ControlPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ControlPanel.Location = new System.Drawing.Point (0, 379);
            this.ControlPanel.Name = "ControlPanel";
            this.ControlPanel.Size = new System.Drawing.Size (879, 144);
            this.ControlPanel.TabIndex = 0;
            // 
            // TrackBarOutputWidth
            // 
            this.TrackBarOutputWidth.AutoSize = false;
            this.TrackBarOutputWidth.Location = new System.Drawing.Point (296, 72);
            this.TrackBarOutputWidth.Maximum = 15000;
            this.TrackBarOutputWidth.Minimum = 1;
            this.TrackBarOutputWidth.Name = "TrackBarOutputWidth";
            this.TrackBarOutputWidth.Size = new System.Drawing.Size (272, 18);
            this.TrackBarOutputWidth.TabIndex = 4;
            this.TrackBarOutputWidth.TickStyle = System.Windows.Forms.TickStyle.None;
            this.TrackBarOutputWidth.Value = 500;
            // 
            // AdvancedTextBoxOutputWidth
            // 
            this.AdvancedTextBoxOutputWidth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AdvancedTextBoxOutputWidth.ContentType = AdvancedControls.Mask.Digits;
            this.AdvancedTextBoxOutputWidth.DecimalControl = new DecimalControlBounds(0, 0, false);
            this.AdvancedTextBoxOutputWidth.DigitControl = new DigitControlBounds(15000, 1, true);
            this.AdvancedTextBoxOutputWidth.Location = new System.Drawing.Point (576, 72);
            this.AdvancedTextBoxOutputWidth.Name = "AdvancedTextBoxOutputWidth";
            this.AdvancedTextBoxOutputWidth.Precision = 3;
            this.AdvancedTextBoxOutputWidth.Size = new System.Drawing.Size (72, 20);
            this.AdvancedTextBoxOutputWidth.TabIndex = 3;
            this.AdvancedTextBoxOutputWidth.Trackbar = this.TrackBarOutputWidth;
            this.AdvancedTextBoxOutputWidth.TextChanged += new System.EventHandler(this.AdvancedTextBoxOutputWidthTextChanged);
            // 
            // LabelFileFormat
            // 
            this.LabelFileFormat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (System.Byte)(0));
            this.LabelFileFormat.Location = new System.Drawing.Point (192, 40);
            this.LabelFileFormat.Name = "LabelFileFormat";
            this.LabelFileFormat.Size = new System.Drawing.Size (96, 24);
            this.LabelFileFormat.TabIndex = 2;
            this.LabelFileFormat.Text = "File Format";
            this.LabelFileFormat.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ComboFileFormat
            // 
            this.ComboFileFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboFileFormat.Location = new System.Drawing.Point (296, 40);
            this.ComboFileFormat.Name = "ComboFileFormat";
            this.ComboFileFormat.Size = new System.Drawing.Size (352, 21);
            this.ComboFileFormat.TabIndex = 1;
            // 
            // ButtonGenerate
            // 
            this.ButtonGenerate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonGenerate.Location = new System.Drawing.Point (296, 8);
            this.ButtonGenerate.Name = "ButtonGenerate";
            this.ButtonGenerate.Size = new System.Drawing.Size (352, 24);
            this.ButtonGenerate.TabIndex = 0;
            this.ButtonGenerate.Text = "Generate";
            this.ButtonGenerate.Click += new System.EventHandler(this.ButtonGenerateClick);
            // 
            // AdvancedTextBoxOutputHeight
            // 
            this.AdvancedTextBoxOutputHeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AdvancedTextBoxOutputHeight.ContentType = AdvancedControls.Mask.Digits;
            this.AdvancedTextBoxOutputHeight.DecimalControl = new DecimalControlBounds(0, 0, false);
            this.AdvancedTextBoxOutputHeight.DigitControl = new DigitControlBounds(15000, 1, true);
            this.AdvancedTextBoxOutputHeight.Location = new System.Drawing.Point (576, 104);
            this.AdvancedTextBoxOutputHeight.Name = "AdvancedTextBoxOutputHeight";
            this.AdvancedTextBoxOutputHeight.Precision = 3;
            this.AdvancedTextBoxOutputHeight.Size = new System.Drawing.Size (72, 20);
            this.AdvancedTextBoxOutputHeight.TabIndex = 3;
            this.AdvancedTextBoxOutputHeight.Trackbar = this.TrackBarOutputHeight;
            this.AdvancedTextBoxOutputHeight.TextChanged += new System.EventHandler(this.AdvancedTextBoxOutputHeightTextChanged);
            // 
            // TrackBarOutputHeight
            // 
            this.TrackBarOutputHeight.AutoSize = false;
            this.TrackBarOutputHeight.Location = new System.Drawing.Point (296, 104);
            this.TrackBarOutputHeight.Maximum = 15000;
            this.TrackBarOutputHeight.Minimum = 1;
            this.TrackBarOutputHeight.Name = "TrackBarOutputHeight";
            this.TrackBarOutputHeight.Size = new System.Drawing.Size (272, 18);
            this.TrackBarOutputHeight.TabIndex = 4;
            this.TrackBarOutputHeight.TickStyle = System.Windows.Forms.TickStyle.None;
            this.TrackBarOutputHeight.Value = 500;
            // 
            // LabelOutputWidth
            // 
            this.LabelOutputWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (System.Byte)(0));
            this.LabelOutputWidth.Location = new System.Drawing.Point (176, 72);
            this.LabelOutputWidth.Name = "LabelOutputWidth";
            this.LabelOutputWidth.Size = new System.Drawing.Size (112, 24);
            this.LabelOutputWidth.TabIndex = 2;
            this.LabelOutputWidth.Text = "Output Width";
            this.LabelOutputWidth.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LabelOutputHeight
            // 
            this.LabelOutputHeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (System.Byte)(0));
            this.LabelOutputHeight.Location = new System.Drawing.Point (176, 104);
            this.LabelOutputHeight.Name = "LabelOutputHeight";
            this.LabelOutputHeight.Size = new System.Drawing.Size (112, 24);
            this.LabelOutputHeight.TabIndex = 2;
            this.LabelOutputHeight.Text = "Output Height";
            this.LabelOutputHeight.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ViewerPanel
            // 
            this.ViewerPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ViewerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ViewerPanel.Location = new System.Drawing.Point (0, 0);
            this.ViewerPanel.Name = "ViewerPanel";
            this.ViewerPanel.Size = new System.Drawing.Size (879, 379);
            this.ViewerPanel.TabIndex = 1;
            // 
            // offscreenRendererWorker
            // 
            this.offscreenRendererWorker.WorkerReportsProgress = true;
            this.offscreenRendererWorker.WorkerSupportsCancellation = true;
            this.offscreenRendererWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.OffscreenRendererDoWork);
            this.offscreenRendererWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.OffscreenRendererProgressChanged);
            this.offscreenRendererWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.OffscreenRendererRunWorkerCompleted);
            
            // 
            // Images
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size (5, 13);
            this.ClientSize = new System.Drawing.Size (879, 523);
            this.Controls.Add(this.ViewerPanel);
            this.Controls.Add(this.ControlPanel);
            this.Name = "Images";
            this.Text = "Images - Main Form";
            this.ControlPanel.ResumeLayout(false);
            this.ControlPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarOutputWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarOutputHeight)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
