namespace FloodFillSegmentation
{
    partial class ViewerForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel viewerPanel;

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
            viewerPanel = new System.Windows.Forms.Panel();
            SuspendLayout();
            // 
            // viewerPanel
            // 
            viewerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            viewerPanel.Location = new System.Drawing.Point(0, 0);
            viewerPanel.Name = "viewerPanel";
            viewerPanel.Size = new System.Drawing.Size(534, 512);
            viewerPanel.TabIndex = 0;
            // 
            // ViewerForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(534, 512);
            Controls.Add(viewerPanel);
            Name = "ViewerForm";
            Text = "ImageViz - Segmentation example";
            ResumeLayout(false);
        }

        #endregion
    }
}
