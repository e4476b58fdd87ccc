namespace ImageVizDemoViewer
{
    partial class DemoViewerForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.viewerPanel = new System.Windows.Forms.Panel();
            this.comboBoxOverlay = new System.Windows.Forms.ComboBox();
            this.prevButton = new System.Windows.Forms.Button();
            this.nextButton = new System.Windows.Forms.Button();
            this.imgLabel = new System.Windows.Forms.Label();
            this.overlayLabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.scrollAlpha = new System.Windows.Forms.HScrollBar();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxOverlay = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelSlicer = new System.Windows.Forms.Label();
            this.slicer = new System.Windows.Forms.HScrollBar();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // viewerPanel
            // 
            this.viewerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewerPanel.Location = new System.Drawing.Point(0, 0);
            this.viewerPanel.Name = "viewerPanel";
            this.viewerPanel.Size = new System.Drawing.Size(450, 516);
            this.viewerPanel.TabIndex = 0;
            // 
            // comboBoxOverlay
            // 
            this.comboBoxOverlay.FormattingEnabled = true;
            this.comboBoxOverlay.Location = new System.Drawing.Point(71, 62);
            this.comboBoxOverlay.Name = "comboBoxOverlay";
            this.comboBoxOverlay.Size = new System.Drawing.Size(153, 21);
            this.comboBoxOverlay.TabIndex = 1;
            this.comboBoxOverlay.SelectedIndexChanged += new System.EventHandler(this.comboBoxOverlay_SelectedIndexChanged);
            // 
            // prevButton
            // 
            this.prevButton.Location = new System.Drawing.Point(9, 51);
            this.prevButton.Name = "prevButton";
            this.prevButton.Size = new System.Drawing.Size(75, 23);
            this.prevButton.TabIndex = 2;
            this.prevButton.Text = "Prev";
            this.prevButton.UseVisualStyleBackColor = true;
            this.prevButton.Click += new System.EventHandler(this.prevButton_Click);
            // 
            // nextButton
            // 
            this.nextButton.Location = new System.Drawing.Point(105, 51);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new System.Drawing.Size(75, 23);
            this.nextButton.TabIndex = 3;
            this.nextButton.Text = "Next";
            this.nextButton.UseVisualStyleBackColor = true;
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // imgLabel
            // 
            this.imgLabel.AutoSize = true;
            this.imgLabel.Location = new System.Drawing.Point(6, 26);
            this.imgLabel.Name = "imgLabel";
            this.imgLabel.Size = new System.Drawing.Size(35, 13);
            this.imgLabel.TabIndex = 4;
            this.imgLabel.Text = "label1";
            // 
            // overlayLabel
            // 
            this.overlayLabel.AutoSize = true;
            this.overlayLabel.Location = new System.Drawing.Point(5, 65);
            this.overlayLabel.Name = "overlayLabel";
            this.overlayLabel.Size = new System.Drawing.Size(36, 13);
            this.overlayLabel.TabIndex = 5;
            this.overlayLabel.Text = "Image";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(450, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(270, 516);
            this.panel1.TabIndex = 6;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.scrollAlpha);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.checkBoxOverlay);
            this.groupBox2.Controls.Add(this.comboBoxOverlay);
            this.groupBox2.Controls.Add(this.overlayLabel);
            this.groupBox2.Location = new System.Drawing.Point(16, 154);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(242, 147);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Overlay";
            // 
            // scrollAlpha
            // 
            this.scrollAlpha.LargeChange = 1;
            this.scrollAlpha.Location = new System.Drawing.Point(52, 105);
            this.scrollAlpha.Name = "scrollAlpha";
            this.scrollAlpha.Size = new System.Drawing.Size(172, 18);
            this.scrollAlpha.TabIndex = 11;
            this.scrollAlpha.Value = 50;
            this.scrollAlpha.Scroll += new System.Windows.Forms.ScrollEventHandler(this.scrollAlpha_Scroll);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 106);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Blend";
            // 
            // checkBoxOverlay
            // 
            this.checkBoxOverlay.AutoSize = true;
            this.checkBoxOverlay.Location = new System.Drawing.Point(9, 29);
            this.checkBoxOverlay.Name = "checkBoxOverlay";
            this.checkBoxOverlay.Size = new System.Drawing.Size(59, 17);
            this.checkBoxOverlay.TabIndex = 6;
            this.checkBoxOverlay.Text = "Enable";
            this.checkBoxOverlay.UseVisualStyleBackColor = true;
            this.checkBoxOverlay.CheckedChanged += new System.EventHandler(this.checkBoxOverlay_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.imgLabel);
            this.groupBox1.Controls.Add(this.labelSlicer);
            this.groupBox1.Controls.Add(this.prevButton);
            this.groupBox1.Controls.Add(this.slicer);
            this.groupBox1.Controls.Add(this.nextButton);
            this.groupBox1.Location = new System.Drawing.Point(16, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(242, 132);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Navigation";
            // 
            // labelSlicer
            // 
            this.labelSlicer.AutoSize = true;
            this.labelSlicer.Location = new System.Drawing.Point(6, 100);
            this.labelSlicer.Name = "labelSlicer";
            this.labelSlicer.Size = new System.Drawing.Size(30, 13);
            this.labelSlicer.TabIndex = 8;
            this.labelSlicer.Text = "Slice";
            // 
            // slicer
            // 
            this.slicer.LargeChange = 1;
            this.slicer.Location = new System.Drawing.Point(52, 98);
            this.slicer.Name = "slicer";
            this.slicer.Size = new System.Drawing.Size(172, 18);
            this.slicer.TabIndex = 7;
            this.slicer.Scroll += new System.Windows.Forms.ScrollEventHandler(this.slicer_Scroll);
            // 
            // DemoViewerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 516);
            this.Controls.Add(this.viewerPanel);
            this.Controls.Add(this.panel1);
            this.Name = "DemoViewerForm";
            this.Text = "ImageViz";
            this.panel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel viewerPanel;
        private System.Windows.Forms.ComboBox comboBoxOverlay;
        private System.Windows.Forms.Button prevButton;
        private System.Windows.Forms.Button nextButton;
        private System.Windows.Forms.Label imgLabel;
        private System.Windows.Forms.Label overlayLabel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelSlicer;
        private System.Windows.Forms.HScrollBar slicer;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkBoxOverlay;
        private System.Windows.Forms.HScrollBar scrollAlpha;
        private System.Windows.Forms.Label label1;
    }
}
