/*
 * Shows a 3D scene with one dragger and a blue shape in an examiner viewer, next to a side panel
 * for switching between a jack, a handle box and a transformer dragger and restyling their parts.
 * LaunchDemo builds the scene graph, and the rest of the code depends on its child order.
 * Initialize then builds the replacement node lists, one instance of each dragger, and one part
 * wrapper per part radio button. Choosing a dragger runs ChangeDragger, which swaps the dragger
 * into the scene and rewires the shared SoTransform to follow it; choosing a part radio button
 * makes that part current for the color and replace buttons.
 */
using System;
using System.Drawing;
using System.Collections;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor.Draggers;
using IXLAVIK.Inventor;
using System.Windows.Forms;


namespace NodeKits{

	/// <summary>
	/// Form whose filled left area hosts the viewer and whose right-docked panel holds the dragger,
	/// part and replacement controls.
	/// </summary>
	public class NodeKits : System.Windows.Forms.Form
	{
		/// <summary>
		/// Scene root whose children are, by index, 0 background, 1 current dragger, 2 _transRoot,
		/// 3 material, 4 shape; ChangeDragger replaces index 1 only.
		/// </summary>
		SoSeparator				_root;
		/// <summary>
		/// Created in LaunchDemo inside _parent, so it is null until Start or LaunchDemo has run.
		/// </summary>
		SoWinExaminerViewer 	_viewer;

		/// <summary>
		/// Dragger currently at index 1 of _root; once Initialize has run it is one of the three
		/// kept instances below.
		/// </summary>
		SoDragger  				_currentDragger;
		/// <summary>
		/// One kept instance per dragger type. The part wrappers built in InitializeTagDragger hold
		/// these instances, so replacing one needs the tags rebuilt, as ButtonReplacePart_Click
		/// does.
		/// </summary>
		SoJackDragger			_jackDragger; 
		SoTransformerDragger	_transformerDragger; 
		SoHandleBoxDragger		_handleBoxDragger; 

		/// <summary>
		/// Part the color and replace buttons act on; set only by RadioButtonHandleBoxClick from
		/// the clicked button's Tag.
		/// </summary>
		INodePart				_currentNodePart;

		/// <summary>
		/// Sits after the dragger and before the material and shape, so its fields, connected to
		/// the current dragger, move, turn and scale the shape but not the dragger itself.
		/// </summary>
		private SoTransform _transRoot;

		ArrayList nodesShapesItems;		
		ArrayList nodesSeparatorItems;		
		/// <summary>
		/// Maps each PartType to its list of candidate nodes; LoadShapesComboItems reads it, so
		/// BuildNodesItem must run first.
		/// </summary>
		Hashtable nodesItems;		

		private System.Windows.Forms.Panel _parent;
		private System.Windows.Forms.Panel controlPanel;
		private System.Windows.Forms.Panel viewerPanel;


		private System.Windows.Forms.Label labelTitle;
		private System.Windows.Forms.Label label1;

		private System.Windows.Forms.RadioButton optDraggerTransformer;
		private System.Windows.Forms.RadioButton optDraggerJack;
		private System.Windows.Forms.RadioButton optDraggerHandleBox;
		private System.Windows.Forms.Label label2;
		
		private System.Windows.Forms.Panel PanelChoseDragger;
		private System.Windows.Forms.Panel PanelPart;
		private System.Windows.Forms.Button ButtonPanelHandleBox;
		
		private System.Windows.Forms.Button ButtonPanelJack;
		private System.Windows.Forms.Button ButtonPanelTransformer;
		
		private System.Windows.Forms.Panel PanelHandleBox;
		private System.Windows.Forms.Panel PanelJack;
		private System.Windows.Forms.Panel PanelTransformer;
		private System.Windows.Forms.Panel PanelTabStrip;
		
		private System.Windows.Forms.RadioButton RadioButtonScaler;
		private System.Windows.Forms.RadioButton RadioButtonScalerActive;
		private System.Windows.Forms.RadioButton RadioButtonLineTranslator;
		private System.Windows.Forms.RadioButton RadioButtonLineTranslatorActive;
		
		private System.Windows.Forms.RadioButton RadioButtonHandleBoxUniform1;
		private System.Windows.Forms.RadioButton RadioButtonHandleBoxUniform2;
		private System.Windows.Forms.RadioButton RadioButtonHandleBoxUniform3;
		private System.Windows.Forms.RadioButton RadioButtonHandleBoxUniform4;
		private System.Windows.Forms.RadioButton RadioButtonHandleBoxUniform5;
		private System.Windows.Forms.RadioButton RadioButtonHandleBoxUniform6;
		private System.Windows.Forms.RadioButton RadioButtonHandleBoxUniform7;
		private System.Windows.Forms.RadioButton RadioButtonHandleBoxUniform8;


		private System.Windows.Forms.RadioButton RadioButtonHandleBoxExtruder3;
		private System.Windows.Forms.RadioButton RadioButtonHandleBoxExtruder2;
		private System.Windows.Forms.RadioButton RadioButtonHandleBoxExtruder6;
		private System.Windows.Forms.RadioButton RadioButtonHandleBoxExtruder1;
		private System.Windows.Forms.RadioButton RadioButtonHandleBoxExtruder5;
		private System.Windows.Forms.RadioButton RadioButtonHandleBoxExtruder4;
		
		private System.Windows.Forms.RadioButton RadioButtonTransformerRotator1;
		private System.Windows.Forms.RadioButton RadioButtonTransformerRotator2;
		private System.Windows.Forms.RadioButton RadioButtonTransformerRotator3;
		private System.Windows.Forms.RadioButton RadioButtonTransformerScale2;
		private System.Windows.Forms.RadioButton RadioButtonTransformerScale1;
		private System.Windows.Forms.RadioButton RadioButtonTransformerScale3;
		private System.Windows.Forms.RadioButton RadioButtonTransformerAxisFeedBack;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button ButtonReplacePart;
		private System.Windows.Forms.ComboBox ComboBoxNewPart;
		private System.Windows.Forms.Button ButtonColor;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label LabelColor;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Panel PanelNewPart;
		private System.Windows.Forms.CheckBox CheckBoxResetpart;
		private System.Windows.Forms.Label LabelResetPart;
		private System.ComponentModel.Container components = null;

//-----------------------------------
// CONSTRUCTOR
//-----------------------------------
		public NodeKits()
		{
			InitializeComponent();

			// Set after InitializeComponent because viewerPanel is null until then.
			_parent = viewerPanel;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// PanelJack, PanelHandleBox and PanelTransformer are built here but added to no container;
		/// one becomes visible only when ChangePanel places it in PanelTabStrip.
		/// </summary>
		private void InitializeComponent(){
			this.controlPanel = new System.Windows.Forms.Panel();
			this.PanelNewPart = new System.Windows.Forms.Panel();
			this.CheckBoxResetpart = new System.Windows.Forms.CheckBox();
			this.ButtonColor = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.LabelColor = new System.Windows.Forms.Label();
			this.ComboBoxNewPart = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.ButtonReplacePart = new System.Windows.Forms.Button();
			this.LabelResetPart = new System.Windows.Forms.Label();
			this.PanelPart = new System.Windows.Forms.Panel();
			this.PanelTabStrip = new System.Windows.Forms.Panel();
			this.ButtonPanelHandleBox = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.ButtonPanelJack = new System.Windows.Forms.Button();
			this.ButtonPanelTransformer = new System.Windows.Forms.Button();
			this.PanelChoseDragger = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.optDraggerJack = new System.Windows.Forms.RadioButton();
			this.optDraggerHandleBox = new System.Windows.Forms.RadioButton();
			this.optDraggerTransformer = new System.Windows.Forms.RadioButton();
			this.labelTitle = new System.Windows.Forms.Label();
			this.PanelTransformer = new System.Windows.Forms.Panel();
			this.RadioButtonTransformerRotator1 = new System.Windows.Forms.RadioButton();
			this.RadioButtonTransformerRotator2 = new System.Windows.Forms.RadioButton();
			this.RadioButtonTransformerRotator3 = new System.Windows.Forms.RadioButton();
			this.RadioButtonTransformerScale2 = new System.Windows.Forms.RadioButton();
			this.RadioButtonTransformerScale1 = new System.Windows.Forms.RadioButton();
			this.RadioButtonTransformerScale3 = new System.Windows.Forms.RadioButton();
			this.RadioButtonTransformerAxisFeedBack = new System.Windows.Forms.RadioButton();
			this.PanelHandleBox = new System.Windows.Forms.Panel();
			this.RadioButtonHandleBoxUniform1 = new System.Windows.Forms.RadioButton();
			this.RadioButtonHandleBoxUniform2 = new System.Windows.Forms.RadioButton();
			this.RadioButtonHandleBoxUniform3 = new System.Windows.Forms.RadioButton();
			this.RadioButtonHandleBoxUniform4 = new System.Windows.Forms.RadioButton();
			this.RadioButtonHandleBoxUniform5 = new System.Windows.Forms.RadioButton();
			this.RadioButtonHandleBoxUniform6 = new System.Windows.Forms.RadioButton();
			this.RadioButtonHandleBoxUniform7 = new System.Windows.Forms.RadioButton();
			this.RadioButtonHandleBoxUniform8 = new System.Windows.Forms.RadioButton();
			this.RadioButtonHandleBoxExtruder3 = new System.Windows.Forms.RadioButton();
			this.RadioButtonHandleBoxExtruder2 = new System.Windows.Forms.RadioButton();
			this.RadioButtonHandleBoxExtruder6 = new System.Windows.Forms.RadioButton();
			this.RadioButtonHandleBoxExtruder1 = new System.Windows.Forms.RadioButton();
			this.RadioButtonHandleBoxExtruder5 = new System.Windows.Forms.RadioButton();
			this.RadioButtonHandleBoxExtruder4 = new System.Windows.Forms.RadioButton();
			this.viewerPanel = new System.Windows.Forms.Panel();
			this.PanelJack = new System.Windows.Forms.Panel();
			this.RadioButtonScaler = new System.Windows.Forms.RadioButton();
			this.RadioButtonScalerActive = new System.Windows.Forms.RadioButton();
			this.RadioButtonLineTranslator = new System.Windows.Forms.RadioButton();
			this.RadioButtonLineTranslatorActive = new System.Windows.Forms.RadioButton();
			this.controlPanel.SuspendLayout();
			this.PanelNewPart.SuspendLayout();
			this.panel3.SuspendLayout();
			this.PanelPart.SuspendLayout();
			this.PanelChoseDragger.SuspendLayout();
			this.PanelTransformer.SuspendLayout();
			this.PanelHandleBox.SuspendLayout();
			this.PanelJack.SuspendLayout();
			this.SuspendLayout();
			// 
			// controlPanel
			// 
			this.controlPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.controlPanel.Controls.Add(this.PanelNewPart);
			this.controlPanel.Controls.Add(this.PanelPart);
			this.controlPanel.Controls.Add(this.PanelChoseDragger);
			this.controlPanel.Controls.Add(this.labelTitle);
			this.controlPanel.Dock = System.Windows.Forms.DockStyle.Right;
			this.controlPanel.Location = new System.Drawing.Point(656, 0);
			this.controlPanel.Name = "controlPanel";
			this.controlPanel.Size = new System.Drawing.Size(368, 701);
			this.controlPanel.TabIndex = 0;
			// 
			// PanelNewPart
			// 
			this.PanelNewPart.BackColor = System.Drawing.Color.White;
			this.PanelNewPart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PanelNewPart.Controls.Add(this.CheckBoxResetpart);
			this.PanelNewPart.Controls.Add(this.ButtonColor);
			this.PanelNewPart.Controls.Add(this.label5);
			this.PanelNewPart.Controls.Add(this.panel3);
			this.PanelNewPart.Controls.Add(this.ComboBoxNewPart);
			this.PanelNewPart.Controls.Add(this.label3);
			this.PanelNewPart.Controls.Add(this.label4);
			this.PanelNewPart.Controls.Add(this.ButtonReplacePart);
			this.PanelNewPart.Controls.Add(this.LabelResetPart);
			this.PanelNewPart.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.PanelNewPart.Location = new System.Drawing.Point(16, 496);
			this.PanelNewPart.Name = "PanelNewPart";
			this.PanelNewPart.Size = new System.Drawing.Size(336, 184);
			this.PanelNewPart.TabIndex = 7;
			// 
			// CheckBoxResetpart
			// 
			this.CheckBoxResetpart.Location = new System.Drawing.Point(280, 120);
			this.CheckBoxResetpart.Name = "CheckBoxResetpart";
			this.CheckBoxResetpart.Size = new System.Drawing.Size(16, 24);
			this.CheckBoxResetpart.TabIndex = 12;
			this.CheckBoxResetpart.Text = "checkBox1";
			this.CheckBoxResetpart.Click += new System.EventHandler(this.CheckBoxResetpart_Click);
			// 
			// ButtonColor
			// 
			this.ButtonColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ButtonColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ButtonColor.Location = new System.Drawing.Point(256, 80);
			this.ButtonColor.Name = "ButtonColor";
			this.ButtonColor.Size = new System.Drawing.Size(40, 24);
			this.ButtonColor.TabIndex = 11;
			this.ButtonColor.Text = "...";
			this.ButtonColor.Click += new System.EventHandler(this.ButtonColor_Click);
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label5.Location = new System.Drawing.Point(32, 80);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(104, 24);
			this.label5.TabIndex = 9;
			this.label5.Text = "Color";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel3
			// 
			this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel3.Controls.Add(this.LabelColor);
			this.panel3.Location = new System.Drawing.Point(152, 80);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(88, 24);
			this.panel3.TabIndex = 10;
			// 
			// LabelColor
			// 
			this.LabelColor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LabelColor.Location = new System.Drawing.Point(0, 0);
			this.LabelColor.Name = "LabelColor";
			this.LabelColor.Size = new System.Drawing.Size(84, 20);
			this.LabelColor.TabIndex = 4;
			// 
			// ComboBoxNewPart
			// 
			this.ComboBoxNewPart.Location = new System.Drawing.Point(152, 40);
			this.ComboBoxNewPart.Name = "ComboBoxNewPart";
			this.ComboBoxNewPart.Size = new System.Drawing.Size(144, 21);
			this.ComboBoxNewPart.TabIndex = 8;
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(130)), ((System.Byte)(180)), ((System.Byte)(70)));
			this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label3.Dock = System.Windows.Forms.DockStyle.Top;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label3.ForeColor = System.Drawing.Color.White;
			this.label3.Location = new System.Drawing.Point(0, 0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(334, 24);
			this.label3.TabIndex = 5;
			this.label3.Text = "Replace with";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label4.Location = new System.Drawing.Point(32, 40);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(104, 24);
			this.label4.TabIndex = 9;
			this.label4.Text = "Chose one Node";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ButtonReplacePart
			// 
			this.ButtonReplacePart.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonReplacePart.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ButtonReplacePart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ButtonReplacePart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ButtonReplacePart.ForeColor = System.Drawing.Color.Black;
			this.ButtonReplacePart.Location = new System.Drawing.Point(0, 159);
			this.ButtonReplacePart.Name = "ButtonReplacePart";
			this.ButtonReplacePart.Size = new System.Drawing.Size(334, 23);
			this.ButtonReplacePart.TabIndex = 0;
			this.ButtonReplacePart.Text = "REPLACE ";
			this.ButtonReplacePart.Click += new System.EventHandler(this.ButtonReplacePart_Click);
			// 
			// LabelResetPart
			// 
			this.LabelResetPart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelResetPart.Location = new System.Drawing.Point(32, 120);
			this.LabelResetPart.Name = "LabelResetPart";
			this.LabelResetPart.Size = new System.Drawing.Size(240, 24);
			this.LabelResetPart.TabIndex = 9;
			this.LabelResetPart.Text = "Resets all parts of the current Dragger";
			this.LabelResetPart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// PanelPart
			// 
			this.PanelPart.BackColor = System.Drawing.Color.White;
			this.PanelPart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PanelPart.Controls.Add(this.PanelTabStrip);
			this.PanelPart.Controls.Add(this.ButtonPanelHandleBox);
			this.PanelPart.Controls.Add(this.label2);
			this.PanelPart.Controls.Add(this.ButtonPanelJack);
			this.PanelPart.Controls.Add(this.ButtonPanelTransformer);
			this.PanelPart.Location = new System.Drawing.Point(16, 192);
			this.PanelPart.Name = "PanelPart";
			this.PanelPart.Size = new System.Drawing.Size(336, 284);
			this.PanelPart.TabIndex = 6;
			// 
			// PanelTabStrip
			// 
			this.PanelTabStrip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PanelTabStrip.Location = new System.Drawing.Point(8, 64);
			this.PanelTabStrip.Name = "PanelTabStrip";
			this.PanelTabStrip.Size = new System.Drawing.Size(320, 208);
			this.PanelTabStrip.TabIndex = 7;
			// 
			// ButtonPanelHandleBox
			// 
			this.ButtonPanelHandleBox.BackColor = System.Drawing.Color.White;
			this.ButtonPanelHandleBox.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ButtonPanelHandleBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ButtonPanelHandleBox.Location = new System.Drawing.Point(8, 40);
			this.ButtonPanelHandleBox.Name = "ButtonPanelHandleBox";
			this.ButtonPanelHandleBox.Size = new System.Drawing.Size(104, 24);
			this.ButtonPanelHandleBox.TabIndex = 6;
			this.ButtonPanelHandleBox.Text = "HandleBox";
			this.ButtonPanelHandleBox.Click += new System.EventHandler(this.ButtonPanelHandleBox_Click);
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(130)), ((System.Byte)(180)), ((System.Byte)(70)));
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label2.Dock = System.Windows.Forms.DockStyle.Top;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.ForeColor = System.Drawing.Color.White;
			this.label2.Location = new System.Drawing.Point(0, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(334, 24);
			this.label2.TabIndex = 5;
			this.label2.Text = "Part To Modify";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ButtonPanelJack
			// 
			this.ButtonPanelJack.BackColor = System.Drawing.Color.Silver;
			this.ButtonPanelJack.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ButtonPanelJack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ButtonPanelJack.Location = new System.Drawing.Point(112, 40);
			this.ButtonPanelJack.Name = "ButtonPanelJack";
			this.ButtonPanelJack.Size = new System.Drawing.Size(112, 24);
			this.ButtonPanelJack.TabIndex = 6;
			this.ButtonPanelJack.Text = "Jack";
			this.ButtonPanelJack.Click += new System.EventHandler(this.ButtonPanelJack_Click);
			// 
			// ButtonPanelTransformer
			// 
			this.ButtonPanelTransformer.BackColor = System.Drawing.Color.White;
			this.ButtonPanelTransformer.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ButtonPanelTransformer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ButtonPanelTransformer.Location = new System.Drawing.Point(224, 40);
			this.ButtonPanelTransformer.Name = "ButtonPanelTransformer";
			this.ButtonPanelTransformer.Size = new System.Drawing.Size(104, 24);
			this.ButtonPanelTransformer.TabIndex = 6;
			this.ButtonPanelTransformer.Text = "Transformer";
			this.ButtonPanelTransformer.Click += new System.EventHandler(this.ButtonPanelTransformer_Click);
			// 
			// PanelChoseDragger
			// 
			this.PanelChoseDragger.BackColor = System.Drawing.Color.White;
			this.PanelChoseDragger.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PanelChoseDragger.Controls.Add(this.label1);
			this.PanelChoseDragger.Controls.Add(this.optDraggerJack);
			this.PanelChoseDragger.Controls.Add(this.optDraggerHandleBox);
			this.PanelChoseDragger.Controls.Add(this.optDraggerTransformer);
			this.PanelChoseDragger.Location = new System.Drawing.Point(16, 56);
			this.PanelChoseDragger.Name = "PanelChoseDragger";
			this.PanelChoseDragger.Size = new System.Drawing.Size(336, 112);
			this.PanelChoseDragger.TabIndex = 5;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(130)), ((System.Byte)(180)), ((System.Byte)(70)));
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label1.Dock = System.Windows.Forms.DockStyle.Top;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(0, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(334, 24);
			this.label1.TabIndex = 5;
			this.label1.Text = "Dragger To Apply";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// optDraggerJack
			// 
			this.optDraggerJack.Checked = true;
			this.optDraggerJack.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.optDraggerJack.Location = new System.Drawing.Point(16, 56);
			this.optDraggerJack.Name = "optDraggerJack";
			this.optDraggerJack.Size = new System.Drawing.Size(168, 16);
			this.optDraggerJack.TabIndex = 21;
			this.optDraggerJack.TabStop = true;
			this.optDraggerJack.Text = "Jack";
			// 
			// optDraggerHandleBox
			// 
			this.optDraggerHandleBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.optDraggerHandleBox.Location = new System.Drawing.Point(16, 32);
			this.optDraggerHandleBox.Name = "optDraggerHandleBox";
			this.optDraggerHandleBox.Size = new System.Drawing.Size(168, 16);
			this.optDraggerHandleBox.TabIndex = 20;
			this.optDraggerHandleBox.Text = "HandleBox";
			// 
			// optDraggerTransformer
			// 
			this.optDraggerTransformer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.optDraggerTransformer.Location = new System.Drawing.Point(16, 80);
			this.optDraggerTransformer.Name = "optDraggerTransformer";
			this.optDraggerTransformer.Size = new System.Drawing.Size(168, 16);
			this.optDraggerTransformer.TabIndex = 22;
			this.optDraggerTransformer.Text = "Transformer";
			// 
			// labelTitle
			// 
			this.labelTitle.BackColor = System.Drawing.Color.SteelBlue;
			this.labelTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelTitle.ForeColor = System.Drawing.Color.White;
			this.labelTitle.Location = new System.Drawing.Point(0, 0);
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Size = new System.Drawing.Size(366, 32);
			this.labelTitle.TabIndex = 4;
			this.labelTitle.Text = "NodeKits";
			this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// PanelTransformer
			// 
			this.PanelTransformer.Controls.Add(this.RadioButtonTransformerRotator1);
			this.PanelTransformer.Controls.Add(this.RadioButtonTransformerRotator2);
			this.PanelTransformer.Controls.Add(this.RadioButtonTransformerRotator3);
			this.PanelTransformer.Controls.Add(this.RadioButtonTransformerScale2);
			this.PanelTransformer.Controls.Add(this.RadioButtonTransformerScale1);
			this.PanelTransformer.Controls.Add(this.RadioButtonTransformerScale3);
			this.PanelTransformer.Controls.Add(this.RadioButtonTransformerAxisFeedBack);
			this.PanelTransformer.Location = new System.Drawing.Point(16, 504);
			this.PanelTransformer.Name = "PanelTransformer";
			this.PanelTransformer.Size = new System.Drawing.Size(336, 208);
			this.PanelTransformer.TabIndex = 9;
			// 
			// RadioButtonTransformerRotator1
			// 
			this.RadioButtonTransformerRotator1.Location = new System.Drawing.Point(16, 16);
			this.RadioButtonTransformerRotator1.Name = "RadioButtonTransformerRotator1";
			this.RadioButtonTransformerRotator1.Size = new System.Drawing.Size(80, 24);
			this.RadioButtonTransformerRotator1.TabIndex = 0;
			this.RadioButtonTransformerRotator1.Text = "Rotator 1 ";
			// 
			// RadioButtonTransformerRotator2
			// 
			this.RadioButtonTransformerRotator2.Location = new System.Drawing.Point(16, 60);
			this.RadioButtonTransformerRotator2.Name = "RadioButtonTransformerRotator2";
			this.RadioButtonTransformerRotator2.Size = new System.Drawing.Size(80, 24);
			this.RadioButtonTransformerRotator2.TabIndex = 0;
			this.RadioButtonTransformerRotator2.Text = "Rotator 2";
			// 
			// RadioButtonTransformerRotator3
			// 
			this.RadioButtonTransformerRotator3.Location = new System.Drawing.Point(16, 104);
			this.RadioButtonTransformerRotator3.Name = "RadioButtonTransformerRotator3";
			this.RadioButtonTransformerRotator3.Size = new System.Drawing.Size(80, 24);
			this.RadioButtonTransformerRotator3.TabIndex = 0;
			this.RadioButtonTransformerRotator3.Text = "Rotator 3";
			// 
			// RadioButtonTransformerScale2
			// 
			this.RadioButtonTransformerScale2.Location = new System.Drawing.Point(176, 60);
			this.RadioButtonTransformerScale2.Name = "RadioButtonTransformerScale2";
			this.RadioButtonTransformerScale2.Size = new System.Drawing.Size(80, 24);
			this.RadioButtonTransformerScale2.TabIndex = 0;
			this.RadioButtonTransformerScale2.Text = "Scale 2";
			// 
			// RadioButtonTransformerScale1
			// 
			this.RadioButtonTransformerScale1.Location = new System.Drawing.Point(176, 16);
			this.RadioButtonTransformerScale1.Name = "RadioButtonTransformerScale1";
			this.RadioButtonTransformerScale1.Size = new System.Drawing.Size(80, 24);
			this.RadioButtonTransformerScale1.TabIndex = 0;
			this.RadioButtonTransformerScale1.Text = "Scale 1 ";
			// 
			// RadioButtonTransformerScale3
			// 
			this.RadioButtonTransformerScale3.Location = new System.Drawing.Point(176, 104);
			this.RadioButtonTransformerScale3.Name = "RadioButtonTransformerScale3";
			this.RadioButtonTransformerScale3.Size = new System.Drawing.Size(80, 24);
			this.RadioButtonTransformerScale3.TabIndex = 0;
			this.RadioButtonTransformerScale3.Text = "Scale 3";
			// 
			// RadioButtonTransformerAxisFeedBack
			// 
			this.RadioButtonTransformerAxisFeedBack.Location = new System.Drawing.Point(16, 148);
			this.RadioButtonTransformerAxisFeedBack.Name = "RadioButtonTransformerAxisFeedBack";
			this.RadioButtonTransformerAxisFeedBack.Size = new System.Drawing.Size(136, 24);
			this.RadioButtonTransformerAxisFeedBack.TabIndex = 0;
			this.RadioButtonTransformerAxisFeedBack.Text = "Axis Feedback Select ";
			// 
			// PanelHandleBox
			// 
			this.PanelHandleBox.Controls.Add(this.RadioButtonHandleBoxUniform1);
			this.PanelHandleBox.Controls.Add(this.RadioButtonHandleBoxUniform2);
			this.PanelHandleBox.Controls.Add(this.RadioButtonHandleBoxUniform3);
			this.PanelHandleBox.Controls.Add(this.RadioButtonHandleBoxUniform4);
			this.PanelHandleBox.Controls.Add(this.RadioButtonHandleBoxUniform5);
			this.PanelHandleBox.Controls.Add(this.RadioButtonHandleBoxUniform6);
			this.PanelHandleBox.Controls.Add(this.RadioButtonHandleBoxUniform7);
			this.PanelHandleBox.Controls.Add(this.RadioButtonHandleBoxUniform8);
			this.PanelHandleBox.Controls.Add(this.RadioButtonHandleBoxExtruder3);
			this.PanelHandleBox.Controls.Add(this.RadioButtonHandleBoxExtruder2);
			this.PanelHandleBox.Controls.Add(this.RadioButtonHandleBoxExtruder6);
			this.PanelHandleBox.Controls.Add(this.RadioButtonHandleBoxExtruder1);
			this.PanelHandleBox.Controls.Add(this.RadioButtonHandleBoxExtruder5);
			this.PanelHandleBox.Controls.Add(this.RadioButtonHandleBoxExtruder4);
			this.PanelHandleBox.Location = new System.Drawing.Point(16, 560);
			this.PanelHandleBox.Name = "PanelHandleBox";
			this.PanelHandleBox.Size = new System.Drawing.Size(304, 208);
			this.PanelHandleBox.TabIndex = 7;
			// 
			// RadioButtonHandleBoxUniform1
			// 
			this.RadioButtonHandleBoxUniform1.Location = new System.Drawing.Point(16, 16);
			this.RadioButtonHandleBoxUniform1.Name = "RadioButtonHandleBoxUniform1";
			this.RadioButtonHandleBoxUniform1.Size = new System.Drawing.Size(88, 24);
			this.RadioButtonHandleBoxUniform1.TabIndex = 0;
			this.RadioButtonHandleBoxUniform1.Text = "Uniform1 ";
			// 
			// RadioButtonHandleBoxUniform2
			// 
			this.RadioButtonHandleBoxUniform2.Location = new System.Drawing.Point(16, 38);
			this.RadioButtonHandleBoxUniform2.Name = "RadioButtonHandleBoxUniform2";
			this.RadioButtonHandleBoxUniform2.Size = new System.Drawing.Size(88, 24);
			this.RadioButtonHandleBoxUniform2.TabIndex = 0;
			this.RadioButtonHandleBoxUniform2.Text = "Uniform2";
			// 
			// RadioButtonHandleBoxUniform3
			// 
			this.RadioButtonHandleBoxUniform3.Location = new System.Drawing.Point(16, 60);
			this.RadioButtonHandleBoxUniform3.Name = "RadioButtonHandleBoxUniform3";
			this.RadioButtonHandleBoxUniform3.Size = new System.Drawing.Size(88, 24);
			this.RadioButtonHandleBoxUniform3.TabIndex = 0;
			this.RadioButtonHandleBoxUniform3.Text = "Uniform3";
			// 
			// RadioButtonHandleBoxUniform4
			// 
			this.RadioButtonHandleBoxUniform4.Location = new System.Drawing.Point(16, 82);
			this.RadioButtonHandleBoxUniform4.Name = "RadioButtonHandleBoxUniform4";
			this.RadioButtonHandleBoxUniform4.Size = new System.Drawing.Size(88, 24);
			this.RadioButtonHandleBoxUniform4.TabIndex = 0;
			this.RadioButtonHandleBoxUniform4.Text = "Uniform4";
			// 
			// RadioButtonHandleBoxUniform5
			// 
			this.RadioButtonHandleBoxUniform5.Location = new System.Drawing.Point(16, 104);
			this.RadioButtonHandleBoxUniform5.Name = "RadioButtonHandleBoxUniform5";
			this.RadioButtonHandleBoxUniform5.Size = new System.Drawing.Size(88, 24);
			this.RadioButtonHandleBoxUniform5.TabIndex = 0;
			this.RadioButtonHandleBoxUniform5.Text = "Uniform5";
			// 
			// RadioButtonHandleBoxUniform6
			// 
			this.RadioButtonHandleBoxUniform6.Location = new System.Drawing.Point(16, 126);
			this.RadioButtonHandleBoxUniform6.Name = "RadioButtonHandleBoxUniform6";
			this.RadioButtonHandleBoxUniform6.Size = new System.Drawing.Size(88, 24);
			this.RadioButtonHandleBoxUniform6.TabIndex = 0;
			this.RadioButtonHandleBoxUniform6.Text = "Uniform6";
			// 
			// RadioButtonHandleBoxUniform7
			// 
			this.RadioButtonHandleBoxUniform7.Location = new System.Drawing.Point(16, 148);
			this.RadioButtonHandleBoxUniform7.Name = "RadioButtonHandleBoxUniform7";
			this.RadioButtonHandleBoxUniform7.Size = new System.Drawing.Size(88, 24);
			this.RadioButtonHandleBoxUniform7.TabIndex = 0;
			this.RadioButtonHandleBoxUniform7.Text = "Uniform7";
			// 
			// RadioButtonHandleBoxUniform8
			// 
			this.RadioButtonHandleBoxUniform8.Location = new System.Drawing.Point(16, 170);
			this.RadioButtonHandleBoxUniform8.Name = "RadioButtonHandleBoxUniform8";
			this.RadioButtonHandleBoxUniform8.Size = new System.Drawing.Size(88, 24);
			this.RadioButtonHandleBoxUniform8.TabIndex = 0;
			this.RadioButtonHandleBoxUniform8.Text = "Uniform8";
			// 
			// RadioButtonHandleBoxExtruder3
			// 
			this.RadioButtonHandleBoxExtruder3.Location = new System.Drawing.Point(152, 80);
			this.RadioButtonHandleBoxExtruder3.Name = "RadioButtonHandleBoxExtruder3";
			this.RadioButtonHandleBoxExtruder3.Size = new System.Drawing.Size(88, 24);
			this.RadioButtonHandleBoxExtruder3.TabIndex = 0;
			this.RadioButtonHandleBoxExtruder3.Text = "Extruder3";
			// 
			// RadioButtonHandleBoxExtruder2
			// 
			this.RadioButtonHandleBoxExtruder2.Location = new System.Drawing.Point(152, 48);
			this.RadioButtonHandleBoxExtruder2.Name = "RadioButtonHandleBoxExtruder2";
			this.RadioButtonHandleBoxExtruder2.Size = new System.Drawing.Size(88, 24);
			this.RadioButtonHandleBoxExtruder2.TabIndex = 0;
			this.RadioButtonHandleBoxExtruder2.Text = "Extruder2";
			// 
			// RadioButtonHandleBoxExtruder6
			// 
			this.RadioButtonHandleBoxExtruder6.Location = new System.Drawing.Point(152, 176);
			this.RadioButtonHandleBoxExtruder6.Name = "RadioButtonHandleBoxExtruder6";
			this.RadioButtonHandleBoxExtruder6.Size = new System.Drawing.Size(88, 24);
			this.RadioButtonHandleBoxExtruder6.TabIndex = 0;
			this.RadioButtonHandleBoxExtruder6.Text = "Extruder6";
			// 
			// RadioButtonHandleBoxExtruder1
			// 
			this.RadioButtonHandleBoxExtruder1.Location = new System.Drawing.Point(152, 16);
			this.RadioButtonHandleBoxExtruder1.Name = "RadioButtonHandleBoxExtruder1";
			this.RadioButtonHandleBoxExtruder1.Size = new System.Drawing.Size(88, 24);
			this.RadioButtonHandleBoxExtruder1.TabIndex = 0;
			this.RadioButtonHandleBoxExtruder1.Text = "Extruder1";
			// 
			// RadioButtonHandleBoxExtruder5
			// 
			this.RadioButtonHandleBoxExtruder5.Location = new System.Drawing.Point(152, 144);
			this.RadioButtonHandleBoxExtruder5.Name = "RadioButtonHandleBoxExtruder5";
			this.RadioButtonHandleBoxExtruder5.Size = new System.Drawing.Size(88, 24);
			this.RadioButtonHandleBoxExtruder5.TabIndex = 0;
			this.RadioButtonHandleBoxExtruder5.Text = "Extruder5";
			// 
			// RadioButtonHandleBoxExtruder4
			// 
			this.RadioButtonHandleBoxExtruder4.Location = new System.Drawing.Point(152, 112);
			this.RadioButtonHandleBoxExtruder4.Name = "RadioButtonHandleBoxExtruder4";
			this.RadioButtonHandleBoxExtruder4.Size = new System.Drawing.Size(88, 24);
			this.RadioButtonHandleBoxExtruder4.TabIndex = 0;
			this.RadioButtonHandleBoxExtruder4.Text = "Extruder4";
			// 
			// viewerPanel
			// 
			this.viewerPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.viewerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.viewerPanel.Location = new System.Drawing.Point(0, 0);
			this.viewerPanel.Name = "viewerPanel";
			this.viewerPanel.Size = new System.Drawing.Size(656, 701);
			this.viewerPanel.TabIndex = 1;
			// 
			// PanelJack
			// 
			this.PanelJack.Controls.Add(this.RadioButtonScaler);
			this.PanelJack.Controls.Add(this.RadioButtonScalerActive);
			this.PanelJack.Controls.Add(this.RadioButtonLineTranslator);
			this.PanelJack.Controls.Add(this.RadioButtonLineTranslatorActive);
			this.PanelJack.Location = new System.Drawing.Point(16, 528);
			this.PanelJack.Name = "PanelJack";
			this.PanelJack.Size = new System.Drawing.Size(208, 152);
			this.PanelJack.TabIndex = 8;
			// 
			// RadioButtonScaler
			// 
			this.RadioButtonScaler.Location = new System.Drawing.Point(8, 16);
			this.RadioButtonScaler.Name = "RadioButtonScaler";
			this.RadioButtonScaler.Size = new System.Drawing.Size(192, 24);
			this.RadioButtonScaler.TabIndex = 3;
			this.RadioButtonScaler.Text = "Scaler";
			// 
			// RadioButtonScalerActive
			// 
			this.RadioButtonScalerActive.Location = new System.Drawing.Point(8, 48);
			this.RadioButtonScalerActive.Name = "RadioButtonScalerActive";
			this.RadioButtonScalerActive.Size = new System.Drawing.Size(192, 24);
			this.RadioButtonScalerActive.TabIndex = 4;
			this.RadioButtonScalerActive.Text = "Scaler Active";
			// 
			// RadioButtonLineTranslator
			// 
			this.RadioButtonLineTranslator.Location = new System.Drawing.Point(8, 80);
			this.RadioButtonLineTranslator.Name = "RadioButtonLineTranslator";
			this.RadioButtonLineTranslator.Size = new System.Drawing.Size(192, 24);
			this.RadioButtonLineTranslator.TabIndex = 1;
			this.RadioButtonLineTranslator.Text = "Line Translator";
			// 
			// RadioButtonLineTranslatorActive
			// 
			this.RadioButtonLineTranslatorActive.Location = new System.Drawing.Point(8, 112);
			this.RadioButtonLineTranslatorActive.Name = "RadioButtonLineTranslatorActive";
			this.RadioButtonLineTranslatorActive.Size = new System.Drawing.Size(192, 24);
			this.RadioButtonLineTranslatorActive.TabIndex = 2;
			this.RadioButtonLineTranslatorActive.Text = "Line Translator Active";
			// 
			// NodeKits
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(1024, 701);
			this.Controls.Add(this.viewerPanel);
			this.Controls.Add(this.controlPanel);
			this.Name = "NodeKits";
			this.Text = "NodeKits - Main Form";
			this.controlPanel.ResumeLayout(false);
			this.PanelNewPart.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.PanelPart.ResumeLayout(false);
			this.PanelChoseDragger.ResumeLayout(false);
			this.PanelTransformer.ResumeLayout(false);
			this.PanelHandleBox.ResumeLayout(false);
			this.PanelJack.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Windows Forms, including the ColorDialog used below, needs a single-threaded apartment
		/// on the UI thread.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			NodeKits nk = new NodeKits();
	 		// Builds the scene and shows the form before Application.Run starts the message loop
	 		// that keeps it open.
	 		nk.Start();
			System.Windows.Forms.Application.Run(nk); 
		}

//-----------------------------------
// PUBLIC
//-----------------------------------
		public void LaunchDemo(){
		  
		  try{
				// The viewer draws into _parent; if construction throws, the exception text is
				// shown in a message box and execution continues.
				_viewer = new SoWinExaminerViewer(_parent,"Name",true,SoWinFullViewer.BuildFlags.BUILD_ALL,SoWinViewer.Types.BROWSER);
			}
	      catch( System.Exception ex ){
	         MessageBox.Show(ex.ToString());
	 	  }

		  // Children are added in a fixed order because ChangeDragger addresses the dragger by
		  // index 1.
		  _root = new SoSeparator();
		  
		  SoGradientBackground  _groundBackground = new SoGradientBackground();
		  _root.AddChild(_groundBackground);

		  // par défaut on construit un jack dragger		  
		  _currentDragger = new SoJackDragger();		   
		  // Placeholder jack at index 1; Initialize swaps it out through ChangeDragger for a kept
		  // instance, so this one's fields are never connected to _transRoot.
		  _root.AddChild(_currentDragger);

          _transRoot = new SoTransform();
		  _root.AddChild(_transRoot);
		  
		  SoMaterial _material = new SoMaterial();
		  // Diffuse color (0, 0, 1), blue, for the shape that follows.
		  _material.diffuseColor.SetValue(0f,0f,1f);
		  _root.AddChild(_material);

		  // par défaut on prend un cube
	 	  SoCube _shape = new SoCube();
		  _root.AddChild(_shape);

		   _viewer.SetSceneGraph( _root );
		  // ViewAll fits the camera to the whole graph; ChangeDragger repeats it after each
		  // dragger change.
		  _viewer.ViewAll();

		  // on initialise
		  Initialize();
	  }


		/// <summary>
		/// Main calls this before Application.Run, so the scene exists before the message loop
		/// starts.
		/// </summary>
		public void Start(){
			LaunchDemo();
			Show();
		}
		
		public bool Init(Panel parent){
			return false ;
		}
		
		/// <summary>
		/// Hides the viewer, then closes the form; _viewer must already exist.
		/// </summary>
		public void Stop(){
			HideViewer();
			Close();
		}
		
		/// <summary>
		/// Only takes effect when called before LaunchDemo, since the viewer is created in whatever
		/// _parent holds at that moment.
		/// </summary>
		public void SetParent(Panel P){
			_parent = P;
		}
		
		public void HideViewer(){
			_viewer.Hide();
		}

// initialisation de l'interface
		private void Initialize(){
			// Order matters: the node lists must exist before the combo is filled, and the three
			// draggers must exist before InitializeTagDragger wraps them.
			BuildNodesItem();
            LoadShapesComboItems(PartType.SHAPE_ONLY);
			_jackDragger = new SoJackDragger();
			_transformerDragger = new SoTransformerDragger();
			_handleBoxDragger = new SoHandleBoxDragger();
			InitializeTagDragger();

			// le premier dragger est a handlebox
			ButtonPanelHandleBox_Click(ButtonPanelHandleBox,null);    
			// The click handler ignores its sender, so each of these three calls selects the
			// handle box dragger and its uniform1 part; afterwards the handle box is in the scene
			// and PanelHandleBox is shown.
			ButtonPanelHandleBox_Click(ButtonPanelJack,null);    
			ButtonPanelHandleBox_Click(ButtonPanelHandleBox,null);    

			// The option buttons get their handlers here, after the initial dragger has been
			// chosen.
			optDraggerHandleBox.Click+=new EventHandler(optDraggerHandleBox_Click);
			optDraggerJack.Click += new EventHandler(optDraggerJack_Click);
			optDraggerTransformer.Click+=new EventHandler(optDraggerTransformer_Click);

			// Every part radio button of all three panels shares RadioButtonHandleBoxClick, which
			// reads the part from the button's Tag.
			RadioButtonHandleBoxExtruder1.Click += new EventHandler(RadioButtonHandleBoxClick);
			RadioButtonHandleBoxExtruder2.Click += new EventHandler(RadioButtonHandleBoxClick);
			RadioButtonHandleBoxExtruder3.Click += new EventHandler(RadioButtonHandleBoxClick);
			RadioButtonHandleBoxExtruder4.Click += new EventHandler(RadioButtonHandleBoxClick);
			RadioButtonHandleBoxExtruder5.Click += new EventHandler(RadioButtonHandleBoxClick);
			RadioButtonHandleBoxExtruder6.Click += new EventHandler(RadioButtonHandleBoxClick);
			
			RadioButtonHandleBoxUniform1.Click += new EventHandler(RadioButtonHandleBoxClick);
			RadioButtonHandleBoxUniform2.Click += new EventHandler(RadioButtonHandleBoxClick);
			RadioButtonHandleBoxUniform3.Click += new EventHandler(RadioButtonHandleBoxClick);
			RadioButtonHandleBoxUniform4.Click += new EventHandler(RadioButtonHandleBoxClick);
			RadioButtonHandleBoxUniform5.Click += new EventHandler(RadioButtonHandleBoxClick);
			RadioButtonHandleBoxUniform6.Click += new EventHandler(RadioButtonHandleBoxClick);
			RadioButtonHandleBoxUniform7.Click += new EventHandler(RadioButtonHandleBoxClick);
			RadioButtonHandleBoxUniform8.Click += new EventHandler(RadioButtonHandleBoxClick);
		
			RadioButtonScaler.Click += new EventHandler(RadioButtonHandleBoxClick);
			RadioButtonScalerActive.Click += new EventHandler(RadioButtonHandleBoxClick);
			RadioButtonLineTranslator.Click += new EventHandler(RadioButtonHandleBoxClick);
			RadioButtonLineTranslatorActive.Click += new EventHandler(RadioButtonHandleBoxClick);

			RadioButtonTransformerRotator1.Click += new EventHandler(RadioButtonHandleBoxClick);
			RadioButtonTransformerRotator2.Click += new EventHandler(RadioButtonHandleBoxClick);
			RadioButtonTransformerRotator3.Click += new EventHandler(RadioButtonHandleBoxClick);
			RadioButtonTransformerScale1.Click += new EventHandler(RadioButtonHandleBoxClick);
			RadioButtonTransformerScale2.Click += new EventHandler(RadioButtonHandleBoxClick);
			RadioButtonTransformerScale3.Click += new EventHandler(RadioButtonHandleBoxClick);
			RadioButtonTransformerAxisFeedBack.Click += new EventHandler(RadioButtonHandleBoxClick);
				
		}
		
		/// <summary>
		/// Gives the tab button of the given dragger a silver background and the other two white.
		/// With checking false, as from the tab buttons, it also checks the matching option button
		/// so both controls agree; the option handlers pass true because the user has just checked
		/// it.
		/// </summary>
		private void ActivatePanel(DraggerType DraggerType, bool checking){
			switch(DraggerType){
				
				case DraggerType.JACK:
					ButtonPanelJack.BackColor=System.Drawing.Color.Silver;
					ButtonPanelHandleBox.BackColor=System.Drawing.Color.White;
					ButtonPanelTransformer.BackColor=System.Drawing.Color.White;
					if(!checking){
						optDraggerJack.Checked=true;
					}
					break;
					
				case DraggerType.HANDLEBOX:
					ButtonPanelJack.BackColor=System.Drawing.Color.White;
					ButtonPanelHandleBox.BackColor=System.Drawing.Color.Silver;
					ButtonPanelTransformer.BackColor=System.Drawing.Color.White;
					if(!checking){
						optDraggerHandleBox.Checked=true;
					}
					break;
					
				case DraggerType.TRANSFORMER:
					ButtonPanelJack.BackColor=System.Drawing.Color.White;
					ButtonPanelHandleBox.BackColor=System.Drawing.Color.White;
					ButtonPanelTransformer.BackColor=System.Drawing.Color.Silver;
					if(!checking){
						optDraggerTransformer.Checked=true;
					}
					break;
			}
		}
		
		/// <summary>
		/// Selecting a tab also switches the dragger, then checks the panel's first part and calls
		/// the part handler directly so _currentNodePart and the combo match that part.
		/// </summary>
		private void ButtonPanelHandleBox_Click(object sender, System.EventArgs e)
		{
			ActivatePanel(DraggerType.HANDLEBOX,false);			
			ChangeDragger(DraggerType.HANDLEBOX);
			RadioButtonHandleBoxUniform1.Checked=true;
			RadioButtonHandleBoxClick(RadioButtonHandleBoxUniform1,null);
		}
		
		private void ButtonPanelJack_Click(object sender, System.EventArgs e)
		{
			ActivatePanel(DraggerType.JACK,false);
			ChangeDragger(DraggerType.JACK);
			RadioButtonScaler.Checked=true;
			RadioButtonHandleBoxClick(RadioButtonScaler,null);
		}
		
		private void ButtonPanelTransformer_Click(object sender, System.EventArgs e)
		{
			ActivatePanel(DraggerType.TRANSFORMER,false);
			ChangeDragger(DraggerType.TRANSFORMER);
			RadioButtonTransformerRotator1.Checked=true;
			RadioButtonHandleBoxClick(RadioButtonTransformerRotator1,null);
		}
		
		/// <summary>
		/// Cancelling the dialog leaves everything unchanged; otherwise the chosen color is shown
		/// in LabelColor and passed to the current part.
		/// </summary>
		private void ButtonColor_Click(object sender, System.EventArgs e){
			ColorDialog ColorDialog_ = new ColorDialog();
			if(ColorDialog_.ShowDialog()!=DialogResult.OK){
				return;
			}
			LabelColor.BackColor=ColorDialog_.Color;
			_currentNodePart.ReplaceColorShape(LabelColor.BackColor);
		}
		
		
		private void ButtonReplacePart_Click(object sender, System.EventArgs e){
			// on doit remplacer la piece
			if(!CheckBoxResetpart.Checked){
				// The combo holds SoNode instances from BuildNodesItem chosen by the current
				// part's PartType, so the cast matches what LoadShapesComboItems added.
				SoNode newShape=(SoNode)ComboBoxNewPart.SelectedItem;
				_currentNodePart.ReplaceShape(newShape);
			}
			else{
				// Reset mode creates a fresh dragger only for the current part's type; the other
				// two keep any parts already changed.
				if(_currentNodePart.GetDraggerType()==DraggerType.HANDLEBOX){
					_handleBoxDragger = new SoHandleBoxDragger();	
				}
				else if(_currentNodePart.GetDraggerType()==DraggerType.JACK){
					_jackDragger = new SoJackDragger();	
				}
				else{
					_transformerDragger = new SoTransformerDragger();	
				}
				
				// ChangeDragger puts the new instance into the scene and rewires _transRoot;
				// InitializeTagDragger must follow so every wrapper refers to the new instance
				// rather than the discarded one.
				ChangeDragger(_currentNodePart.GetDraggerType());	
				InitializeTagDragger();
				// Controls[0] is the panel ChangePanel placed in PanelTabStrip; re-running the
				// part handler for its checked button points _currentNodePart at the rebuilt
				// wrapper.
				foreach(Control c in PanelTabStrip.Controls[0].Controls){
					RadioButton rb = c as RadioButton;
					if(rb!=null && rb.Checked){
						RadioButtonHandleBoxClick(rb,null);
					}
				}
				
			}
		}
		
		/// <summary>
		/// Gives each part radio button a fresh wrapper holding its dragger, the part name within
		/// it and the kind of node the part accepts. It wraps whatever instances the three dragger
		/// fields hold now, so it runs again after any of them is replaced.
		/// </summary>
		private void InitializeTagDragger(){
			RadioButtonHandleBoxExtruder1.Tag=new HandleBoxExtruderPart(_handleBoxDragger,"extruder1",PartType.SHAPE_ONLY);
			RadioButtonHandleBoxExtruder2.Tag=new HandleBoxExtruderPart(_handleBoxDragger,"extruder2",PartType.SHAPE_ONLY);
			RadioButtonHandleBoxExtruder3.Tag=new HandleBoxExtruderPart(_handleBoxDragger,"extruder3",PartType.SHAPE_ONLY);
			RadioButtonHandleBoxExtruder4.Tag=new HandleBoxExtruderPart(_handleBoxDragger,"extruder4",PartType.SHAPE_ONLY);
			RadioButtonHandleBoxExtruder5.Tag=new HandleBoxExtruderPart(_handleBoxDragger,"extruder5",PartType.SHAPE_ONLY);
			RadioButtonHandleBoxExtruder6.Tag=new HandleBoxExtruderPart(_handleBoxDragger,"extruder6",PartType.SHAPE_ONLY);

			RadioButtonHandleBoxUniform1.Tag=new HandleBoxUniformPart(_handleBoxDragger,"uniform1",PartType.SHAPE_ONLY);
			RadioButtonHandleBoxUniform2.Tag=new HandleBoxUniformPart(_handleBoxDragger,"uniform2",PartType.SHAPE_ONLY);
			RadioButtonHandleBoxUniform3.Tag=new HandleBoxUniformPart(_handleBoxDragger,"uniform3",PartType.SHAPE_ONLY);
			RadioButtonHandleBoxUniform4.Tag=new HandleBoxUniformPart(_handleBoxDragger,"uniform4",PartType.SHAPE_ONLY);
			RadioButtonHandleBoxUniform5.Tag=new HandleBoxUniformPart(_handleBoxDragger,"uniform5",PartType.SHAPE_ONLY);
			RadioButtonHandleBoxUniform6.Tag=new HandleBoxUniformPart(_handleBoxDragger,"uniform6",PartType.SHAPE_ONLY);
			RadioButtonHandleBoxUniform7.Tag=new HandleBoxUniformPart(_handleBoxDragger,"uniform7",PartType.SHAPE_ONLY);
			RadioButtonHandleBoxUniform8.Tag=new HandleBoxUniformPart(_handleBoxDragger,"uniform8",PartType.SHAPE_ONLY);
					
			// Jack part names are dotted paths through nested draggers, such as
			// scaler.scalerActive.
			RadioButtonScalerActive.Tag=new JackScalerPart(_jackDragger,"scaler.scalerActive",PartType.SHAPE_ONLY);
			RadioButtonScaler.Tag=new JackScalerPart(_jackDragger,"scaler.scaler",PartType.SHAPE_ONLY);
			
			// The two line translator parts take SEPARATOR_ONLY, so selecting one fills the combo
			// with the two composite separators instead of single shapes.
			RadioButtonLineTranslator.Tag=new JackLineTranslatorPart(_jackDragger,"translator.yTranslator.translator",PartType.SEPARATOR_ONLY);
			RadioButtonLineTranslatorActive.Tag=new JackLineTranslatorPart(_jackDragger,"translator.yTranslator.translatorActive",PartType.SEPARATOR_ONLY);
			
			RadioButtonTransformerRotator1.Tag=new TransformerRotatorPart(_transformerDragger,"rotator1",PartType.SHAPE_ONLY);
			RadioButtonTransformerRotator2.Tag=new TransformerRotatorPart(_transformerDragger,"rotator2",PartType.SHAPE_ONLY);
			RadioButtonTransformerRotator3.Tag=new TransformerRotatorPart(_transformerDragger,"rotator3",PartType.SHAPE_ONLY);
					
			RadioButtonTransformerScale1.Tag=new TransformerScalePart(_transformerDragger,"scale1",PartType.SHAPE_ONLY);
			RadioButtonTransformerScale2.Tag=new TransformerScalePart(_transformerDragger,"scale2",PartType.SHAPE_ONLY);
			RadioButtonTransformerScale3.Tag=new TransformerScalePart(_transformerDragger,"scale3",PartType.SHAPE_ONLY);
			
			RadioButtonTransformerAxisFeedBack.Tag=new TransformerAxisFeedBackPart(_transformerDragger,"xAxisFeedbackSelect",PartType.SHAPE_ONLY);
		}
		
		/// <summary>
		/// Handles the part radio buttons of all three panels. The Tag must already hold an
		/// INodePart, as InitializeTagDragger sets; the part becomes current and the combo lists
		/// the nodes for its PartType.
		/// </summary>
		private void RadioButtonHandleBoxClick(object sender, System.EventArgs e)
		{
			RadioButton RadioButtonClick = (RadioButton)sender;
			_currentNodePart=(INodePart)RadioButtonClick.Tag;
			LoadShapesComboItems(_currentNodePart.GetPartType());
		}
		
		/// <summary>
		/// The option button is already checked, so ActivatePanel is told not to set it;
		/// _currentNodePart is not changed here.
		/// </summary>
		private void optDraggerHandleBox_Click(object sender, System.EventArgs e)
		{
			ActivatePanel(DraggerType.HANDLEBOX,true);
			ChangeDragger(DraggerType.HANDLEBOX);
		}

		private void optDraggerJack_Click(object sender, System.EventArgs e)
		{
			ActivatePanel(DraggerType.JACK,true);
			ChangeDragger(DraggerType.JACK);
		}

		private void optDraggerTransformer_Click(object sender, System.EventArgs e)
		{
			ActivatePanel(DraggerType.TRANSFORMER,true);
			ChangeDragger(DraggerType.TRANSFORMER);
		}
		
		/// <summary>
		/// Shows the dragger's panel, cuts the old connections on _transRoot, zeroes its
		/// translation and rotation, connects it to the new dragger's outputs and swaps the dragger
		/// into index 1 of _root.
		/// </summary>
		private void ChangeDragger(DraggerType DraggerType){
			ChangePanel(DraggerType);
			// on déconnecte les valeurs
			_transRoot.scaleFactor.Disconnect();
			// All three fields are disconnected before any reconnection so nothing from the
			// previous dragger keeps driving the shape.
			_transRoot.translation.Disconnect();
			_transRoot.rotation.Disconnect();
			if(DraggerType==DraggerType.JACK){
				_currentDragger=_jackDragger;
				// An angle of 0 leaves no rotation from the previous dragger.
				_transRoot.translation.SetValue(0f,0f,0f);
				_transRoot.rotation.SetValue(new SbVec3f(0f,0f,0f),0f);
				_transRoot.scaleFactor.ConnectFrom(((SoJackDragger)_currentDragger).scaleFactor);
				_transRoot.translation.ConnectFrom(((SoJackDragger)_currentDragger).translation);
				_transRoot.rotation.ConnectFrom(((SoJackDragger)_currentDragger).rotation);
			}
			else if(DraggerType==DraggerType.HANDLEBOX){
				_currentDragger=_handleBoxDragger;
				_transRoot.translation.SetValue(0f,0f,0f);
				_transRoot.rotation.SetValue(new SbVec3f(0f,0f,0f),0f);
				// The handle box drives translation and scale only, so rotation stays at the zero
				// set above while it is active.
				_transRoot.translation.ConnectFrom(((SoHandleBoxDragger)_currentDragger).translation);
				_transRoot.scaleFactor.ConnectFrom(((SoHandleBoxDragger)_currentDragger).scaleFactor);
			}
			else{
				_currentDragger=_transformerDragger;
				_transRoot.translation.SetValue(0f,0f,0f);
				_transRoot.rotation.SetValue(new SbVec3f(0f,0f,0f),0f);
				_transRoot.scaleFactor.ConnectFrom(((SoTransformerDragger)_currentDragger).scaleFactor);
				_transRoot.translation.ConnectFrom(((SoTransformerDragger)_currentDragger).translation);
				_transRoot.rotation.ConnectFrom(((SoTransformerDragger)_currentDragger).rotation);
			}
			
			// Index 1 is the slot LaunchDemo gave the dragger; changing the child order there
			// would make this replace the wrong node.
			_root.ReplaceChild(1,_currentDragger);
			_viewer.ViewAll();
		}
		
		private void ChangePanel(DraggerType DraggerType){
			Panel PanelChange;
			if(DraggerType==DraggerType.JACK){
				PanelChange=PanelJack;
			}
			else if(DraggerType==DraggerType.TRANSFORMER){
				PanelChange=PanelTransformer;
			}
			else{
				PanelChange=PanelHandleBox;
			}
			

			// Clearing removes the previous panel so only one dragger's part buttons show; the new
			// panel then fills the tab strip.
			PanelTabStrip.Controls.Clear();
	        PanelChange.Dock = System.Windows.Forms.DockStyle.Fill;
	        PanelTabStrip.Controls.Add(PanelChange);
		}
		
		/// <summary>
		/// Fills the combo with the nodes for partType and selects the first. Both lists from
		/// BuildNodesItem are non-empty, four shapes and two separators, so index 0 exists.
		/// </summary>
		private void LoadShapesComboItems(PartType partType)
		{
			ArrayList list= (ArrayList)nodesItems[partType];
			ComboBoxNewPart.Items.Clear();
			foreach(SoNode o in list)
            {
				ComboBoxNewPart.Items.Add( o );
			}

			ComboBoxNewPart.SelectedIndex = 0;
		}

		/// <summary>
		/// The color and node choices do not apply in reset mode, so they are disabled while the
		/// box is checked.
		/// </summary>
		private void CheckBoxResetpart_Click(object sender, System.EventArgs e)
		{
			ButtonColor.Enabled = !CheckBoxResetpart.Checked;
			ComboBoxNewPart.Enabled = !CheckBoxResetpart.Checked;
		}
		
		/// <summary>
		/// Builds the candidate nodes once; each combo entry is one of these instances.
		/// </summary>
		private void BuildNodesItem(){

			nodesShapesItems = new ArrayList();		
			nodesSeparatorItems = new ArrayList();		
			nodesItems = new Hashtable();

			
			// Sizes stay near 0.1 units, the scale of dragger parts.
			SoCone _coneShape = new SoCone();
			_coneShape.bottomRadius.Value=0.05f;
			_coneShape.height.Value=0.15f;
	 	  	
	 	  	SoSphere _sphereShape = new SoSphere();
	 	  	_sphereShape.radius.Value=0.065f;
	 	  	
	 	  	SoCube _cubeShape = new SoCube();
	 	  	_cubeShape.depth.Value=0.1f;
	 	  	_cubeShape.height.Value=0.1f;
	 	  	_cubeShape.width.Value=0.1f;
				 	  	
	 	  	SoCylinder _cylinderShape = new SoCylinder();
	 	  	_cylinderShape.height.Value=0.1f;
	 	  	_cylinderShape.radius.Value=0.06f;
	 	  	
		  
			// sep1 forms a double arrow: the 2.2-long cylinder, centered on the origin, spans y
			// from -1.1 to 1.1, with a cone at each end.
			SoSeparator sep1 = new SoSeparator();
			SoCylinder cyl1 = new SoCylinder();
			cyl1.height.Value=2.2f;
			cyl1.radius.Value=0.06f;
			
			SoCone cone1 = new SoCone();
			cone1.bottomRadius.Value=0.06f;
			cone1.height.Value=0.1f;
			
			SoCone cone2 = new SoCone();
			cone2.bottomRadius.Value=0.06f;
			cone2.height.Value=0.1f;
			
			// Translations add up within the separator: 1.15 places cone1's center just past the
			// top end.
			SoTranslation t1=new SoTranslation();
			t1.translation.SetValue(0f,1.15f,0f);
			
			// From y 1.15, moving by -2.3 reaches -1.15, and the half turn about x makes cone2
			// point down at the bottom end.
			SoTransform t2=new SoTransform();
			t2.translation.SetValue(0f,-2.3f,0f);
			t2.rotation.SetValue(new SbVec3f(1f,0f,0f),3.1415926535f);
			
			sep1.AddChild(cyl1);
			sep1.AddChild(t1);
			sep1.AddChild(cone1);
			sep1.AddChild(t2);
			sep1.AddChild(cone2);
			
			SoSeparator sep2 = new SoSeparator();
	 	  	SoCylinder _cylinderTranslatorShape = new SoCylinder();
			_cylinderTranslatorShape.height.Value=2.2f;
	 	  	_cylinderTranslatorShape.radius.Value=0.06f;
	 	  	
	 	  	SoSphere _sphereTranslatorShape = new SoSphere();
	 	  	_sphereTranslatorShape.radius.Value=0.08f;
	 	  	
	 	  	SoSphere _sphere1TranslatorShape = new SoSphere();
	 	  	_sphere1TranslatorShape.radius.Value=0.08f;
	 	  	
			// Same layout with spheres: up 1.14 for the first, then -2.28 to reach -1.14 for the
			// second.
			SoTranslation tr1=new SoTranslation();
			tr1.translation.SetValue(0f,1.14f,0f);
			
			SoTransform t3=new SoTransform();
			t3.translation.SetValue(0f,-2.28f,0f);
			
			sep2.AddChild(_cylinderTranslatorShape);
			sep2.AddChild(tr1);
			sep2.AddChild(_sphereTranslatorShape);
			sep2.AddChild(t3);
			sep2.AddChild(_sphere1TranslatorShape);
			
			nodesShapesItems.Add(_sphereShape);		
			nodesShapesItems.Add(_cubeShape);		
			nodesShapesItems.Add(_coneShape);		
			nodesShapesItems.Add(_cylinderShape);		
			
			nodesSeparatorItems.Add(sep1);		
			nodesSeparatorItems.Add(sep2);
						
			// Keys are the PartType values the part wrappers report, which LoadShapesComboItems
			// uses to pick a list.
			nodesItems.Add(PartType.SEPARATOR_ONLY,nodesSeparatorItems);
			nodesItems.Add(PartType.SHAPE_ONLY,nodesShapesItems);
		}
	}
}
