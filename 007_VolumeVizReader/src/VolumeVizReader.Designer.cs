using System;
using System.Windows.Forms; 
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Helpers;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.VolumeViz.Nodes;

namespace VolumeVizReader
{
    public partial class VolumeVizReader : System.Windows.Forms.Form
	{
		// Variables
		#region Private fields
        private static SoVolumeData volData;
        /// <summary>
        /// These are static, so every form instance shares one scene. Handlers assume LaunchDemo
        /// has assigned them.
        /// </summary>
        private static SoTransferFunction transferFunction;
        private string _currentPathData;
        private int remapMinValue = 0;
		/// <summary>
		/// This stays 0 until a file is loaded through ChangeFile.
		/// </summary>
		private int remapMaxValue;
		private static IXLAVIK.Inventor.Win.Viewers.SoWinExaminerViewer viewer;
		public Panel _parent;

		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TrackBar remapMaxTrackBar;
		private System.Windows.Forms.TrackBar remapMinTrackBar;
		private System.Windows.Forms.TextBox remapMax;
		private System.Windows.Forms.TextBox remapMin;
		private System.Windows.Forms.Panel viewerPanel;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox colorMapGroup;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox colorMapList;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TrackBar slicesNumberTrackBar;
		private System.Windows.Forms.TextBox slicesNumberTextBox;
		private System.ComponentModel.Container components = null;
		#endregion

		#region Public constructors
		public VolumeVizReader()
		{
			InitializeComponent();
			_currentPathData = GetCurrentPath();
			// This is the default host for the viewer. SetParent can replace it before Start.
			_parent = viewerPanel;
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			// components is never assigned in InitializeComponent, so the null check covers it
			// staying null.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.button1 = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.button2 = new System.Windows.Forms.Button();
			this.colorMapGroup = new System.Windows.Forms.GroupBox();
			this.colorMapList = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.remapMinTrackBar = new System.Windows.Forms.TrackBar();
			this.remapMaxTrackBar = new System.Windows.Forms.TrackBar();
			this.remapMin = new System.Windows.Forms.TextBox();
			this.remapMax = new System.Windows.Forms.TextBox();
			this.slicesNumberTextBox = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.slicesNumberTrackBar = new System.Windows.Forms.TrackBar();
			this.viewerPanel = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			this.colorMapGroup.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.remapMinTrackBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.remapMaxTrackBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.slicesNumberTrackBar)).BeginInit();
			this.SuspendLayout();
			// 
			// openFileDialog
			// 
			this.openFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(8, 16);
			this.button1.Name = "button1";
			this.button1.TabIndex = 0;
			this.button1.Text = "Load...";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.button2);
			this.panel1.Controls.Add(this.colorMapGroup);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel1.Location = new System.Drawing.Point(488, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(296, 464);
			this.panel1.TabIndex = 1;
			// 
			// button2
			// 
			this.button2.BackColor = System.Drawing.Color.SteelBlue;
			this.button2.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button2.ForeColor = System.Drawing.Color.White;
			this.button2.Location = new System.Drawing.Point(16, 16);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(272, 32);
			this.button2.TabIndex = 9;
			this.button2.Text = "Load ...";
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// colorMapGroup
			// 
			this.colorMapGroup.Controls.Add(this.colorMapList);
			this.colorMapGroup.Controls.Add(this.label1);
			this.colorMapGroup.Controls.Add(this.groupBox1);
			this.colorMapGroup.Controls.Add(this.slicesNumberTextBox);
			this.colorMapGroup.Controls.Add(this.label2);
			this.colorMapGroup.Controls.Add(this.slicesNumberTrackBar);
			this.colorMapGroup.Location = new System.Drawing.Point(16, 80);
			this.colorMapGroup.Name = "colorMapGroup";
			this.colorMapGroup.Size = new System.Drawing.Size(272, 264);
			this.colorMapGroup.TabIndex = 8;
			this.colorMapGroup.TabStop = false;
			this.colorMapGroup.Text = "Colormap";
			// 
			// colorMapList
			// 
			this.colorMapList.Location = new System.Drawing.Point(64, 24);
			this.colorMapList.Name = "colorMapList";
			this.colorMapList.Size = new System.Drawing.Size(184, 21);
			this.colorMapList.TabIndex = 12;
			this.colorMapList.Text = "comboBox1";
			this.colorMapList.SelectedIndexChanged += new System.EventHandler(this.colorMapList_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(40, 23);
			this.label1.TabIndex = 11;
			this.label1.Text = "Type :";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.remapMinTrackBar);
			this.groupBox1.Controls.Add(this.remapMaxTrackBar);
			this.groupBox1.Controls.Add(this.remapMin);
			this.groupBox1.Controls.Add(this.remapMax);
			this.groupBox1.Location = new System.Drawing.Point(8, 56);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(248, 104);
			this.groupBox1.TabIndex = 10;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Remap";
			// 
			// remapMinTrackBar
			// 
			this.remapMinTrackBar.Location = new System.Drawing.Point(8, 16);
			this.remapMinTrackBar.Name = "remapMinTrackBar";
			this.remapMinTrackBar.Size = new System.Drawing.Size(152, 42);
			this.remapMinTrackBar.TabIndex = 5;
			this.remapMinTrackBar.Scroll += new System.EventHandler(this.remapMinTrackBar_Scroll_1);
			// 
			// remapMaxTrackBar
			// 
			this.remapMaxTrackBar.Location = new System.Drawing.Point(8, 56);
			this.remapMaxTrackBar.Name = "remapMaxTrackBar";
			this.remapMaxTrackBar.Size = new System.Drawing.Size(152, 42);
			this.remapMaxTrackBar.TabIndex = 6;
			this.remapMaxTrackBar.Scroll += new System.EventHandler(this.remapMaxTrackBar_Scroll_1);
			// 
			// remapMin
			// 
			this.remapMin.Location = new System.Drawing.Point(160, 24);
			this.remapMin.Name = "remapMin";
			this.remapMin.Size = new System.Drawing.Size(80, 20);
			this.remapMin.TabIndex = 3;
			this.remapMin.Text = "";
			this.remapMin.TextChanged += new System.EventHandler(this.remapMin_TextChanged);
			// 
			// remapMax
			// 
			this.remapMax.Location = new System.Drawing.Point(160, 64);
			this.remapMax.Name = "remapMax";
			this.remapMax.Size = new System.Drawing.Size(80, 20);
			this.remapMax.TabIndex = 4;
			this.remapMax.Text = "";
			this.remapMax.TextChanged += new System.EventHandler(this.remapMax_TextChanged);
			// 
			// slicesNumberTextBox
			// 
			this.slicesNumberTextBox.Location = new System.Drawing.Point(120, 176);
			this.slicesNumberTextBox.Name = "slicesNumberTextBox";
			this.slicesNumberTextBox.Size = new System.Drawing.Size(136, 20);
			this.slicesNumberTextBox.TabIndex = 12;
			this.slicesNumberTextBox.Text = "";
			this.slicesNumberTextBox.TextChanged += new System.EventHandler(this.slicesNumberTextBox_TextChanged);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 176);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(104, 32);
			this.label2.TabIndex = 10;
			this.label2.Text = "Number of slices : ";
			// 
			// slicesNumberTrackBar
			// 
			this.slicesNumberTrackBar.Location = new System.Drawing.Point(8, 208);
			this.slicesNumberTrackBar.Maximum = 1000;
			this.slicesNumberTrackBar.Name = "slicesNumberTrackBar";
			this.slicesNumberTrackBar.Size = new System.Drawing.Size(256, 42);
			this.slicesNumberTrackBar.TabIndex = 11;
			this.slicesNumberTrackBar.Scroll += new System.EventHandler(this.slicesNumberTrackBar_Scroll);
			// 
			// viewerPanel
			// 
			this.viewerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.viewerPanel.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.viewerPanel.Location = new System.Drawing.Point(0, 0);
			this.viewerPanel.Name = "viewerPanel";
			this.viewerPanel.Size = new System.Drawing.Size(488, 464);
			this.viewerPanel.TabIndex = 2;
			// 
			// VolumeVizReader
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(784, 464);
			this.Controls.Add(this.viewerPanel);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.button1);
			this.Name = "VolumeVizReader";
			this.Text = "IXLAVIK.NET :: VolumeViz Custom Reader sample";
			this.panel1.ResumeLayout(false);
			this.colorMapGroup.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.remapMinTrackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.remapMaxTrackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.slicesNumberTrackBar)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
    
	}
}
