using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LightModel
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private ToolStrip toolStrip1;
		private Panel viewerPanel;
		private ToolStripLabel toolStripLabel1;
		private ToolStripComboBox lightModelSelector;

		#region dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(System.Boolean disposing)
		{
			if (disposing && components != null) 
				components.Dispose();
			base.Dispose(disposing);
		}
		#endregion

		#region components designer
		/// <summary>
		/// Required method for Designer support, do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.viewerPanel = new System.Windows.Forms.Panel();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.lightModelSelector = new System.Windows.Forms.ToolStripComboBox();
			toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// -------------------------------------------------------------------
			// toolStrip1
			// 
			toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {toolStripLabel1, lightModelSelector});
			toolStrip1.Location = new System.Drawing.Point(0, 0);
			toolStrip1.Name = "toolStrip1";
			toolStrip1.Size = new System.Drawing.Size(783, 25);
			toolStrip1.TabIndex = 0;
			toolStrip1.Text = "toolStrip1";
			// -------------------------------------------------------------------
			// toolStripLabel1
			// 
			toolStripLabel1.Name = "toolStripLabel1";
			toolStripLabel1.Size = new System.Drawing.Size(111, 22);
			toolStripLabel1.Text = "Choose light model";
			// -------------------------------------------------------------------
			// lightModelSelector
			// 
			lightModelSelector.Items.AddRange(new System.Object[] {"Base Color", "Per Vertex Phong", "Per Pixel Phong"});
			lightModelSelector.Name = "lightModelSelector";
			lightModelSelector.Size = new System.Drawing.Size(121, 25);
			lightModelSelector.Text = "Per Pixel Phong";
			lightModelSelector.TextChanged += new System.EventHandler(this.LightModelSelector_Click);
			// -------------------------------------------------------------------
			// viewerPanel
			// 
			viewerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			viewerPanel.Location = new System.Drawing.Point(0, 25);
			viewerPanel.Name = "viewerPanel";
			viewerPanel.Size = new System.Drawing.Size(783, 537);
			viewerPanel.TabIndex = 1;
			// -------------------------------------------------------------------
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(783, 562);
			this.Controls.Add(viewerPanel);
			this.Controls.Add(toolStrip1);
			this.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.Name = "MainForm";
			this.Text = "Form1";
			toolStrip1.ResumeLayout(false);
			toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
