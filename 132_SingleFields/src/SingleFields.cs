//  ***********************************************************
//  *  Open Inventor - SingleFields sample application        *
//  ***********************************************************

namespace SingleFields
{
	using System;
	using System.IO;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using IXLAVIK.Inventor;
	using IXLAVIK.Inventor.Win;
	using IXLAVIK.Inventor.Win.Viewers;
	using IXLAVIK.Inventor.Nodes;
	using IXLAVIK.Inventor.Helpers;

	/// <summary>
	/// Hosts an examiner viewer showing a cone, an image and 3D text, and wires track bars, text
	/// boxes and radio buttons so each control writes straight into one field of one scene node.
	/// </summary>
	public class SingleFields : System.Windows.Forms.Form
	{
		/// <summary>
		/// Starting image size in pixels for the SoImage node, and the value the image text boxes
		/// fall back to when non-numeric text is committed.
		/// </summary>
		private const int IMAGE_WIDTH = 200;
		private const int IMAGE_HEIGHT = 140;
		/// <summary>
		/// Upper bounds copied into the track bars' Maximum in the constructor and used as clamps
		/// by the KeyDown handlers.
		/// </summary>
		private const int IMAGE_HEIGHT_MAX = 280;
		private const int IMAGE_WIDTH_MAX = 400;
		private const int MAX_SPACING_TEXT = 100;
		private const int MAX_CONE_HEIGHT = 100;
		private const int MAX_CONE_RADIUS = 100;
		/// <summary>
		/// Fallback values written by the KeyDown handlers when the committed text does not parse
		/// as an integer.
		/// </summary>
		private const int CONE_DEFAULT_HEIGHT = 5;
		private const int CONE_DEFAULT_RADIUS = 5;
		private const int TEXT_DEFAULT_SPACING = 3;

		/// <summary>
		/// Directory that the image file name is built from; set once in the constructor from
		/// GetCurrentPath.
		/// </summary>
		private string _currentPathData;

		/// <summary>
		/// Scene nodes kept as fields so the event handlers can change their fields after
		/// LaunchDemo has built the graph; they stay null until then.
		/// </summary>
		private SoSeparator root;
		private SoCone cone;
		private SoImage image;
		private SoText3 text;

		private SoWinExaminerViewer viewer;

		/// <summary>
		/// Panel the viewer is created inside; defaults to viewerControl and can be replaced by
		/// SetParent, which only has an effect if called before LaunchDemo.
		/// </summary>
		private Panel _parent;
		private System.Windows.Forms.Panel viewerPanel;
		private System.Windows.Forms.Panel viewerControl;
		private System.Windows.Forms.TextBox txtBottomRadiusTrackBarCone;
		private System.Windows.Forms.TextBox txtHeightTrackBarCone;
		private System.Windows.Forms.Panel panelSeparator1;
		private System.Windows.Forms.Label lblTrackBarConeBottomRadius;
		private System.Windows.Forms.Label lblTrackBarConeHeight;
		private System.Windows.Forms.TrackBar TrackBarBottomRadiusCone;
		private System.Windows.Forms.TrackBar TrackBarHeightCone;
		private System.Windows.Forms.Panel panelCone;
		private System.Windows.Forms.Label labelCone;
		private System.Windows.Forms.Panel panelText;
		private System.Windows.Forms.Panel panelSeparator2;
		private System.Windows.Forms.TextBox txtSpacingTrackBarText;
		private System.Windows.Forms.Label lblTrackBarTextSpacing;
		private System.Windows.Forms.TrackBar TrackBarSpacingText;
		private System.Windows.Forms.Label labelText;
		private System.Windows.Forms.Panel panelImage;
		private System.Windows.Forms.GroupBox groupImageVAlign;
		private System.Windows.Forms.GroupBox groupImageHAlign;
		private System.Windows.Forms.Label lblTrackBarImageWidth;
		private System.Windows.Forms.Label lblTrackBarImageHeight;
		private System.Windows.Forms.TrackBar TrackBarImageWidth;
		private System.Windows.Forms.TrackBar TrackBarImageHeight;
		private System.Windows.Forms.Label labelImage;
		private System.Windows.Forms.RadioButton radioButtonHAlignLeft;
		private System.Windows.Forms.RadioButton radioButtonHAlignCenter;
		private System.Windows.Forms.RadioButton radioButtonHAlignRight;
		private System.Windows.Forms.RadioButton radioButtonVAlignBottom;
		private System.Windows.Forms.RadioButton radioButtonVAlignCenter;
		private System.Windows.Forms.RadioButton radioButtonVAlignTop;
		private System.Windows.Forms.TextBox txtWidthTrackBarImage;
		private System.Windows.Forms.TextBox txtHeightTrackBarImage;
		private System.Windows.Forms.Panel panelSeparator4;
		private System.Windows.Forms.Panel panelSeparator3;
		private System.Windows.Forms.Panel panelSeparator5;
		private System.Windows.Forms.RadioButton radioButtonAlignLeftText;
		private System.Windows.Forms.RadioButton radioButtonAlignCenterText;
		private System.Windows.Forms.RadioButton radioButtonAlignRightText;
		private System.Windows.Forms.GroupBox groupBoxJustificationText;
		private System.ComponentModel.Container components;

		public  SingleFields()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Must be set before Start runs, because LaunchDemo passes _parent to the viewer
			// constructor.
			_parent = viewerControl;
			
			_currentPathData = GetCurrentPath();

			// Maximum is raised after InitializeComponent, so the designer values (3 and 2) are
			// set while the default range still applies; the Minimum is left at the default of 0.
			TrackBarHeightCone.Maximum = MAX_CONE_HEIGHT;
			TrackBarBottomRadiusCone.Maximum = MAX_CONE_RADIUS;
			TrackBarImageHeight.Maximum = IMAGE_HEIGHT_MAX;
			TrackBarImageWidth.Maximum = IMAGE_WIDTH_MAX;
			TrackBarSpacingText.Maximum = MAX_SPACING_TEXT;
		}

		// Hides the viewer (needed for class destruction purpose).
		public void HideViewer()
		{
			// Hidden before the form is closed in Stop.
			viewer.Hide();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.viewerPanel = new System.Windows.Forms.Panel();
			this.panelImage = new System.Windows.Forms.Panel();
			this.panelSeparator4 = new System.Windows.Forms.Panel();
			this.labelImage = new System.Windows.Forms.Label();
			this.groupImageVAlign = new System.Windows.Forms.GroupBox();
			this.radioButtonVAlignBottom = new System.Windows.Forms.RadioButton();
			this.radioButtonVAlignCenter = new System.Windows.Forms.RadioButton();
			this.radioButtonVAlignTop = new System.Windows.Forms.RadioButton();
			this.groupImageHAlign = new System.Windows.Forms.GroupBox();
			this.radioButtonHAlignRight = new System.Windows.Forms.RadioButton();
			this.radioButtonHAlignCenter = new System.Windows.Forms.RadioButton();
			this.radioButtonHAlignLeft = new System.Windows.Forms.RadioButton();
			this.panelSeparator3 = new System.Windows.Forms.Panel();
			this.txtWidthTrackBarImage = new System.Windows.Forms.TextBox();
			this.txtHeightTrackBarImage = new System.Windows.Forms.TextBox();
			this.lblTrackBarImageWidth = new System.Windows.Forms.Label();
			this.lblTrackBarImageHeight = new System.Windows.Forms.Label();
			this.TrackBarImageWidth = new System.Windows.Forms.TrackBar();
			this.TrackBarImageHeight = new System.Windows.Forms.TrackBar();
			this.panelSeparator5 = new System.Windows.Forms.Panel();
			this.panelText = new System.Windows.Forms.Panel();
			this.groupBoxJustificationText = new System.Windows.Forms.GroupBox();
			this.radioButtonAlignRightText = new System.Windows.Forms.RadioButton();
			this.radioButtonAlignCenterText = new System.Windows.Forms.RadioButton();
			this.radioButtonAlignLeftText = new System.Windows.Forms.RadioButton();
			this.labelText = new System.Windows.Forms.Label();
			this.panelSeparator2 = new System.Windows.Forms.Panel();
			this.txtSpacingTrackBarText = new System.Windows.Forms.TextBox();
			this.lblTrackBarTextSpacing = new System.Windows.Forms.Label();
			this.TrackBarSpacingText = new System.Windows.Forms.TrackBar();
			this.panelCone = new System.Windows.Forms.Panel();
			this.labelCone = new System.Windows.Forms.Label();
			this.txtBottomRadiusTrackBarCone = new System.Windows.Forms.TextBox();
			this.txtHeightTrackBarCone = new System.Windows.Forms.TextBox();
			this.panelSeparator1 = new System.Windows.Forms.Panel();
			this.lblTrackBarConeBottomRadius = new System.Windows.Forms.Label();
			this.lblTrackBarConeHeight = new System.Windows.Forms.Label();
			this.TrackBarBottomRadiusCone = new System.Windows.Forms.TrackBar();
			this.TrackBarHeightCone = new System.Windows.Forms.TrackBar();
			this.viewerControl = new System.Windows.Forms.Panel();
			this.viewerPanel.SuspendLayout();
			this.panelImage.SuspendLayout();
			this.groupImageVAlign.SuspendLayout();
			this.groupImageHAlign.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TrackBarImageWidth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TrackBarImageHeight)).BeginInit();
			this.panelText.SuspendLayout();
			this.groupBoxJustificationText.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TrackBarSpacingText)).BeginInit();
			this.panelCone.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TrackBarBottomRadiusCone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TrackBarHeightCone)).BeginInit();
			this.SuspendLayout();
			// 
			// viewerPanel
			// 
			this.viewerPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.viewerPanel.Controls.Add(this.panelImage);
			this.viewerPanel.Controls.Add(this.panelText);
			this.viewerPanel.Controls.Add(this.panelCone);
			this.viewerPanel.Dock = System.Windows.Forms.DockStyle.Right;
			this.viewerPanel.Location = new System.Drawing.Point(704, 0);
			this.viewerPanel.Name = "viewerPanel";
			this.viewerPanel.Size = new System.Drawing.Size(312, 719);
			this.viewerPanel.TabIndex = 1;
			// 
			// panelImage
			// 
			this.panelImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelImage.Controls.Add(this.panelSeparator4);
			this.panelImage.Controls.Add(this.labelImage);
			this.panelImage.Controls.Add(this.groupImageVAlign);
			this.panelImage.Controls.Add(this.groupImageHAlign);
			this.panelImage.Controls.Add(this.panelSeparator3);
			this.panelImage.Controls.Add(this.txtWidthTrackBarImage);
			this.panelImage.Controls.Add(this.txtHeightTrackBarImage);
			this.panelImage.Controls.Add(this.lblTrackBarImageWidth);
			this.panelImage.Controls.Add(this.lblTrackBarImageHeight);
			this.panelImage.Controls.Add(this.TrackBarImageWidth);
			this.panelImage.Controls.Add(this.TrackBarImageHeight);
			this.panelImage.Controls.Add(this.panelSeparator5);
			this.panelImage.Location = new System.Drawing.Point(8, 360);
			this.panelImage.Name = "panelImage";
			this.panelImage.Size = new System.Drawing.Size(296, 304);
			this.panelImage.TabIndex = 5;
			// 
			// panelSeparator4
			// 
			this.panelSeparator4.BackColor = System.Drawing.SystemColors.Desktop;
			this.panelSeparator4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelSeparator4.Location = new System.Drawing.Point(8, 168);
			this.panelSeparator4.Name = "panelSeparator4";
			this.panelSeparator4.Size = new System.Drawing.Size(280, 2);
			this.panelSeparator4.TabIndex = 29;
			// 
			// labelImage
			// 
			this.labelImage.BackColor = System.Drawing.Color.SteelBlue;
			this.labelImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelImage.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelImage.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelImage.ForeColor = System.Drawing.Color.White;
			this.labelImage.Location = new System.Drawing.Point(0, 0);
			this.labelImage.Name = "labelImage";
			this.labelImage.Size = new System.Drawing.Size(294, 32);
			this.labelImage.TabIndex = 33;
			this.labelImage.Text = "Image";
			this.labelImage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// groupImageVAlign
			// 
			this.groupImageVAlign.Controls.Add(this.radioButtonVAlignBottom);
			this.groupImageVAlign.Controls.Add(this.radioButtonVAlignCenter);
			this.groupImageVAlign.Controls.Add(this.radioButtonVAlignTop);
			this.groupImageVAlign.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupImageVAlign.ForeColor = System.Drawing.Color.Navy;
			this.groupImageVAlign.Location = new System.Drawing.Point(8, 248);
			this.groupImageVAlign.Name = "groupImageVAlign";
			this.groupImageVAlign.Size = new System.Drawing.Size(280, 48);
			this.groupImageVAlign.TabIndex = 32;
			this.groupImageVAlign.TabStop = false;
			this.groupImageVAlign.Text = "Vertical Alignement";
			// 
			// radioButtonVAlignBottom
			// 
			this.radioButtonVAlignBottom.Checked = true;
			this.radioButtonVAlignBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.radioButtonVAlignBottom.ForeColor = System.Drawing.Color.Black;
			this.radioButtonVAlignBottom.Location = new System.Drawing.Point(8, 16);
			this.radioButtonVAlignBottom.Name = "radioButtonVAlignBottom";
			this.radioButtonVAlignBottom.Size = new System.Drawing.Size(72, 24);
			this.radioButtonVAlignBottom.TabIndex = 12;
			this.radioButtonVAlignBottom.TabStop = true;
			this.radioButtonVAlignBottom.Text = "Bottom";
			this.radioButtonVAlignBottom.Click += new System.EventHandler(this.radioButtonVAlignBottom_Click);
			// 
			// radioButtonVAlignCenter
			// 
			this.radioButtonVAlignCenter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.radioButtonVAlignCenter.ForeColor = System.Drawing.Color.Black;
			this.radioButtonVAlignCenter.Location = new System.Drawing.Point(104, 16);
			this.radioButtonVAlignCenter.Name = "radioButtonVAlignCenter";
			this.radioButtonVAlignCenter.Size = new System.Drawing.Size(72, 24);
			this.radioButtonVAlignCenter.TabIndex = 13;
			this.radioButtonVAlignCenter.TabStop = true;
			this.radioButtonVAlignCenter.Text = "Center";
			this.radioButtonVAlignCenter.Click += new System.EventHandler(this.radioButtonVAlignCenter_Click);
			// 
			// radioButtonVAlignTop
			// 
			this.radioButtonVAlignTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.radioButtonVAlignTop.ForeColor = System.Drawing.Color.Black;
			this.radioButtonVAlignTop.Location = new System.Drawing.Point(216, 16);
			this.radioButtonVAlignTop.Name = "radioButtonVAlignTop";
			this.radioButtonVAlignTop.Size = new System.Drawing.Size(56, 24);
			this.radioButtonVAlignTop.TabIndex = 14;
			this.radioButtonVAlignTop.TabStop = true;
			this.radioButtonVAlignTop.Text = "Top";
			this.radioButtonVAlignTop.Click += new System.EventHandler(this.radioButtonVAlignTop_Click);
			// 
			// groupImageHAlign
			// 
			this.groupImageHAlign.Controls.Add(this.radioButtonHAlignRight);
			this.groupImageHAlign.Controls.Add(this.radioButtonHAlignCenter);
			this.groupImageHAlign.Controls.Add(this.radioButtonHAlignLeft);
			this.groupImageHAlign.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupImageHAlign.ForeColor = System.Drawing.Color.Navy;
			this.groupImageHAlign.Location = new System.Drawing.Point(8, 184);
			this.groupImageHAlign.Name = "groupImageHAlign";
			this.groupImageHAlign.Size = new System.Drawing.Size(280, 48);
			this.groupImageHAlign.TabIndex = 31;
			this.groupImageHAlign.TabStop = false;
			this.groupImageHAlign.Text = "Horizontal Alignement";
			// 
			// radioButtonHAlignRight
			// 
			this.radioButtonHAlignRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.radioButtonHAlignRight.ForeColor = System.Drawing.Color.Black;
			this.radioButtonHAlignRight.Location = new System.Drawing.Point(216, 16);
			this.radioButtonHAlignRight.Name = "radioButtonHAlignRight";
			this.radioButtonHAlignRight.Size = new System.Drawing.Size(56, 24);
			this.radioButtonHAlignRight.TabIndex = 11;
			this.radioButtonHAlignRight.TabStop = true;
			this.radioButtonHAlignRight.Text = "Right";
			this.radioButtonHAlignRight.Click += new System.EventHandler(this.radioButtonHAlignRight_Click);
			// 
			// radioButtonHAlignCenter
			// 
			this.radioButtonHAlignCenter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.radioButtonHAlignCenter.ForeColor = System.Drawing.Color.Black;
			this.radioButtonHAlignCenter.Location = new System.Drawing.Point(104, 16);
			this.radioButtonHAlignCenter.Name = "radioButtonHAlignCenter";
			this.radioButtonHAlignCenter.Size = new System.Drawing.Size(64, 24);
			this.radioButtonHAlignCenter.TabIndex = 10;
			this.radioButtonHAlignCenter.TabStop = true;
			this.radioButtonHAlignCenter.Text = "Center";
			this.radioButtonHAlignCenter.Click += new System.EventHandler(this.radioButtonHAlignCenter_Click);
			// 
			// radioButtonHAlignLeft
			// 
			this.radioButtonHAlignLeft.Checked = true;
			this.radioButtonHAlignLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.radioButtonHAlignLeft.ForeColor = System.Drawing.Color.Black;
			this.radioButtonHAlignLeft.Location = new System.Drawing.Point(8, 16);
			this.radioButtonHAlignLeft.Name = "radioButtonHAlignLeft";
			this.radioButtonHAlignLeft.Size = new System.Drawing.Size(56, 24);
			this.radioButtonHAlignLeft.TabIndex = 9;
			this.radioButtonHAlignLeft.TabStop = true;
			this.radioButtonHAlignLeft.Text = "Left";
			this.radioButtonHAlignLeft.Click += new System.EventHandler(this.radioButtonHAlignLeft_Click);
			// 
			// panelSeparator3
			// 
			this.panelSeparator3.BackColor = System.Drawing.SystemColors.Desktop;
			this.panelSeparator3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelSeparator3.Location = new System.Drawing.Point(8, 96);
			this.panelSeparator3.Name = "panelSeparator3";
			this.panelSeparator3.Size = new System.Drawing.Size(280, 2);
			this.panelSeparator3.TabIndex = 30;
			// 
			// txtWidthTrackBarImage
			// 
			this.txtWidthTrackBarImage.Location = new System.Drawing.Point(224, 128);
			this.txtWidthTrackBarImage.Name = "txtWidthTrackBarImage";
			this.txtWidthTrackBarImage.Size = new System.Drawing.Size(64, 20);
			this.txtWidthTrackBarImage.TabIndex = 8;
			this.txtWidthTrackBarImage.Text = "0";
			this.txtWidthTrackBarImage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtWidthTrackBarImage.Leave += new System.EventHandler(this.txtWidthTrackBarImage_Leave);
			this.txtWidthTrackBarImage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWidthTrackBarImage_KeyDown);
			// 
			// txtHeightTrackBarImage
			// 
			this.txtHeightTrackBarImage.Location = new System.Drawing.Point(224, 56);
			this.txtHeightTrackBarImage.Name = "txtHeightTrackBarImage";
			this.txtHeightTrackBarImage.Size = new System.Drawing.Size(64, 20);
			this.txtHeightTrackBarImage.TabIndex = 7;
			this.txtHeightTrackBarImage.Text = "0";
			this.txtHeightTrackBarImage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtHeightTrackBarImage.Leave += new System.EventHandler(this.txtHeightTrackBarImage_Leave);
			this.txtHeightTrackBarImage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHeightTrackBarImage_KeyDown);
			// 
			// lblTrackBarImageWidth
			// 
			this.lblTrackBarImageWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTrackBarImageWidth.Location = new System.Drawing.Point(8, 104);
			this.lblTrackBarImageWidth.Name = "lblTrackBarImageWidth";
			this.lblTrackBarImageWidth.Size = new System.Drawing.Size(272, 24);
			this.lblTrackBarImageWidth.TabIndex = 26;
			this.lblTrackBarImageWidth.Text = "Width";
			this.lblTrackBarImageWidth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblTrackBarImageHeight
			// 
			this.lblTrackBarImageHeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTrackBarImageHeight.Location = new System.Drawing.Point(16, 32);
			this.lblTrackBarImageHeight.Name = "lblTrackBarImageHeight";
			this.lblTrackBarImageHeight.Size = new System.Drawing.Size(272, 24);
			this.lblTrackBarImageHeight.TabIndex = 25;
			this.lblTrackBarImageHeight.Text = "Height";
			this.lblTrackBarImageHeight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// TrackBarImageWidth
			// 
			this.TrackBarImageWidth.Location = new System.Drawing.Point(8, 128);
			this.TrackBarImageWidth.Name = "TrackBarImageWidth";
			this.TrackBarImageWidth.Size = new System.Drawing.Size(216, 34);
			this.TrackBarImageWidth.TabIndex = 0;
			this.TrackBarImageWidth.TabStop = false;
			this.TrackBarImageWidth.TickStyle = System.Windows.Forms.TickStyle.None;
			this.TrackBarImageWidth.ValueChanged += new System.EventHandler(this.TrackBarImageWidth_ValueChanged);
			// 
			// TrackBarImageHeight
			// 
			this.TrackBarImageHeight.Location = new System.Drawing.Point(8, 56);
			this.TrackBarImageHeight.Name = "TrackBarImageHeight";
			this.TrackBarImageHeight.Size = new System.Drawing.Size(216, 34);
			this.TrackBarImageHeight.TabIndex = 23;
			this.TrackBarImageHeight.TabStop = false;
			this.TrackBarImageHeight.TickStyle = System.Windows.Forms.TickStyle.None;
			this.TrackBarImageHeight.ValueChanged += new System.EventHandler(this.TrackBarImageHeight_ValueChanged);
			// 
			// panelSeparator5
			// 
			this.panelSeparator5.BackColor = System.Drawing.SystemColors.Desktop;
			this.panelSeparator5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelSeparator5.Location = new System.Drawing.Point(8, 240);
			this.panelSeparator5.Name = "panelSeparator5";
			this.panelSeparator5.Size = new System.Drawing.Size(280, 2);
			this.panelSeparator5.TabIndex = 29;
			// 
			// panelText
			// 
			this.panelText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelText.Controls.Add(this.groupBoxJustificationText);
			this.panelText.Controls.Add(this.labelText);
			this.panelText.Controls.Add(this.panelSeparator2);
			this.panelText.Controls.Add(this.txtSpacingTrackBarText);
			this.panelText.Controls.Add(this.lblTrackBarTextSpacing);
			this.panelText.Controls.Add(this.TrackBarSpacingText);
			this.panelText.Location = new System.Drawing.Point(8, 184);
			this.panelText.Name = "panelText";
			this.panelText.Size = new System.Drawing.Size(296, 168);
			this.panelText.TabIndex = 4;
			// 
			// groupBoxJustificationText
			// 
			this.groupBoxJustificationText.Controls.Add(this.radioButtonAlignRightText);
			this.groupBoxJustificationText.Controls.Add(this.radioButtonAlignCenterText);
			this.groupBoxJustificationText.Controls.Add(this.radioButtonAlignLeftText);
			this.groupBoxJustificationText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBoxJustificationText.ForeColor = System.Drawing.Color.Navy;
			this.groupBoxJustificationText.Location = new System.Drawing.Point(8, 40);
			this.groupBoxJustificationText.Name = "groupBoxJustificationText";
			this.groupBoxJustificationText.Size = new System.Drawing.Size(280, 56);
			this.groupBoxJustificationText.TabIndex = 22;
			this.groupBoxJustificationText.TabStop = false;
			this.groupBoxJustificationText.Text = "Justification";
			// 
			// radioButtonAlignRightText
			// 
			this.radioButtonAlignRightText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.radioButtonAlignRightText.ForeColor = System.Drawing.Color.Black;
			this.radioButtonAlignRightText.Location = new System.Drawing.Point(200, 24);
			this.radioButtonAlignRightText.Name = "radioButtonAlignRightText";
			this.radioButtonAlignRightText.Size = new System.Drawing.Size(72, 24);
			this.radioButtonAlignRightText.TabIndex = 5;
			this.radioButtonAlignRightText.TabStop = true;
			this.radioButtonAlignRightText.Text = "Right";
			this.radioButtonAlignRightText.Click += new System.EventHandler(this.radioButtonAlignRightText_Click);
			// 
			// radioButtonAlignCenterText
			// 
			this.radioButtonAlignCenterText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.radioButtonAlignCenterText.ForeColor = System.Drawing.Color.Black;
			this.radioButtonAlignCenterText.Location = new System.Drawing.Point(104, 24);
			this.radioButtonAlignCenterText.Name = "radioButtonAlignCenterText";
			this.radioButtonAlignCenterText.Size = new System.Drawing.Size(72, 24);
			this.radioButtonAlignCenterText.TabIndex = 4;
			this.radioButtonAlignCenterText.TabStop = true;
			this.radioButtonAlignCenterText.Text = "Center";
			this.radioButtonAlignCenterText.Click += new System.EventHandler(this.radioButtonAlignCenterText_Click);
			// 
			// radioButtonAlignLeftText
			// 
			this.radioButtonAlignLeftText.Checked = true;
			this.radioButtonAlignLeftText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.radioButtonAlignLeftText.ForeColor = System.Drawing.Color.Black;
			this.radioButtonAlignLeftText.Location = new System.Drawing.Point(8, 24);
			this.radioButtonAlignLeftText.Name = "radioButtonAlignLeftText";
			this.radioButtonAlignLeftText.Size = new System.Drawing.Size(64, 24);
			this.radioButtonAlignLeftText.TabIndex = 3;
			this.radioButtonAlignLeftText.TabStop = true;
			this.radioButtonAlignLeftText.Text = "Left";
			this.radioButtonAlignLeftText.Click += new System.EventHandler(this.radioButtonAlignLeftText_Click);
			// 
			// labelText
			// 
			this.labelText.BackColor = System.Drawing.Color.SteelBlue;
			this.labelText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelText.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelText.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelText.ForeColor = System.Drawing.Color.White;
			this.labelText.Location = new System.Drawing.Point(0, 0);
			this.labelText.Name = "labelText";
			this.labelText.Size = new System.Drawing.Size(294, 32);
			this.labelText.TabIndex = 21;
			this.labelText.Text = "Text";
			this.labelText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panelSeparator2
			// 
			this.panelSeparator2.BackColor = System.Drawing.SystemColors.Desktop;
			this.panelSeparator2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelSeparator2.Location = new System.Drawing.Point(8, 80);
			this.panelSeparator2.Name = "panelSeparator2";
			this.panelSeparator2.Size = new System.Drawing.Size(280, 2);
			this.panelSeparator2.TabIndex = 20;
			// 
			// txtSpacingTrackBarText
			// 
			this.txtSpacingTrackBarText.Location = new System.Drawing.Point(224, 120);
			this.txtSpacingTrackBarText.Name = "txtSpacingTrackBarText";
			this.txtSpacingTrackBarText.Size = new System.Drawing.Size(64, 20);
			this.txtSpacingTrackBarText.TabIndex = 6;
			this.txtSpacingTrackBarText.Text = "3";
			this.txtSpacingTrackBarText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSpacingTrackBarText.Leave += new System.EventHandler(this.txtSpacingTrackBarText_Leave);
			this.txtSpacingTrackBarText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSpacingTrackBarText_KeyDown);
			// 
			// lblTrackBarTextSpacing
			// 
			this.lblTrackBarTextSpacing.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTrackBarTextSpacing.Location = new System.Drawing.Point(8, 96);
			this.lblTrackBarTextSpacing.Name = "lblTrackBarTextSpacing";
			this.lblTrackBarTextSpacing.Size = new System.Drawing.Size(272, 24);
			this.lblTrackBarTextSpacing.TabIndex = 17;
			this.lblTrackBarTextSpacing.Text = "Spacing";
			this.lblTrackBarTextSpacing.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// TrackBarSpacingText
			// 
			this.TrackBarSpacingText.Location = new System.Drawing.Point(8, 120);
			this.TrackBarSpacingText.Name = "TrackBarSpacingText";
			this.TrackBarSpacingText.Size = new System.Drawing.Size(216, 34);
			this.TrackBarSpacingText.TabIndex = 15;
			this.TrackBarSpacingText.TabStop = false;
			this.TrackBarSpacingText.TickStyle = System.Windows.Forms.TickStyle.None;
			this.TrackBarSpacingText.Value = 3;
			this.TrackBarSpacingText.ValueChanged += new System.EventHandler(this.TrackBarSpacingText_ValueChanged);
			this.TrackBarSpacingText.Scroll += new System.EventHandler(this.TrackBarSpacingText_Scroll);
			// 
			// panelCone
			// 
			this.panelCone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelCone.Controls.Add(this.labelCone);
			this.panelCone.Controls.Add(this.txtBottomRadiusTrackBarCone);
			this.panelCone.Controls.Add(this.txtHeightTrackBarCone);
			this.panelCone.Controls.Add(this.panelSeparator1);
			this.panelCone.Controls.Add(this.lblTrackBarConeBottomRadius);
			this.panelCone.Controls.Add(this.lblTrackBarConeHeight);
			this.panelCone.Controls.Add(this.TrackBarBottomRadiusCone);
			this.panelCone.Controls.Add(this.TrackBarHeightCone);
			this.panelCone.Location = new System.Drawing.Point(8, 8);
			this.panelCone.Name = "panelCone";
			this.panelCone.Size = new System.Drawing.Size(296, 152);
			this.panelCone.TabIndex = 3;
			// 
			// labelCone
			// 
			this.labelCone.BackColor = System.Drawing.Color.SteelBlue;
			this.labelCone.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelCone.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelCone.ForeColor = System.Drawing.Color.White;
			this.labelCone.Location = new System.Drawing.Point(0, 0);
			this.labelCone.Name = "labelCone";
			this.labelCone.Size = new System.Drawing.Size(294, 32);
			this.labelCone.TabIndex = 14;
			this.labelCone.Text = "Cone";
			this.labelCone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txtBottomRadiusTrackBarCone
			// 
			this.txtBottomRadiusTrackBarCone.Location = new System.Drawing.Point(224, 120);
			this.txtBottomRadiusTrackBarCone.Name = "txtBottomRadiusTrackBarCone";
			this.txtBottomRadiusTrackBarCone.Size = new System.Drawing.Size(64, 20);
			this.txtBottomRadiusTrackBarCone.TabIndex = 2;
			this.txtBottomRadiusTrackBarCone.Text = "3";
			this.txtBottomRadiusTrackBarCone.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtBottomRadiusTrackBarCone.Leave += new System.EventHandler(this.txtBottomRadiusTrackBarCone_Leave);
			this.txtBottomRadiusTrackBarCone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBottomRadiusTrackBarCone_KeyDown);
			// 
			// txtHeightTrackBarCone
			// 
			this.txtHeightTrackBarCone.Location = new System.Drawing.Point(224, 56);
			this.txtHeightTrackBarCone.Name = "txtHeightTrackBarCone";
			this.txtHeightTrackBarCone.ReadOnly = true;
			this.txtHeightTrackBarCone.Size = new System.Drawing.Size(64, 20);
			this.txtHeightTrackBarCone.TabIndex = 1;
			this.txtHeightTrackBarCone.Text = "2";
			this.txtHeightTrackBarCone.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtHeightTrackBarCone.Leave += new System.EventHandler(this.txtHeightTrackBarCone_Leave);
			this.txtHeightTrackBarCone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHeightTrackBarCone_KeyDown);
			// 
			// panelSeparator1
			// 
			this.panelSeparator1.BackColor = System.Drawing.SystemColors.Desktop;
			this.panelSeparator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelSeparator1.Location = new System.Drawing.Point(8, 88);
			this.panelSeparator1.Name = "panelSeparator1";
			this.panelSeparator1.Size = new System.Drawing.Size(280, 2);
			this.panelSeparator1.TabIndex = 11;
			// 
			// lblTrackBarConeBottomRadius
			// 
			this.lblTrackBarConeBottomRadius.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTrackBarConeBottomRadius.Location = new System.Drawing.Point(8, 96);
			this.lblTrackBarConeBottomRadius.Name = "lblTrackBarConeBottomRadius";
			this.lblTrackBarConeBottomRadius.Size = new System.Drawing.Size(272, 24);
			this.lblTrackBarConeBottomRadius.TabIndex = 10;
			this.lblTrackBarConeBottomRadius.Text = "Bottom Radius";
			this.lblTrackBarConeBottomRadius.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblTrackBarConeHeight
			// 
			this.lblTrackBarConeHeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTrackBarConeHeight.Location = new System.Drawing.Point(8, 32);
			this.lblTrackBarConeHeight.Name = "lblTrackBarConeHeight";
			this.lblTrackBarConeHeight.Size = new System.Drawing.Size(280, 24);
			this.lblTrackBarConeHeight.TabIndex = 9;
			this.lblTrackBarConeHeight.Text = "Height";
			this.lblTrackBarConeHeight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// TrackBarBottomRadiusCone
			// 
			this.TrackBarBottomRadiusCone.Location = new System.Drawing.Point(8, 120);
			this.TrackBarBottomRadiusCone.Name = "TrackBarBottomRadiusCone";
			this.TrackBarBottomRadiusCone.Size = new System.Drawing.Size(216, 34);
			this.TrackBarBottomRadiusCone.TabIndex = 0;
			this.TrackBarBottomRadiusCone.TabStop = false;
			this.TrackBarBottomRadiusCone.TickStyle = System.Windows.Forms.TickStyle.None;
			this.TrackBarBottomRadiusCone.Value = 3;
			this.TrackBarBottomRadiusCone.ValueChanged += new System.EventHandler(this.TrackBarBottomRadiusCone_ValueChanged);
			// 
			// TrackBarHeightCone
			// 
			this.TrackBarHeightCone.Location = new System.Drawing.Point(8, 56);
			this.TrackBarHeightCone.Name = "TrackBarHeightCone";
			this.TrackBarHeightCone.Size = new System.Drawing.Size(216, 34);
			this.TrackBarHeightCone.TabIndex = 0;
			this.TrackBarHeightCone.TabStop = false;
			this.TrackBarHeightCone.TickStyle = System.Windows.Forms.TickStyle.None;
			this.TrackBarHeightCone.Value = 2;
			this.TrackBarHeightCone.ValueChanged += new System.EventHandler(this.TrackBarHeightCone_ValueChanged);
			// 
			// viewerControl
			// 
			this.viewerControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.viewerControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.viewerControl.Location = new System.Drawing.Point(0, 0);
			this.viewerControl.Name = "viewerControl";
			this.viewerControl.Size = new System.Drawing.Size(704, 719);
			this.viewerControl.TabIndex = 0;
			// 
			// SingleFields
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(1016, 719);
			this.Controls.Add(this.viewerControl);
			this.Controls.Add(this.viewerPanel);
			this.Name = "SingleFields";
			this.Text = "SingleFields - Main Form";
			this.viewerPanel.ResumeLayout(false);
			this.panelImage.ResumeLayout(false);
			this.panelImage.PerformLayout();
			this.groupImageVAlign.ResumeLayout(false);
			this.groupImageHAlign.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.TrackBarImageWidth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TrackBarImageHeight)).EndInit();
			this.panelText.ResumeLayout(false);
			this.panelText.PerformLayout();
			this.groupBoxJustificationText.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.TrackBarSpacingText)).EndInit();
			this.panelCone.ResumeLayout(false);
			this.panelCone.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.TrackBarBottomRadiusCone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TrackBarHeightCone)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			// Start builds the scene and shows the form before Application.Run enters the message
			// loop.
			SingleFields wFormsTest = new SingleFields();
			wFormsTest.Start();
			Application.Run( wFormsTest );
		}


		
		#region Sample code

        /// <summary>
        /// Creates the viewer in _parent, builds the scene graph and hands it to the viewer; the
        /// node fields it assigns are what every handler below depends on.
        /// </summary>
        public void LaunchDemo() 
        { 
			try
			{
				viewer = new SoWinExaminerViewer(_parent, "Name",
					                      true,
					                          SoWinFullViewer.BuildFlags.BUILD_ALL, 
					                          SoWinViewer.Types.BROWSER);
			}
			catch (Exception e)
			{
				// A failure to create the viewer is only reported; the method carries on building
				// the graph.
				System.Windows.Forms.MessageBox.Show(e.ToString());
			}

			// Build File graph.		

			// ...Top node		
			root = new SoSeparator();

			// ...Background		
			SoGradientBackground BK = new SoGradientBackground();
			// Order of children matters: nodes under the separator are traversed in sequence, so
			// each material or transform affects only the nodes added after it.
			root.AddChild(BK);

			// blue culurated Material
			SoMaterial mat = new SoMaterial();
			// Blue diffuse colour that applies to the cone, the next shape added.
			mat.diffuseColor.SetValue(0.0f, 0.0f, 1.0f);
			root.AddChild(mat);
			
			// ...Demo 1. Cone.
			cone = new SoCone();
			root.AddChild(cone);

			// Translations accumulate within the separator: this one lifts the image and text by 1
			// on Y, and t2 adds (-2, 3, 0), placing the text at (-2, 4, 0).
			SoTransform t1 = new SoTransform();
			t1.translation.SetValue(0.0f, 1.0f, 0.0f);
			root.AddChild(t1);

			// ...Demo 2. Image.
			image = new SoImage();
			// Image file is looked up in the directory from GetCurrentPath, which may be ".".
			image.filename.Value = _currentPathData + @"/chenille.jpg";
			image.height.Value = IMAGE_HEIGHT;
			image.width.Value = IMAGE_WIDTH;
			root.AddChild(image);

			// Orange material placed after the image so it colours the text.
			SoMaterial mat1 = new SoMaterial();
			mat1.diffuseColor.SetValue(1.0f, 0.5f, 0.0f);
			root.AddChild(mat1);
			
			// ...Demo 3. Text.
			text = new SoText3();
			// Two lines of text, so the spacing field set by the spacing controls has a visible
			// effect between them.
			text.stringField[0] = "Single Field";
			text.stringField[1] = "---------------";

			SoFont f = new SoFont();
			f.size.Value = 1.0f;

			SoTransform t2 = new SoTransform();
			t2.translation.SetValue(-2.0f, 3.0f, 0.0f);
			root.AddChild(t2);

			root.AddChild(f);
			root.AddChild(text);

			// ViewAll frames the camera around the whole graph once it is attached.
			viewer.SetSceneGraph(root);
			viewer.ViewAll();
		}

		/// <summary>
		/// Must run before any control event handler, since the handlers dereference cone, image,
		/// text and viewer.
		/// </summary>
		public void Start()
		{
			LaunchDemo();
			this.Show();
		}

		public Boolean Init(Panel parent)
		{
			return false;
		}

		/// <summary>
		/// Hides the viewer first, then closes the form.
		/// </summary>
		public void Stop()
		{
			HideViewer();
			this.Close();
		}

		public void SetParent(Panel P)
		{
			_parent = P; 
		}

		#endregion


		/// <summary>
		/// Copies the slider value into the matching text box and the cone field; no ViewAll here,
		/// so the camera is not re-framed for cone changes.
		/// </summary>
		private void TrackBarBottomRadiusCone_ValueChanged(object sender, System.EventArgs e)
		{
			txtBottomRadiusTrackBarCone.Text = TrackBarBottomRadiusCone.Value.ToString();
			cone.bottomRadius.Value = TrackBarBottomRadiusCone.Value;
		}

		private void TrackBarHeightCone_ValueChanged(object sender, System.EventArgs e)
		{
			txtHeightTrackBarCone.Text = TrackBarHeightCone.Value.ToString();
			cone.height.Value = TrackBarHeightCone.Value;
		}

		/// <summary>
		/// Unlike the cone handlers, this calls ViewAll so the camera refits the changed text
		/// extent.
		/// </summary>
		private void TrackBarSpacingText_ValueChanged(object sender, System.EventArgs e)
		{
			txtSpacingTrackBarText.Text = TrackBarSpacingText.Value.ToString();
			text.spacing.Value = TrackBarSpacingText.Value;
			viewer.ViewAll();
		}

		/// <summary>
		/// Also fires when a KeyDown handler assigns Value, as long as the new value differs, which
		/// keeps the text box and the node in step.
		/// </summary>
		private void TrackBarImageHeight_ValueChanged(object sender, System.EventArgs e)
		{
			txtHeightTrackBarImage.Text = TrackBarImageHeight.Value.ToString();
			image.height.Value = TrackBarImageHeight.Value;
			viewer.ViewAll();
		}

		private void TrackBarImageWidth_ValueChanged(object sender, System.EventArgs e)
		{
			txtWidthTrackBarImage.Text = TrackBarImageWidth.Value.ToString();
			image.width.Value = TrackBarImageWidth.Value;
			viewer.ViewAll();
		}

		/// <summary>
		/// Each radio button writes one enum value into the image or text node; the checked
		/// defaults in the designer are Left, Bottom and Left.
		/// </summary>
		private void radioButtonHAlignLeft_Click(object sender, System.EventArgs e)
		{
			image.horAlignment.Value = SoImage.HorAlignments.LEFT;
		}

		private void radioButtonHAlignCenter_Click(object sender, System.EventArgs e)
		{
			image.horAlignment.Value = SoImage.HorAlignments.CENTER;
		}

		private void radioButtonHAlignRight_Click(object sender, System.EventArgs e)
		{
			image.horAlignment.Value = SoImage.HorAlignments.RIGHT;
		}

		private void radioButtonVAlignBottom_Click(object sender, System.EventArgs e)
		{
			image.vertAlignment.Value = SoImage.VertAlignments.BOTTOM;
		}

		private void radioButtonVAlignCenter_Click(object sender, System.EventArgs e)
		{
			image.vertAlignment.Value = SoImage.VertAlignments.HALF;
		}

		private void radioButtonVAlignTop_Click(object sender, System.EventArgs e)
		{
			image.vertAlignment.Value = SoImage.VertAlignments.TOP;
		}

		private void radioButtonAlignLeftText_Click(object sender, System.EventArgs e)
		{
			text.justification.Value = SoText3.Justifications.LEFT;
		}

		private void radioButtonAlignCenterText_Click(object sender, System.EventArgs e)
		{
			text.justification.Value = SoText3.Justifications.CENTER;
		}

		private void radioButtonAlignRightText_Click(object sender, System.EventArgs e)
		{
			text.justification.Value = SoText3.Justifications.RIGHT;
		}


		/// <summary>
		/// Commits the text on Enter (key value 13) and also when called from the Leave handler
		/// with a synthesized Return. Text that parses is clamped to the range: "250" with a max of
		/// 100 becomes 100, "-7" becomes the Minimum 0. Empty or non-numeric text, such as "abc",
		/// resets the box and slider to the default.
		/// </summary>
		private void txtHeightTrackBarCone_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if((e.KeyValue == 13) && 
				(txtHeightTrackBarCone.Text != "") && 
				(IsDigit(txtHeightTrackBarCone.Text)))
			{

				// A value at or above the maximum is pinned to the maximum, since assigning an
				// out-of-range Value to a TrackBar throws.
				if(int.Parse(txtHeightTrackBarCone.Text) >= MAX_CONE_HEIGHT)
				{
					cone.height.Value = MAX_CONE_HEIGHT;
					TrackBarHeightCone.Value = MAX_CONE_HEIGHT;
				}
				else
				{
					// Math.Max lifts negative input to the track bar's Minimum before it reaches
					// the node and the slider.
					cone.height.Value = Math.Max(TrackBarHeightCone.Minimum, int.Parse(txtHeightTrackBarCone.Text));
					TrackBarHeightCone.Value = Math.Max(TrackBarHeightCone.Minimum, int.Parse(txtHeightTrackBarCone.Text));
				}
			}
			else if((!IsDigit(txtHeightTrackBarCone.Text)) && (e.KeyValue == 13))
			{
				// Setting the slider raises ValueChanged, which in turn writes the default into
				// the cone field.
				txtHeightTrackBarCone.Text = CONE_DEFAULT_HEIGHT.ToString();
				TrackBarHeightCone.Value = CONE_DEFAULT_HEIGHT;
			}
		}

		/// <summary>
		/// Same commit rules as the height box, applied to the bottom radius with MAX_CONE_RADIUS
		/// and CONE_DEFAULT_RADIUS.
		/// </summary>
		private void txtBottomRadiusTrackBarCone_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if((e.KeyValue == 13) && 
				(txtBottomRadiusTrackBarCone.Text != "") && 
				(IsDigit(txtBottomRadiusTrackBarCone.Text)))
			{

				if(int.Parse(txtBottomRadiusTrackBarCone.Text) >= MAX_CONE_RADIUS)
				{
					cone.bottomRadius.Value = MAX_CONE_RADIUS;
					TrackBarBottomRadiusCone.Value = MAX_CONE_RADIUS;
				}
				else
				{
					cone.bottomRadius.Value = Math.Max(TrackBarBottomRadiusCone.Minimum, int.Parse(txtBottomRadiusTrackBarCone.Text));
					TrackBarBottomRadiusCone.Value = Math.Max(TrackBarBottomRadiusCone.Minimum, int.Parse(txtBottomRadiusTrackBarCone.Text));
				}
			}
			else if((!IsDigit(txtBottomRadiusTrackBarCone.Text)) && (e.KeyValue == 13))
			{
				txtBottomRadiusTrackBarCone.Text = CONE_DEFAULT_RADIUS.ToString();
				TrackBarBottomRadiusCone.Value = CONE_DEFAULT_RADIUS;
			}
		}

		private void txtSpacingTrackBarText_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			Console.WriteLine(e.KeyChar.ToString());
		}

		/// <summary>
		/// Same commit rules, clamped to MAX_SPACING_TEXT and reset to TEXT_DEFAULT_SPACING on
		/// non-numeric input.
		/// </summary>
		private void txtSpacingTrackBarText_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if((e.KeyValue == 13) && 
				(txtSpacingTrackBarText.Text != "") && 
				(IsDigit(txtSpacingTrackBarText.Text)))
			{
				if(int.Parse(txtSpacingTrackBarText.Text) >= MAX_SPACING_TEXT)
				{
					text.spacing.Value = MAX_SPACING_TEXT;
					TrackBarSpacingText.Value = MAX_SPACING_TEXT;
				}
				else
				{
					text.spacing.Value = Math.Max(TrackBarSpacingText.Minimum, int.Parse(txtSpacingTrackBarText.Text));
					TrackBarSpacingText.Value = Math.Max(TrackBarSpacingText.Minimum, int.Parse(txtSpacingTrackBarText.Text));
				}
			}
			else if((!IsDigit(txtSpacingTrackBarText.Text)) && (e.KeyValue == 13))
			{
				txtSpacingTrackBarText.Text = TEXT_DEFAULT_SPACING.ToString();
				TrackBarSpacingText.Value = TEXT_DEFAULT_SPACING;
			}

		}

		/// <summary>
		/// Same commit rules for image height: "300" becomes 280, "abc" resets to 140.
		/// </summary>
		private void txtHeightTrackBarImage_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if((e.KeyValue == 13) && 
				(txtHeightTrackBarImage.Text != "") && 
				(IsDigit(txtHeightTrackBarImage.Text)))
			{
				if(int.Parse(txtHeightTrackBarImage.Text) >= IMAGE_HEIGHT_MAX)
				{
					image.height.Value = IMAGE_HEIGHT_MAX;
					TrackBarImageHeight.Value = IMAGE_HEIGHT_MAX;
				}
				else
				{
					image.height.Value = Math.Max(TrackBarImageHeight.Minimum, int.Parse(txtHeightTrackBarImage.Text));
					TrackBarImageHeight.Value = Math.Max(TrackBarImageHeight.Minimum, int.Parse(txtHeightTrackBarImage.Text));
				}
			}
			else if((!IsDigit(txtHeightTrackBarImage.Text)) && (e.KeyValue == 13))
			{
				txtHeightTrackBarImage.Text = IMAGE_HEIGHT.ToString();
				TrackBarImageHeight.Value = IMAGE_HEIGHT;
			}
		}

		/// <summary>
		/// Same commit rules for image width: "500" becomes 400, "abc" resets to 200.
		/// </summary>
		private void txtWidthTrackBarImage_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if((e.KeyValue == 13) && 
				(txtWidthTrackBarImage.Text != "") && 
				(IsDigit(txtWidthTrackBarImage.Text)))
			{
				if(int.Parse(txtWidthTrackBarImage.Text) >= IMAGE_WIDTH_MAX)
				{
					image.width.Value = IMAGE_WIDTH_MAX;
					TrackBarImageWidth.Value = IMAGE_WIDTH_MAX;
				}
				else
				{
					image.width.Value = Math.Max(TrackBarImageWidth.Minimum, int.Parse(txtWidthTrackBarImage.Text));
					TrackBarImageWidth.Value = Math.Max(TrackBarImageWidth.Minimum, int.Parse(txtWidthTrackBarImage.Text));
				}
			}
			else if((!IsDigit(txtWidthTrackBarImage.Text)) && (e.KeyValue == 13))
			{
				txtWidthTrackBarImage.Text = IMAGE_WIDTH.ToString();
				TrackBarImageWidth.Value = IMAGE_WIDTH;
			}
		}


		/// <summary>
		/// Leaving a text box commits its value by replaying the KeyDown logic with Keys.Return,
		/// whose KeyValue is 13.
		/// </summary>
		private void txtHeightTrackBarCone_Leave(object sender, System.EventArgs e)
		{
			txtHeightTrackBarCone_KeyDown(sender, new KeyEventArgs(Keys.Return));
		}

		private void txtBottomRadiusTrackBarCone_Leave(object sender, System.EventArgs e)
		{
			txtBottomRadiusTrackBarCone_KeyDown(sender, new KeyEventArgs(Keys.Return));
		}

		private void txtSpacingTrackBarText_Leave(object sender, System.EventArgs e)
		{
			txtSpacingTrackBarText_KeyDown(sender, new KeyEventArgs(Keys.Return));
		}

		private void txtHeightTrackBarImage_Leave(object sender, System.EventArgs e)
		{
			txtHeightTrackBarImage_KeyDown(sender, new KeyEventArgs(Keys.Return));
		}

		private void txtWidthTrackBarImage_Leave(object sender, System.EventArgs e)
		{
			txtWidthTrackBarImage_KeyDown(sender, new KeyEventArgs(Keys.Return));
		}

		/// <summary>
		/// Writes the spacing on each scroll step without updating the text box or re-framing;
		/// ValueChanged does both.
		/// </summary>
		private void TrackBarSpacingText_Scroll(object sender, System.EventArgs e)
		{
			text.spacing.Value = TrackBarSpacingText.Value;
		}

		/// <summary>
		/// True when the whole string parses as an Int32, so signs and surrounding whitespace are
		/// accepted while "", "1.5" or values past Int32 range give false.
		/// </summary>
		public Boolean IsDigit(string text)
		{
			try
			{
				int.Parse(text);
				return true;
			}
			catch(Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Returns the path to the current directory. Useful for loading the examples regardless
		/// of the work directory. Returns "." if unable to determine the location of the current
		/// directory.
		/// </summary>
		/// <returns></returns>
		private string GetCurrentPath()
		{
			// Expands the $OIVNETHOME variable through SbFileHelper and points at its examples
			// data folder.
			string assemblyDir = SbFileHelper.ExpandString("$OIVNETHOME/examples/data/Inventor");

			// Falls back to "." when that folder is missing, so the image path becomes relative to
			// the working directory.
			if (System.IO.Directory.Exists(assemblyDir))
				return assemblyDir;
			else
				return ".";
		}
	}
}
