/*
 * A fixed tool-window form that edits the vector-field display of the CartesianGrid3DVec object
 * passed to its constructor. The constructor builds the controls, then Initialize fills each combo
 * box from an enum array and selects a starting entry. Each SelectedIndexChanged handler unboxes
 * the chosen enum into the matching MeshVec field, so setting the index in Initialize already
 * pushes those defaults into the scene. Each numeric track bar is paired with an AdvancedTextBox
 * through its Trackbar property, and its ValueChanged handler parses that box's text into a
 * MeshVec float field. Two check boxes switch scene switches on and off, skin transparency goes
 * into the MeshSkin material, and a last track bar changes the form's own opacity.
 */
using AdvancedControls;
namespace CartesianGrid3DVec
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.ComponentModel;
	using IXLAVIK.Inventor.Fields;
	using IXLAVIK.Inventor.Nodes;
	using static IXLAVIK.MeshViz.Data.PoMesh3D;
	using static IXLAVIK.MeshViz.Data.PoMesh3DVec;

	/// <summary>
	/// Summary description for Parameters.
	/// </summary>
	public class Parameters : System.Windows.Forms.Form
	{
		/// <summary>
		/// Scene owner whose MeshVec, MeshFieldSwitch, MeshSkinSwitch and MeshSkin every handler
		/// dereferences; it must be set before Initialize runs, because the combo selections there
		/// already call handlers.
		/// </summary>
		private CartesianGrid3DVec _cartesianGrid3DVec;
		/// <summary>
		/// Last skin transparency parsed from its text box; only trackBarSkinTransparency_MouseUp
		/// writes and reads it.
		/// </summary>
		private float _transparencyValue;


		private System.Windows.Forms.CheckBox checkBoxVecFields;
		private System.Windows.Forms.Label labelVecFields;
		private System.Windows.Forms.TrackBar trackBarVecField;
		private System.Windows.Forms.Label labelDensityValue;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox comboBoxTypeOfElimination;
		private System.Windows.Forms.TrackBar trackBarMinLength;
		private System.Windows.Forms.Label labelMinLength;
		private System.Windows.Forms.TrackBar trackBarMaxLength;
		private System.Windows.Forms.Label labelMaxLength;
		private System.Windows.Forms.Label labelMainTitle;
		private System.Windows.Forms.Label labelTitleArraowBodies;
		private System.Windows.Forms.Label labelTitleArrowHeads;
		private System.Windows.Forms.Label labelTitleArrowTails;
		private System.Windows.Forms.ComboBox comboBoxBodyType;
		private System.Windows.Forms.ComboBox comboBoxBodyLenType;
		private System.Windows.Forms.TrackBar trackBarBodyRadiusFactor;
		private System.Windows.Forms.TrackBar trackBarBodyLenFactor;
		private System.Windows.Forms.Label labelBodyType;
		private System.Windows.Forms.Label labelBodyLenType;
		private System.Windows.Forms.Label labelBodyLenFactor;
		private System.Windows.Forms.Label labelBodyRadiusFactor;
		private System.Windows.Forms.ComboBox comboBoxBodyRadiusType;
		private System.Windows.Forms.Label labelBodyRadiusType;
		private System.Windows.Forms.ComboBox comboBoxBodyColorType;
		private System.Windows.Forms.Label labelBodyColorType;
		private System.Windows.Forms.ComboBox comboBoxStartArrowHeightType;
		private System.Windows.Forms.Label label3StartArrowHeightType;
		private System.Windows.Forms.Label labelStartArrowHeightFactor;
		private System.Windows.Forms.ComboBox comboBoxStartArrowType;
		private System.Windows.Forms.TrackBar trackBarStartArrowHeightFactor;
		private System.Windows.Forms.Label labelStartArrowType;
		private System.Windows.Forms.Label labelStartArrowRadiusFactor;
		private System.Windows.Forms.TrackBar trackBarStartArrowRadiusFactor;
		private System.Windows.Forms.Label labelStartArrowColorType;
		private System.Windows.Forms.ComboBox comboBoxEndArrowType;
		private System.Windows.Forms.Label labelEndArrowRadiusFactor;
		private System.Windows.Forms.TrackBar trackBarEndArrowRadiusFactor;
		private System.Windows.Forms.Label labelEndArrowColorType;
		private System.Windows.Forms.Label labelEndArrowHeightType;
		private System.Windows.Forms.Label labelEndArrowHeightFactor;
		private System.Windows.Forms.ComboBox comboBoxEndArrowColorType;
		private System.Windows.Forms.ComboBox comboBoxEndArrowHeightType;
		private System.Windows.Forms.TrackBar trackBarEndArrowHeightFactor;
		private System.Windows.Forms.Label labelEndArrowType;
		private System.Windows.Forms.Label labelTransparency;
		private System.Windows.Forms.TrackBar trackBarTransparency;
		private System.Windows.Forms.Label label3;
		private AdvancedControls.AdvancedTextBox advancedTextBoxMinLength;
		private AdvancedControls.AdvancedTextBox advancedTextBoxMaxLength;
		private AdvancedControls.AdvancedTextBox advancedTextBoxBodyLenFactor;
		private AdvancedControls.AdvancedTextBox advancedTextBoxBodyRadiusFactor;
		private AdvancedControls.AdvancedTextBox advancedTextBoxStartArrowHeightFactor;
		private AdvancedControls.AdvancedTextBox advancedTextBoxStartArrowRadiusFactor;
		private AdvancedControls.AdvancedTextBox advancedTextBoxEndArrowHeightFactor;
		private AdvancedControls.AdvancedTextBox advancedTextBoxEndArrowRadiusFactor;
		private System.Windows.Forms.ComboBox comboBoxStartArrowColorType;
		private System.Windows.Forms.Label labelDensity;
		private System.Windows.Forms.Label labelSkinTransparency;
		private System.Windows.Forms.TrackBar trackBarSkinTransparency;
		private AdvancedControls.AdvancedTextBox advancedTextBoxSkinTransprency;
		private System.Windows.Forms.Label labelMeshSkin;
		private System.Windows.Forms.CheckBox checkBoxMeshSkin;
		/// <summary>
		/// Starting values that Initialize writes as text into the paired factor text boxes; the
		/// length and skin boxes start from their DecimalControl bounds instead.
		/// </summary>
		private const float BODY_LEN_FACTOR_INIT_VALUE = 1.0f;
		private const float BODY_RAD_FACTOR_INIT_VALUE = 0.02f;
		private const float START_ARROW_HEIGHT_FACTOR_INIT_VALUE = 0.1f;
		private const float START_ARROW_RADIUS_FACTOR_INIT_VALUE = 0.5f;
		private const float END_ARROW_HEIGHT_FACTOR_INIT_VALUE = 0.1f;
		private const float END_ARROW_RADIUS_FACTOR_INIT_VALUE = 0.5f;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is never assigned in this form, so the inner check normally skips and
			// only the base Form disposes its child controls.
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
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
			this.checkBoxVecFields = new System.Windows.Forms.CheckBox();
			this.labelMeshSkin = new System.Windows.Forms.Label();
			this.labelVecFields = new System.Windows.Forms.Label();
			this.trackBarVecField = new System.Windows.Forms.TrackBar();
			this.labelDensityValue = new System.Windows.Forms.Label();
			this.labelDensity = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.comboBoxTypeOfElimination = new System.Windows.Forms.ComboBox();
			this.trackBarMinLength = new System.Windows.Forms.TrackBar();
			this.labelMinLength = new System.Windows.Forms.Label();
			this.trackBarMaxLength = new System.Windows.Forms.TrackBar();
			this.labelMaxLength = new System.Windows.Forms.Label();
			this.labelMainTitle = new System.Windows.Forms.Label();
			this.labelTitleArraowBodies = new System.Windows.Forms.Label();
			this.labelTitleArrowHeads = new System.Windows.Forms.Label();
			this.labelTitleArrowTails = new System.Windows.Forms.Label();
			this.comboBoxBodyType = new System.Windows.Forms.ComboBox();
			this.comboBoxBodyLenType = new System.Windows.Forms.ComboBox();
			this.trackBarBodyRadiusFactor = new System.Windows.Forms.TrackBar();
			this.trackBarBodyLenFactor = new System.Windows.Forms.TrackBar();
			this.labelBodyType = new System.Windows.Forms.Label();
			this.labelBodyLenType = new System.Windows.Forms.Label();
			this.labelBodyLenFactor = new System.Windows.Forms.Label();
			this.labelBodyRadiusFactor = new System.Windows.Forms.Label();
			this.comboBoxBodyRadiusType = new System.Windows.Forms.ComboBox();
			this.labelBodyRadiusType = new System.Windows.Forms.Label();
			this.comboBoxBodyColorType = new System.Windows.Forms.ComboBox();
			this.labelBodyColorType = new System.Windows.Forms.Label();
			this.comboBoxStartArrowHeightType = new System.Windows.Forms.ComboBox();
			this.label3StartArrowHeightType = new System.Windows.Forms.Label();
			this.labelStartArrowHeightFactor = new System.Windows.Forms.Label();
			this.comboBoxStartArrowType = new System.Windows.Forms.ComboBox();
			this.trackBarStartArrowHeightFactor = new System.Windows.Forms.TrackBar();
			this.labelStartArrowType = new System.Windows.Forms.Label();
			this.labelStartArrowRadiusFactor = new System.Windows.Forms.Label();
			this.trackBarStartArrowRadiusFactor = new System.Windows.Forms.TrackBar();
			this.labelStartArrowColorType = new System.Windows.Forms.Label();
			this.comboBoxStartArrowColorType = new System.Windows.Forms.ComboBox();
			this.comboBoxEndArrowType = new System.Windows.Forms.ComboBox();
			this.labelEndArrowRadiusFactor = new System.Windows.Forms.Label();
			this.trackBarEndArrowRadiusFactor = new System.Windows.Forms.TrackBar();
			this.labelEndArrowColorType = new System.Windows.Forms.Label();
			this.labelEndArrowHeightType = new System.Windows.Forms.Label();
			this.labelEndArrowHeightFactor = new System.Windows.Forms.Label();
			this.comboBoxEndArrowColorType = new System.Windows.Forms.ComboBox();
			this.comboBoxEndArrowHeightType = new System.Windows.Forms.ComboBox();
			this.trackBarEndArrowHeightFactor = new System.Windows.Forms.TrackBar();
			this.labelEndArrowType = new System.Windows.Forms.Label();
			this.trackBarTransparency = new System.Windows.Forms.TrackBar();
			this.labelTransparency = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.advancedTextBoxMinLength = new AdvancedControls.AdvancedTextBox();
			this.advancedTextBoxMaxLength = new AdvancedControls.AdvancedTextBox();
			this.advancedTextBoxBodyLenFactor = new AdvancedControls.AdvancedTextBox();
			this.advancedTextBoxBodyRadiusFactor = new AdvancedControls.AdvancedTextBox();
			this.advancedTextBoxStartArrowHeightFactor = new AdvancedControls.AdvancedTextBox();
			this.advancedTextBoxStartArrowRadiusFactor = new AdvancedControls.AdvancedTextBox();
			this.advancedTextBoxEndArrowHeightFactor = new AdvancedControls.AdvancedTextBox();
			this.advancedTextBoxEndArrowRadiusFactor = new AdvancedControls.AdvancedTextBox();
			this.labelSkinTransparency = new System.Windows.Forms.Label();
			this.trackBarSkinTransparency = new System.Windows.Forms.TrackBar();
			this.advancedTextBoxSkinTransprency = new AdvancedControls.AdvancedTextBox();
			this.checkBoxMeshSkin = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.trackBarVecField)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarMinLength)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarMaxLength)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarBodyRadiusFactor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarBodyLenFactor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarStartArrowHeightFactor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarStartArrowRadiusFactor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarEndArrowRadiusFactor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarEndArrowHeightFactor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarTransparency)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarSkinTransparency)).BeginInit();
			this.SuspendLayout();
			// 
			// checkBoxVecFields
			// 
			this.checkBoxVecFields.Checked = true;
			this.checkBoxVecFields.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxVecFields.Location = new System.Drawing.Point(120, 56);
			this.checkBoxVecFields.Name = "checkBoxVecFields";
			this.checkBoxVecFields.Size = new System.Drawing.Size(72, 16);
			this.checkBoxVecFields.TabIndex = 0;
			this.checkBoxVecFields.Text = "on";
			this.checkBoxVecFields.Click += new System.EventHandler(this.checkBoxVecFields_Click);
			// 
			// labelMeshSkin
			// 
			this.labelMeshSkin.Location = new System.Drawing.Point(-8, 32);
			this.labelMeshSkin.Name = "labelMeshSkin";
			this.labelMeshSkin.Size = new System.Drawing.Size(120, 16);
			this.labelMeshSkin.TabIndex = 1;
			this.labelMeshSkin.Text = "Mesh Skin";
			this.labelMeshSkin.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelVecFields
			// 
			this.labelVecFields.Location = new System.Drawing.Point(-8, 56);
			this.labelVecFields.Name = "labelVecFields";
			this.labelVecFields.Size = new System.Drawing.Size(120, 16);
			this.labelVecFields.TabIndex = 1;
			this.labelVecFields.Text = "Vec Field";
			this.labelVecFields.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// trackBarVecField
			// 
			this.trackBarVecField.AutoSize = false;
			this.trackBarVecField.Location = new System.Drawing.Point(120, 104);
			this.trackBarVecField.Minimum = 1;
			this.trackBarVecField.Name = "trackBarVecField";
			this.trackBarVecField.Size = new System.Drawing.Size(144, 16);
			this.trackBarVecField.TabIndex = 2;
			this.trackBarVecField.Value = 1;
			this.trackBarVecField.ValueChanged += new System.EventHandler(this.trackBarVecField_ValueChanged);
			// 
			// labelDensityValue
			// 
			this.labelDensityValue.BackColor = System.Drawing.Color.White;
			this.labelDensityValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelDensityValue.Location = new System.Drawing.Point(272, 104);
			this.labelDensityValue.Name = "labelDensityValue";
			this.labelDensityValue.Size = new System.Drawing.Size(56, 20);
			this.labelDensityValue.TabIndex = 3;
			this.labelDensityValue.Text = "1";
			this.labelDensityValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelDensity
			// 
			this.labelDensity.Location = new System.Drawing.Point(0, 104);
			this.labelDensity.Name = "labelDensity";
			this.labelDensity.Size = new System.Drawing.Size(120, 16);
			this.labelDensity.TabIndex = 1;
			this.labelDensity.Text = "Density";
			this.labelDensity.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(0, 128);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(120, 16);
			this.label2.TabIndex = 1;
			this.label2.Text = "Type Of Elimination";
			this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// comboBoxTypeOfElimination
			// 
			this.comboBoxTypeOfElimination.Location = new System.Drawing.Point(120, 128);
			this.comboBoxTypeOfElimination.Name = "comboBoxTypeOfElimination";
			this.comboBoxTypeOfElimination.Size = new System.Drawing.Size(208, 21);
			this.comboBoxTypeOfElimination.TabIndex = 4;
			this.comboBoxTypeOfElimination.SelectedIndexChanged += new System.EventHandler(this.comboBoxTypeOfElimination_SelectedIndexChanged);
			// 
			// trackBarMinLength
			// 
			this.trackBarMinLength.AutoSize = false;
			this.trackBarMinLength.Location = new System.Drawing.Point(120, 160);
			this.trackBarMinLength.Maximum = 1000;
			this.trackBarMinLength.Name = "trackBarMinLength";
			this.trackBarMinLength.Size = new System.Drawing.Size(144, 16);
			this.trackBarMinLength.TabIndex = 2;
			this.trackBarMinLength.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarMinLength.ValueChanged += new System.EventHandler(this.trackBarMinLength_ValueChanged);
			// 
			// labelMinLength
			// 
			this.labelMinLength.Location = new System.Drawing.Point(0, 160);
			this.labelMinLength.Name = "labelMinLength";
			this.labelMinLength.Size = new System.Drawing.Size(120, 16);
			this.labelMinLength.TabIndex = 1;
			this.labelMinLength.Text = "Min length";
			this.labelMinLength.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// trackBarMaxLength
			// 
			this.trackBarMaxLength.AutoSize = false;
			this.trackBarMaxLength.Location = new System.Drawing.Point(120, 184);
			this.trackBarMaxLength.Maximum = 1000;
			this.trackBarMaxLength.Name = "trackBarMaxLength";
			this.trackBarMaxLength.Size = new System.Drawing.Size(144, 16);
			this.trackBarMaxLength.TabIndex = 2;
			this.trackBarMaxLength.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarMaxLength.ValueChanged += new System.EventHandler(this.trackBarMaxLength_ValueChanged);
			// 
			// labelMaxLength
			// 
			this.labelMaxLength.Location = new System.Drawing.Point(0, 184);
			this.labelMaxLength.Name = "labelMaxLength";
			this.labelMaxLength.Size = new System.Drawing.Size(120, 16);
			this.labelMaxLength.TabIndex = 1;
			this.labelMaxLength.Text = "Max length";
			this.labelMaxLength.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelMainTitle
			// 
			this.labelMainTitle.BackColor = System.Drawing.Color.SteelBlue;
			this.labelMainTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelMainTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelMainTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelMainTitle.ForeColor = System.Drawing.Color.White;
			this.labelMainTitle.Location = new System.Drawing.Point(0, 0);
			this.labelMainTitle.Name = "labelMainTitle";
			this.labelMainTitle.Size = new System.Drawing.Size(338, 24);
			this.labelMainTitle.TabIndex = 6;
			this.labelMainTitle.Text = "Cartesian Grid3DVec Parameters";
			this.labelMainTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelTitleArraowBodies
			// 
			this.labelTitleArraowBodies.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.labelTitleArraowBodies.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(130)), ((System.Byte)(180)), ((System.Byte)(70)));
			this.labelTitleArraowBodies.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelTitleArraowBodies.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelTitleArraowBodies.ForeColor = System.Drawing.Color.White;
			this.labelTitleArraowBodies.Location = new System.Drawing.Point(0, 208);
			this.labelTitleArraowBodies.Name = "labelTitleArraowBodies";
			this.labelTitleArraowBodies.Size = new System.Drawing.Size(338, 18);
			this.labelTitleArraowBodies.TabIndex = 8;
			this.labelTitleArraowBodies.Text = "Arrow Bodies";
			this.labelTitleArraowBodies.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelTitleArrowHeads
			// 
			this.labelTitleArrowHeads.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.labelTitleArrowHeads.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(130)), ((System.Byte)(180)), ((System.Byte)(70)));
			this.labelTitleArrowHeads.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelTitleArrowHeads.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelTitleArrowHeads.ForeColor = System.Drawing.Color.White;
			this.labelTitleArrowHeads.Location = new System.Drawing.Point(0, 416);
			this.labelTitleArrowHeads.Name = "labelTitleArrowHeads";
			this.labelTitleArrowHeads.Size = new System.Drawing.Size(338, 18);
			this.labelTitleArrowHeads.TabIndex = 8;
			this.labelTitleArrowHeads.Text = "Arrow Heads";
			this.labelTitleArrowHeads.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelTitleArrowTails
			// 
			this.labelTitleArrowTails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.labelTitleArrowTails.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(130)), ((System.Byte)(180)), ((System.Byte)(70)));
			this.labelTitleArrowTails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelTitleArrowTails.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelTitleArrowTails.ForeColor = System.Drawing.Color.White;
			this.labelTitleArrowTails.Location = new System.Drawing.Point(0, 592);
			this.labelTitleArrowTails.Name = "labelTitleArrowTails";
			this.labelTitleArrowTails.Size = new System.Drawing.Size(338, 18);
			this.labelTitleArrowTails.TabIndex = 8;
			this.labelTitleArrowTails.Text = "Arrow Tails";
			this.labelTitleArrowTails.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// comboBoxBodyType
			// 
			this.comboBoxBodyType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.comboBoxBodyType.Location = new System.Drawing.Point(120, 240);
			this.comboBoxBodyType.Name = "comboBoxBodyType";
			this.comboBoxBodyType.Size = new System.Drawing.Size(208, 21);
			this.comboBoxBodyType.TabIndex = 4;
			this.comboBoxBodyType.Text = "pppmp";
			this.comboBoxBodyType.SelectedIndexChanged += new System.EventHandler(this.comboBoxBodyType_SelectedIndexChanged);
			// 
			// comboBoxBodyLenType
			// 
			this.comboBoxBodyLenType.Location = new System.Drawing.Point(120, 272);
			this.comboBoxBodyLenType.Name = "comboBoxBodyLenType";
			this.comboBoxBodyLenType.Size = new System.Drawing.Size(208, 21);
			this.comboBoxBodyLenType.TabIndex = 4;
			this.comboBoxBodyLenType.SelectedIndexChanged += new System.EventHandler(this.comboBoxBodyLenType_SelectedIndexChanged);
			// 
			// trackBarBodyRadiusFactor
			// 
			this.trackBarBodyRadiusFactor.AutoSize = false;
			this.trackBarBodyRadiusFactor.Location = new System.Drawing.Point(120, 360);
			this.trackBarBodyRadiusFactor.Maximum = 50;
			this.trackBarBodyRadiusFactor.Minimum = 9;
			this.trackBarBodyRadiusFactor.Name = "trackBarBodyRadiusFactor";
			this.trackBarBodyRadiusFactor.Size = new System.Drawing.Size(144, 16);
			this.trackBarBodyRadiusFactor.TabIndex = 2;
			this.trackBarBodyRadiusFactor.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarBodyRadiusFactor.Value = 9;
			this.trackBarBodyRadiusFactor.ValueChanged += new System.EventHandler(this.trackBarBodyRadiusFactor_ValueChanged);
			// 
			// trackBarBodyLenFactor
			// 
			this.trackBarBodyLenFactor.AutoSize = false;
			this.trackBarBodyLenFactor.Location = new System.Drawing.Point(120, 304);
			this.trackBarBodyLenFactor.Maximum = 3000;
			this.trackBarBodyLenFactor.Minimum = 500;
			this.trackBarBodyLenFactor.Name = "trackBarBodyLenFactor";
			this.trackBarBodyLenFactor.Size = new System.Drawing.Size(144, 16);
			this.trackBarBodyLenFactor.TabIndex = 2;
			this.trackBarBodyLenFactor.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarBodyLenFactor.Value = 500;
			this.trackBarBodyLenFactor.ValueChanged += new System.EventHandler(this.trackBarBodyLenFactor_ValueChanged);
			// 
			// labelBodyType
			// 
			this.labelBodyType.Location = new System.Drawing.Point(-8, 240);
			this.labelBodyType.Name = "labelBodyType";
			this.labelBodyType.Size = new System.Drawing.Size(128, 24);
			this.labelBodyType.TabIndex = 1;
			this.labelBodyType.Text = "Body type";
			this.labelBodyType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelBodyLenType
			// 
			this.labelBodyLenType.Location = new System.Drawing.Point(-8, 272);
			this.labelBodyLenType.Name = "labelBodyLenType";
			this.labelBodyLenType.Size = new System.Drawing.Size(128, 24);
			this.labelBodyLenType.TabIndex = 1;
			this.labelBodyLenType.Text = "Body len type";
			this.labelBodyLenType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelBodyLenFactor
			// 
			this.labelBodyLenFactor.Location = new System.Drawing.Point(-8, 304);
			this.labelBodyLenFactor.Name = "labelBodyLenFactor";
			this.labelBodyLenFactor.Size = new System.Drawing.Size(128, 16);
			this.labelBodyLenFactor.TabIndex = 1;
			this.labelBodyLenFactor.Text = "Body len factor";
			this.labelBodyLenFactor.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelBodyRadiusFactor
			// 
			this.labelBodyRadiusFactor.Location = new System.Drawing.Point(-8, 360);
			this.labelBodyRadiusFactor.Name = "labelBodyRadiusFactor";
			this.labelBodyRadiusFactor.Size = new System.Drawing.Size(128, 16);
			this.labelBodyRadiusFactor.TabIndex = 1;
			this.labelBodyRadiusFactor.Text = "Body radius factor";
			this.labelBodyRadiusFactor.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// comboBoxBodyRadiusType
			// 
			this.comboBoxBodyRadiusType.Location = new System.Drawing.Point(120, 328);
			this.comboBoxBodyRadiusType.Name = "comboBoxBodyRadiusType";
			this.comboBoxBodyRadiusType.Size = new System.Drawing.Size(208, 21);
			this.comboBoxBodyRadiusType.TabIndex = 4;
			this.comboBoxBodyRadiusType.SelectedIndexChanged += new System.EventHandler(this.comboBoxBodyRadiusType_SelectedIndexChanged);
			// 
			// labelBodyRadiusType
			// 
			this.labelBodyRadiusType.Location = new System.Drawing.Point(-8, 328);
			this.labelBodyRadiusType.Name = "labelBodyRadiusType";
			this.labelBodyRadiusType.Size = new System.Drawing.Size(128, 24);
			this.labelBodyRadiusType.TabIndex = 1;
			this.labelBodyRadiusType.Text = "Body radius type";
			this.labelBodyRadiusType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// comboBoxBodyColorType
			// 
			this.comboBoxBodyColorType.Location = new System.Drawing.Point(120, 384);
			this.comboBoxBodyColorType.Name = "comboBoxBodyColorType";
			this.comboBoxBodyColorType.Size = new System.Drawing.Size(208, 21);
			this.comboBoxBodyColorType.TabIndex = 4;
			this.comboBoxBodyColorType.SelectedIndexChanged += new System.EventHandler(this.comboBoxBodyColorType_SelectedIndexChanged);
			// 
			// labelBodyColorType
			// 
			this.labelBodyColorType.Location = new System.Drawing.Point(-8, 384);
			this.labelBodyColorType.Name = "labelBodyColorType";
			this.labelBodyColorType.Size = new System.Drawing.Size(128, 24);
			this.labelBodyColorType.TabIndex = 1;
			this.labelBodyColorType.Text = "Body color type";
			this.labelBodyColorType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// comboBoxStartArrowHeightType
			// 
			this.comboBoxStartArrowHeightType.Location = new System.Drawing.Point(120, 480);
			this.comboBoxStartArrowHeightType.Name = "comboBoxStartArrowHeightType";
			this.comboBoxStartArrowHeightType.Size = new System.Drawing.Size(208, 21);
			this.comboBoxStartArrowHeightType.TabIndex = 4;
			this.comboBoxStartArrowHeightType.SelectedIndexChanged += new System.EventHandler(this.comboBoxStartArrowHeightType_SelectedIndexChanged);
			// 
			// label3StartArrowHeightType
			// 
			this.label3StartArrowHeightType.Location = new System.Drawing.Point(-8, 480);
			this.label3StartArrowHeightType.Name = "label3StartArrowHeightType";
			this.label3StartArrowHeightType.Size = new System.Drawing.Size(128, 24);
			this.label3StartArrowHeightType.TabIndex = 1;
			this.label3StartArrowHeightType.Text = "Height Type";
			this.label3StartArrowHeightType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelStartArrowHeightFactor
			// 
			this.labelStartArrowHeightFactor.Location = new System.Drawing.Point(-8, 512);
			this.labelStartArrowHeightFactor.Name = "labelStartArrowHeightFactor";
			this.labelStartArrowHeightFactor.Size = new System.Drawing.Size(128, 16);
			this.labelStartArrowHeightFactor.TabIndex = 1;
			this.labelStartArrowHeightFactor.Text = "Height Factor";
			this.labelStartArrowHeightFactor.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// comboBoxStartArrowType
			// 
			this.comboBoxStartArrowType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.comboBoxStartArrowType.Location = new System.Drawing.Point(120, 448);
			this.comboBoxStartArrowType.Name = "comboBoxStartArrowType";
			this.comboBoxStartArrowType.Size = new System.Drawing.Size(208, 21);
			this.comboBoxStartArrowType.TabIndex = 4;
			this.comboBoxStartArrowType.Text = "pppmp";
			this.comboBoxStartArrowType.SelectedIndexChanged += new System.EventHandler(this.comboBoxStartArrowType_SelectedIndexChanged);
			// 
			// trackBarStartArrowHeightFactor
			// 
			this.trackBarStartArrowHeightFactor.AutoSize = false;
			this.trackBarStartArrowHeightFactor.Location = new System.Drawing.Point(120, 512);
			this.trackBarStartArrowHeightFactor.Maximum = 300;
			this.trackBarStartArrowHeightFactor.Minimum = 50;
			this.trackBarStartArrowHeightFactor.Name = "trackBarStartArrowHeightFactor";
			this.trackBarStartArrowHeightFactor.Size = new System.Drawing.Size(144, 16);
			this.trackBarStartArrowHeightFactor.TabIndex = 2;
			this.trackBarStartArrowHeightFactor.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarStartArrowHeightFactor.Value = 50;
			this.trackBarStartArrowHeightFactor.ValueChanged += new System.EventHandler(this.trackBarStartArrowHeightFactor_ValueChanged);
			// 
			// labelStartArrowType
			// 
			this.labelStartArrowType.Location = new System.Drawing.Point(-8, 448);
			this.labelStartArrowType.Name = "labelStartArrowType";
			this.labelStartArrowType.Size = new System.Drawing.Size(128, 24);
			this.labelStartArrowType.TabIndex = 1;
			this.labelStartArrowType.Text = "Type";
			this.labelStartArrowType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelStartArrowRadiusFactor
			// 
			this.labelStartArrowRadiusFactor.Location = new System.Drawing.Point(-8, 536);
			this.labelStartArrowRadiusFactor.Name = "labelStartArrowRadiusFactor";
			this.labelStartArrowRadiusFactor.Size = new System.Drawing.Size(128, 16);
			this.labelStartArrowRadiusFactor.TabIndex = 1;
			this.labelStartArrowRadiusFactor.Text = "Radius Factor";
			this.labelStartArrowRadiusFactor.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// trackBarStartArrowRadiusFactor
			// 
			this.trackBarStartArrowRadiusFactor.AutoSize = false;
			this.trackBarStartArrowRadiusFactor.Location = new System.Drawing.Point(120, 536);
			this.trackBarStartArrowRadiusFactor.Maximum = 1000;
			this.trackBarStartArrowRadiusFactor.Minimum = 100;
			this.trackBarStartArrowRadiusFactor.Name = "trackBarStartArrowRadiusFactor";
			this.trackBarStartArrowRadiusFactor.Size = new System.Drawing.Size(144, 16);
			this.trackBarStartArrowRadiusFactor.TabIndex = 2;
			this.trackBarStartArrowRadiusFactor.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarStartArrowRadiusFactor.Value = 100;
			this.trackBarStartArrowRadiusFactor.ValueChanged += new System.EventHandler(this.trackBarStartArrowRadiusFactor_ValueChanged);
			// 
			// labelStartArrowColorType
			// 
			this.labelStartArrowColorType.Location = new System.Drawing.Point(-8, 560);
			this.labelStartArrowColorType.Name = "labelStartArrowColorType";
			this.labelStartArrowColorType.Size = new System.Drawing.Size(128, 24);
			this.labelStartArrowColorType.TabIndex = 1;
			this.labelStartArrowColorType.Text = "Color Type";
			this.labelStartArrowColorType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// comboBoxStartArrowColorType
			// 
			this.comboBoxStartArrowColorType.Location = new System.Drawing.Point(120, 560);
			this.comboBoxStartArrowColorType.Name = "comboBoxStartArrowColorType";
			this.comboBoxStartArrowColorType.Size = new System.Drawing.Size(208, 21);
			this.comboBoxStartArrowColorType.TabIndex = 4;
			this.comboBoxStartArrowColorType.SelectedIndexChanged += new System.EventHandler(this.comboBoxStartArrowColorType_SelectedIndexChanged);
			// 
			// comboBoxEndArrowType
			// 
			this.comboBoxEndArrowType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.comboBoxEndArrowType.Location = new System.Drawing.Point(120, 624);
			this.comboBoxEndArrowType.Name = "comboBoxEndArrowType";
			this.comboBoxEndArrowType.Size = new System.Drawing.Size(208, 21);
			this.comboBoxEndArrowType.TabIndex = 4;
			this.comboBoxEndArrowType.Text = "pppmp";
			this.comboBoxEndArrowType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEndArrowType_SelectedIndexChanged);
			// 
			// labelEndArrowRadiusFactor
			// 
			this.labelEndArrowRadiusFactor.Location = new System.Drawing.Point(-8, 712);
			this.labelEndArrowRadiusFactor.Name = "labelEndArrowRadiusFactor";
			this.labelEndArrowRadiusFactor.Size = new System.Drawing.Size(128, 16);
			this.labelEndArrowRadiusFactor.TabIndex = 1;
			this.labelEndArrowRadiusFactor.Text = "Radius Factor";
			this.labelEndArrowRadiusFactor.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// trackBarEndArrowRadiusFactor
			// 
			this.trackBarEndArrowRadiusFactor.AutoSize = false;
			this.trackBarEndArrowRadiusFactor.Location = new System.Drawing.Point(120, 712);
			this.trackBarEndArrowRadiusFactor.Maximum = 1000;
			this.trackBarEndArrowRadiusFactor.Minimum = 100;
			this.trackBarEndArrowRadiusFactor.Name = "trackBarEndArrowRadiusFactor";
			this.trackBarEndArrowRadiusFactor.Size = new System.Drawing.Size(144, 16);
			this.trackBarEndArrowRadiusFactor.TabIndex = 2;
			this.trackBarEndArrowRadiusFactor.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarEndArrowRadiusFactor.Value = 100;
			this.trackBarEndArrowRadiusFactor.ValueChanged += new System.EventHandler(this.trackBarEndArrowRadiusFactor_ValueChanged);
			// 
			// labelEndArrowColorType
			// 
			this.labelEndArrowColorType.Location = new System.Drawing.Point(-8, 736);
			this.labelEndArrowColorType.Name = "labelEndArrowColorType";
			this.labelEndArrowColorType.Size = new System.Drawing.Size(128, 24);
			this.labelEndArrowColorType.TabIndex = 1;
			this.labelEndArrowColorType.Text = "Color Type";
			this.labelEndArrowColorType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelEndArrowHeightType
			// 
			this.labelEndArrowHeightType.Location = new System.Drawing.Point(-8, 656);
			this.labelEndArrowHeightType.Name = "labelEndArrowHeightType";
			this.labelEndArrowHeightType.Size = new System.Drawing.Size(128, 24);
			this.labelEndArrowHeightType.TabIndex = 1;
			this.labelEndArrowHeightType.Text = "Height Type";
			this.labelEndArrowHeightType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelEndArrowHeightFactor
			// 
			this.labelEndArrowHeightFactor.Location = new System.Drawing.Point(-8, 688);
			this.labelEndArrowHeightFactor.Name = "labelEndArrowHeightFactor";
			this.labelEndArrowHeightFactor.Size = new System.Drawing.Size(128, 16);
			this.labelEndArrowHeightFactor.TabIndex = 1;
			this.labelEndArrowHeightFactor.Text = "Height Factor";
			this.labelEndArrowHeightFactor.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// comboBoxEndArrowColorType
			// 
			this.comboBoxEndArrowColorType.Location = new System.Drawing.Point(120, 736);
			this.comboBoxEndArrowColorType.Name = "comboBoxEndArrowColorType";
			this.comboBoxEndArrowColorType.Size = new System.Drawing.Size(208, 21);
			this.comboBoxEndArrowColorType.TabIndex = 4;
			this.comboBoxEndArrowColorType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEndArrowColorType_SelectedIndexChanged);
			// 
			// comboBoxEndArrowHeightType
			// 
			this.comboBoxEndArrowHeightType.Location = new System.Drawing.Point(120, 656);
			this.comboBoxEndArrowHeightType.Name = "comboBoxEndArrowHeightType";
			this.comboBoxEndArrowHeightType.Size = new System.Drawing.Size(208, 21);
			this.comboBoxEndArrowHeightType.TabIndex = 4;
			this.comboBoxEndArrowHeightType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEndArrowHeightType_SelectedIndexChanged);
			// 
			// trackBarEndArrowHeightFactor
			// 
			this.trackBarEndArrowHeightFactor.AutoSize = false;
			this.trackBarEndArrowHeightFactor.Location = new System.Drawing.Point(120, 688);
			this.trackBarEndArrowHeightFactor.Maximum = 300;
			this.trackBarEndArrowHeightFactor.Minimum = 50;
			this.trackBarEndArrowHeightFactor.Name = "trackBarEndArrowHeightFactor";
			this.trackBarEndArrowHeightFactor.Size = new System.Drawing.Size(144, 16);
			this.trackBarEndArrowHeightFactor.TabIndex = 2;
			this.trackBarEndArrowHeightFactor.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarEndArrowHeightFactor.Value = 50;
			this.trackBarEndArrowHeightFactor.ValueChanged += new System.EventHandler(this.trackBarEndArrowHeightFactor_ValueChanged);
			// 
			// labelEndArrowType
			// 
			this.labelEndArrowType.Location = new System.Drawing.Point(-8, 624);
			this.labelEndArrowType.Name = "labelEndArrowType";
			this.labelEndArrowType.Size = new System.Drawing.Size(128, 24);
			this.labelEndArrowType.TabIndex = 1;
			this.labelEndArrowType.Text = "Type";
			this.labelEndArrowType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// trackBarTransparency
			// 
			this.trackBarTransparency.AutoSize = false;
			this.trackBarTransparency.Location = new System.Drawing.Point(96, 784);
			this.trackBarTransparency.Maximum = 80;
			this.trackBarTransparency.Name = "trackBarTransparency";
			this.trackBarTransparency.Size = new System.Drawing.Size(240, 16);
			this.trackBarTransparency.TabIndex = 9;
			this.trackBarTransparency.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarTransparency.Scroll += new System.EventHandler(this.trackBarTransparency_Scroll);
			// 
			// labelTransparency
			// 
			this.labelTransparency.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelTransparency.Location = new System.Drawing.Point(8, 784);
			this.labelTransparency.Name = "labelTransparency";
			this.labelTransparency.Size = new System.Drawing.Size(88, 16);
			this.labelTransparency.TabIndex = 10;
			this.labelTransparency.Text = "Transparency";
			// 
			// label3
			// 
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.label3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(130)), ((System.Byte)(180)), ((System.Byte)(70)));
			this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label3.ForeColor = System.Drawing.Color.White;
			this.label3.Location = new System.Drawing.Point(0, 776);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(338, 4);
			this.label3.TabIndex = 8;
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// advancedTextBoxMinLength
			// 
			this.advancedTextBoxMinLength.AutoSize = false;
			this.advancedTextBoxMinLength.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.advancedTextBoxMinLength.ContentType = AdvancedControls.Mask.Double;
			this.advancedTextBoxMinLength.DecimalControl = new DecimalControlBounds(10, 0F, true);
			this.advancedTextBoxMinLength.DigitControl = new DigitControlBounds(0, 0, false);
			this.advancedTextBoxMinLength.Location = new System.Drawing.Point(272, 160);
			this.advancedTextBoxMinLength.Name = "advancedTextBoxMinLength";
			this.advancedTextBoxMinLength.Precision = 2;
			this.advancedTextBoxMinLength.Size = new System.Drawing.Size(56, 20);
			this.advancedTextBoxMinLength.TabIndex = 11;
			this.advancedTextBoxMinLength.Text = "";
			this.advancedTextBoxMinLength.Trackbar = this.trackBarMinLength;
			// 
			// advancedTextBoxMaxLength
			// 
			this.advancedTextBoxMaxLength.AutoSize = false;
			this.advancedTextBoxMaxLength.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.advancedTextBoxMaxLength.ContentType = AdvancedControls.Mask.Double;
			this.advancedTextBoxMaxLength.DecimalControl = new DecimalControlBounds(10, 0F, true);
			this.advancedTextBoxMaxLength.DigitControl = new DigitControlBounds(0, 0, false);
			this.advancedTextBoxMaxLength.Location = new System.Drawing.Point(272, 184);
			this.advancedTextBoxMaxLength.Name = "advancedTextBoxMaxLength";
			this.advancedTextBoxMaxLength.Precision = 2;
			this.advancedTextBoxMaxLength.Size = new System.Drawing.Size(56, 20);
			this.advancedTextBoxMaxLength.TabIndex = 11;
			this.advancedTextBoxMaxLength.Text = "";
			this.advancedTextBoxMaxLength.Trackbar = this.trackBarMaxLength;
			// 
			// advancedTextBoxBodyLenFactor
			// 
			this.advancedTextBoxBodyLenFactor.AutoSize = false;
			this.advancedTextBoxBodyLenFactor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.advancedTextBoxBodyLenFactor.ContentType = AdvancedControls.Mask.Double;
			this.advancedTextBoxBodyLenFactor.DecimalControl = new DecimalControlBounds(3, 0.5F, true);
			this.advancedTextBoxBodyLenFactor.DigitControl = new DigitControlBounds(0, 0, false);
			this.advancedTextBoxBodyLenFactor.Location = new System.Drawing.Point(272, 304);
			this.advancedTextBoxBodyLenFactor.Name = "advancedTextBoxBodyLenFactor";
			this.advancedTextBoxBodyLenFactor.Precision = 3;
			this.advancedTextBoxBodyLenFactor.Size = new System.Drawing.Size(56, 20);
			this.advancedTextBoxBodyLenFactor.TabIndex = 11;
			this.advancedTextBoxBodyLenFactor.Text = "";
			this.advancedTextBoxBodyLenFactor.Trackbar = this.trackBarBodyLenFactor;
			// 
			// advancedTextBoxBodyRadiusFactor
			// 
			this.advancedTextBoxBodyRadiusFactor.AutoSize = false;
			this.advancedTextBoxBodyRadiusFactor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.advancedTextBoxBodyRadiusFactor.ContentType = AdvancedControls.Mask.Double;
			this.advancedTextBoxBodyRadiusFactor.DecimalControl = new DecimalControlBounds(0.05f, 0.01F, true);
			this.advancedTextBoxBodyRadiusFactor.DigitControl = new DigitControlBounds(0, 0, false);
			this.advancedTextBoxBodyRadiusFactor.Location = new System.Drawing.Point(272, 360);
			this.advancedTextBoxBodyRadiusFactor.Name = "advancedTextBoxBodyRadiusFactor";
			this.advancedTextBoxBodyRadiusFactor.Precision = 3;
			this.advancedTextBoxBodyRadiusFactor.Size = new System.Drawing.Size(56, 20);
			this.advancedTextBoxBodyRadiusFactor.TabIndex = 11;
			this.advancedTextBoxBodyRadiusFactor.Text = "";
			this.advancedTextBoxBodyRadiusFactor.Trackbar = this.trackBarBodyRadiusFactor;
			// 
			// advancedTextBoxStartArrowHeightFactor
			// 
			this.advancedTextBoxStartArrowHeightFactor.AutoSize = false;
			this.advancedTextBoxStartArrowHeightFactor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.advancedTextBoxStartArrowHeightFactor.ContentType = AdvancedControls.Mask.Double;
			this.advancedTextBoxStartArrowHeightFactor.DecimalControl = new DecimalControlBounds(0.3f, 0.05F, true);
			this.advancedTextBoxStartArrowHeightFactor.DigitControl = new DigitControlBounds(0, 0, false);
			this.advancedTextBoxStartArrowHeightFactor.Location = new System.Drawing.Point(272, 512);
			this.advancedTextBoxStartArrowHeightFactor.Name = "advancedTextBoxStartArrowHeightFactor";
			this.advancedTextBoxStartArrowHeightFactor.Precision = 3;
			this.advancedTextBoxStartArrowHeightFactor.Size = new System.Drawing.Size(56, 20);
			this.advancedTextBoxStartArrowHeightFactor.TabIndex = 11;
			this.advancedTextBoxStartArrowHeightFactor.Text = "";
			this.advancedTextBoxStartArrowHeightFactor.Trackbar = this.trackBarStartArrowHeightFactor;
			// 
			// advancedTextBoxStartArrowRadiusFactor
			// 
			this.advancedTextBoxStartArrowRadiusFactor.AutoSize = false;
			this.advancedTextBoxStartArrowRadiusFactor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.advancedTextBoxStartArrowRadiusFactor.ContentType = AdvancedControls.Mask.Double;
			this.advancedTextBoxStartArrowRadiusFactor.DecimalControl = new DecimalControlBounds(1, 0.1F, true);
			this.advancedTextBoxStartArrowRadiusFactor.DigitControl = new DigitControlBounds(0, 0, false);
			this.advancedTextBoxStartArrowRadiusFactor.Location = new System.Drawing.Point(272, 536);
			this.advancedTextBoxStartArrowRadiusFactor.Name = "advancedTextBoxStartArrowRadiusFactor";
			this.advancedTextBoxStartArrowRadiusFactor.Precision = 3;
			this.advancedTextBoxStartArrowRadiusFactor.Size = new System.Drawing.Size(56, 20);
			this.advancedTextBoxStartArrowRadiusFactor.TabIndex = 11;
			this.advancedTextBoxStartArrowRadiusFactor.Text = "";
			this.advancedTextBoxStartArrowRadiusFactor.Trackbar = this.trackBarStartArrowRadiusFactor;
			// 
			// advancedTextBoxEndArrowHeightFactor
			// 
			this.advancedTextBoxEndArrowHeightFactor.AutoSize = false;
			this.advancedTextBoxEndArrowHeightFactor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.advancedTextBoxEndArrowHeightFactor.ContentType = AdvancedControls.Mask.Double;
			this.advancedTextBoxEndArrowHeightFactor.DecimalControl = new DecimalControlBounds(0.3f, 0.05F, true);
			this.advancedTextBoxEndArrowHeightFactor.DigitControl = new DigitControlBounds(0, 0, false);
			this.advancedTextBoxEndArrowHeightFactor.Location = new System.Drawing.Point(272, 688);
			this.advancedTextBoxEndArrowHeightFactor.Name = "advancedTextBoxEndArrowHeightFactor";
			this.advancedTextBoxEndArrowHeightFactor.Precision = 3;
			this.advancedTextBoxEndArrowHeightFactor.Size = new System.Drawing.Size(56, 20);
			this.advancedTextBoxEndArrowHeightFactor.TabIndex = 11;
			this.advancedTextBoxEndArrowHeightFactor.Text = "";
			this.advancedTextBoxEndArrowHeightFactor.Trackbar = this.trackBarEndArrowHeightFactor;
			// 
			// advancedTextBoxEndArrowRadiusFactor
			// 
			this.advancedTextBoxEndArrowRadiusFactor.AutoSize = false;
			this.advancedTextBoxEndArrowRadiusFactor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.advancedTextBoxEndArrowRadiusFactor.ContentType = AdvancedControls.Mask.Double;
			this.advancedTextBoxEndArrowRadiusFactor.DecimalControl = new DecimalControlBounds(1, 0.1F, true);
			this.advancedTextBoxEndArrowRadiusFactor.DigitControl = new DigitControlBounds(0, 0, false);
			this.advancedTextBoxEndArrowRadiusFactor.Location = new System.Drawing.Point(272, 712);
			this.advancedTextBoxEndArrowRadiusFactor.Name = "advancedTextBoxEndArrowRadiusFactor";
			this.advancedTextBoxEndArrowRadiusFactor.Precision = 3;
			this.advancedTextBoxEndArrowRadiusFactor.Size = new System.Drawing.Size(56, 20);
			this.advancedTextBoxEndArrowRadiusFactor.TabIndex = 11;
			this.advancedTextBoxEndArrowRadiusFactor.Text = "";
			this.advancedTextBoxEndArrowRadiusFactor.Trackbar = this.trackBarEndArrowRadiusFactor;
			// 
			// labelSkinTransparency
			// 
			this.labelSkinTransparency.Location = new System.Drawing.Point(0, 80);
			this.labelSkinTransparency.Name = "labelSkinTransparency";
			this.labelSkinTransparency.Size = new System.Drawing.Size(120, 16);
			this.labelSkinTransparency.TabIndex = 1;
			this.labelSkinTransparency.Text = "Skin Transparency";
			this.labelSkinTransparency.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// trackBarSkinTransparency
			// 
			this.trackBarSkinTransparency.AutoSize = false;
			this.trackBarSkinTransparency.Location = new System.Drawing.Point(120, 80);
			this.trackBarSkinTransparency.Maximum = 1000;
			this.trackBarSkinTransparency.Name = "trackBarSkinTransparency";
			this.trackBarSkinTransparency.Size = new System.Drawing.Size(144, 16);
			this.trackBarSkinTransparency.TabIndex = 2;
			this.trackBarSkinTransparency.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarSkinTransparency.Value = 1;
			this.trackBarSkinTransparency.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBarSkinTransparency_MouseUp);
			// 
			// advancedTextBoxSkinTransprency
			// 
			this.advancedTextBoxSkinTransprency.AutoSize = false;
			this.advancedTextBoxSkinTransprency.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.advancedTextBoxSkinTransprency.ContentType = AdvancedControls.Mask.Double;
			this.advancedTextBoxSkinTransprency.DecimalControl = new DecimalControlBounds(1, 0F, true);
			this.advancedTextBoxSkinTransprency.DigitControl = new DigitControlBounds(0, 0, false);
			this.advancedTextBoxSkinTransprency.Location = new System.Drawing.Point(272, 76);
			this.advancedTextBoxSkinTransprency.Name = "advancedTextBoxSkinTransprency";
			this.advancedTextBoxSkinTransprency.Precision = 3;
			this.advancedTextBoxSkinTransprency.Size = new System.Drawing.Size(56, 20);
			this.advancedTextBoxSkinTransprency.TabIndex = 11;
			this.advancedTextBoxSkinTransprency.Text = "";
			this.advancedTextBoxSkinTransprency.Trackbar = this.trackBarSkinTransparency;
			// 
			// checkBoxMeshSkin
			// 
			this.checkBoxMeshSkin.Checked = true;
			this.checkBoxMeshSkin.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxMeshSkin.Location = new System.Drawing.Point(120, 32);
			this.checkBoxMeshSkin.Name = "checkBoxMeshSkin";
			this.checkBoxMeshSkin.Size = new System.Drawing.Size(72, 16);
			this.checkBoxMeshSkin.TabIndex = 0;
			this.checkBoxMeshSkin.Text = "on";
			this.checkBoxMeshSkin.Click += new System.EventHandler(this.checkBoxMeshSkin_Click);
			// 
			// Parameters
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(338, 802);
			this.Controls.Add(this.advancedTextBoxMinLength);
			this.Controls.Add(this.labelTransparency);
			this.Controls.Add(this.trackBarTransparency);
			this.Controls.Add(this.labelTitleArraowBodies);
			this.Controls.Add(this.labelMainTitle);
			this.Controls.Add(this.comboBoxTypeOfElimination);
			this.Controls.Add(this.labelDensityValue);
			this.Controls.Add(this.trackBarVecField);
			this.Controls.Add(this.labelMeshSkin);
			this.Controls.Add(this.checkBoxVecFields);
			this.Controls.Add(this.labelVecFields);
			this.Controls.Add(this.labelDensity);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.trackBarMinLength);
			this.Controls.Add(this.labelMinLength);
			this.Controls.Add(this.trackBarMaxLength);
			this.Controls.Add(this.labelMaxLength);
			this.Controls.Add(this.labelTitleArrowHeads);
			this.Controls.Add(this.labelTitleArrowTails);
			this.Controls.Add(this.comboBoxBodyType);
			this.Controls.Add(this.comboBoxBodyLenType);
			this.Controls.Add(this.trackBarBodyRadiusFactor);
			this.Controls.Add(this.trackBarBodyLenFactor);
			this.Controls.Add(this.labelBodyType);
			this.Controls.Add(this.labelBodyLenType);
			this.Controls.Add(this.labelBodyLenFactor);
			this.Controls.Add(this.labelBodyRadiusFactor);
			this.Controls.Add(this.comboBoxBodyRadiusType);
			this.Controls.Add(this.labelBodyRadiusType);
			this.Controls.Add(this.comboBoxBodyColorType);
			this.Controls.Add(this.labelBodyColorType);
			this.Controls.Add(this.comboBoxStartArrowHeightType);
			this.Controls.Add(this.label3StartArrowHeightType);
			this.Controls.Add(this.labelStartArrowHeightFactor);
			this.Controls.Add(this.comboBoxStartArrowType);
			this.Controls.Add(this.trackBarStartArrowHeightFactor);
			this.Controls.Add(this.labelStartArrowType);
			this.Controls.Add(this.labelStartArrowRadiusFactor);
			this.Controls.Add(this.trackBarStartArrowRadiusFactor);
			this.Controls.Add(this.labelStartArrowColorType);
			this.Controls.Add(this.comboBoxStartArrowColorType);
			this.Controls.Add(this.comboBoxEndArrowType);
			this.Controls.Add(this.labelEndArrowRadiusFactor);
			this.Controls.Add(this.trackBarEndArrowRadiusFactor);
			this.Controls.Add(this.labelEndArrowColorType);
			this.Controls.Add(this.labelEndArrowHeightType);
			this.Controls.Add(this.labelEndArrowHeightFactor);
			this.Controls.Add(this.comboBoxEndArrowColorType);
			this.Controls.Add(this.comboBoxEndArrowHeightType);
			this.Controls.Add(this.trackBarEndArrowHeightFactor);
			this.Controls.Add(this.labelEndArrowType);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.advancedTextBoxMaxLength);
			this.Controls.Add(this.advancedTextBoxBodyLenFactor);
			this.Controls.Add(this.advancedTextBoxBodyRadiusFactor);
			this.Controls.Add(this.advancedTextBoxStartArrowHeightFactor);
			this.Controls.Add(this.advancedTextBoxStartArrowRadiusFactor);
			this.Controls.Add(this.advancedTextBoxEndArrowHeightFactor);
			this.Controls.Add(this.advancedTextBoxEndArrowRadiusFactor);
			this.Controls.Add(this.labelSkinTransparency);
			this.Controls.Add(this.trackBarSkinTransparency);
			this.Controls.Add(this.advancedTextBoxSkinTransprency);
			this.Controls.Add(this.checkBoxMeshSkin);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "Parameters";
			this.Text = "Parameters";
			((System.ComponentModel.ISupportInitialize)(this.trackBarVecField)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarMinLength)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarMaxLength)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarBodyRadiusFactor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarBodyLenFactor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarStartArrowHeightFactor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarStartArrowRadiusFactor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarEndArrowRadiusFactor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarEndArrowHeightFactor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarTransparency)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarSkinTransparency)).EndInit();
			this.ResumeLayout(false);

		}
	#endregion

		/// <summary>
		/// The order of each item array fixes what Initialize selects by index. With this order,
		/// index 0 gives TOO_SMALL; in the body-type array, index 1 gives LINE. Reordering an array
		/// silently changes the initial setting. The handlers cast SelectedItem back to the enum,
		/// so every item must be of the array's type.
		/// </summary>
		private EliminationStatusType[] comboTypeOfEliminationItems = new EliminationStatusType[] 
																		{ EliminationStatusType.TOO_SMALL,
																		    EliminationStatusType.TOO_LONG,
																		    EliminationStatusType.TOO_SMALL_OR_LONG,
																		    EliminationStatusType.NONE
																		};

		private BodyShapes[] comboBodyTypeItems = new BodyShapes[] 
														{ BodyShapes.NO_BODY,
														    BodyShapes.LINE,
														    BodyShapes.CYLINDER
														};

		/// <summary>
		/// Initialize selects index 1, so bodies start with RELATIVE_LENGTH.
		/// </summary>
		private BodyLengthTypes[] comboBodyLenTypeItems = new BodyLengthTypes[] 
														    { BodyLengthTypes.CONSTANT_LENGTH,
														        BodyLengthTypes.RELATIVE_LENGTH
														    };

		/// <summary>
		/// Initialize selects index 1, giving RELATIVE_RADIUS at start.
		/// </summary>
		private BodyRadiusTypes[] comboBodyRadiusTypeItems = new BodyRadiusTypes[] 
														    { BodyRadiusTypes.CONSTANT_RADIUS,
														      BodyRadiusTypes.RELATIVE_RADIUS
														    };

		/// <summary>
		/// Same three coloring types as both arrow color arrays; index 0, CONSTANT_COLOR, is the
		/// starting choice for bodies and both arrow ends.
		/// </summary>
		private ArrowColoringTypes[] comboBodyColorTypeItems = new ArrowColoringTypes[] 
														     { ArrowColoringTypes.CONSTANT_COLOR,
														       ArrowColoringTypes.MODULE_MAPPING_COLOR,
														       ArrowColoringTypes.SCALAR_MAPPING_COLOR
														     };

		/// <summary>
		/// Start and end arrow shape arrays hold the same eleven shapes in the same order, so one
		/// index means the same shape in both combo boxes.
		/// </summary>
		private ArrowShapes[] comboStartArrowTypeItems = new ArrowShapes[] 
														  { ArrowShapes.NO_SHAPE,
														    ArrowShapes.POINT,
														    ArrowShapes.CHEVRON,
														    ArrowShapes.TRIANGLE,
														    ArrowShapes.RECTANGLE,
														    ArrowShapes.CONE,
														    ArrowShapes.BOX,
														    ArrowShapes.SPHERE,
														    ArrowShapes.INDIRECT_CHEVRON,
														    ArrowShapes.INDIRECT_TRIANGLE,
														    ArrowShapes.INDIRECT_CONE
														  };

		/// <summary>
		/// Unlike the body length and radius arrays, the relative entry comes first here;
		/// Initialize's index 1 therefore selects CONSTANT_HEIGHT for both arrow ends.
		/// </summary>
		private ArrowHeightTypes[] comboStartArrowHeightItems = new ArrowHeightTypes[] 
														  { ArrowHeightTypes.RELATIVE_HEIGHT,
														    ArrowHeightTypes.CONSTANT_HEIGHT
														  };

		private ArrowColoringTypes[] comboStartArrowColorItems = new ArrowColoringTypes[] 
														  { ArrowColoringTypes.CONSTANT_COLOR,
														    ArrowColoringTypes.MODULE_MAPPING_COLOR,
														    ArrowColoringTypes.SCALAR_MAPPING_COLOR
														  };
		private ArrowShapes[] comboEndArrowTypeItems = new ArrowShapes[] 
														  { ArrowShapes.NO_SHAPE,
														    ArrowShapes.POINT,
														    ArrowShapes.CHEVRON,
														    ArrowShapes.TRIANGLE,
														    ArrowShapes.RECTANGLE,
														    ArrowShapes.CONE,
														    ArrowShapes.BOX,
														    ArrowShapes.SPHERE,
														    ArrowShapes.INDIRECT_CHEVRON,
														    ArrowShapes.INDIRECT_TRIANGLE,
														    ArrowShapes.INDIRECT_CONE
														  };

		private ArrowHeightTypes[] comboEndArrowHeightItems = new ArrowHeightTypes[] 
														  { ArrowHeightTypes.RELATIVE_HEIGHT,
														    ArrowHeightTypes.CONSTANT_HEIGHT
														  };

		private ArrowColoringTypes[] comboEndArrowColorItems = new ArrowColoringTypes[] 
														  { ArrowColoringTypes.CONSTANT_COLOR,
														    ArrowColoringTypes.MODULE_MAPPING_COLOR,
														    ArrowColoringTypes.SCALAR_MAPPING_COLOR
														  };


		/// <summary>
		/// Order matters: the owner must be stored before Initialize, and InitializeComponent must
		/// run first so the controls Initialize fills exist.
		/// </summary>
		public Parameters(CartesianGrid3DVec cartesianGrid3DVec)
		{
			_cartesianGrid3DVec = cartesianGrid3DVec;
			InitializeComponent();
			Initialize();
		}


		/// <summary>
		/// Sets text box defaults, then rebuilds every combo box's item list and selects its
		/// starting entry. Each SelectedIndex assignment that changes the index raises
		/// SelectedIndexChanged, so MeshVec receives every enum default here rather than waiting
		/// for the user.
		/// </summary>
		private void Initialize()
		{
			// ToString uses the current culture, so 0.02f may appear as "0,02"; the numeric
			// handlers normalize either separator when parsing back.
			advancedTextBoxBodyLenFactor.Text = BODY_LEN_FACTOR_INIT_VALUE.ToString();
			advancedTextBoxBodyRadiusFactor.Text = BODY_RAD_FACTOR_INIT_VALUE.ToString();
			advancedTextBoxEndArrowHeightFactor.Text = END_ARROW_HEIGHT_FACTOR_INIT_VALUE.ToString();
			advancedTextBoxEndArrowRadiusFactor.Text = END_ARROW_RADIUS_FACTOR_INIT_VALUE.ToString();
			advancedTextBoxMaxLength.Text = advancedTextBoxMaxLength.DecimalControl.Maximum.ToString();
			advancedTextBoxMinLength.Text = advancedTextBoxMinLength.DecimalControl.Minimum.ToString();
			advancedTextBoxStartArrowHeightFactor.Text = START_ARROW_HEIGHT_FACTOR_INIT_VALUE.ToString();
			advancedTextBoxStartArrowRadiusFactor.Text = START_ARROW_RADIUS_FACTOR_INIT_VALUE.ToString();
			advancedTextBoxSkinTransprency.Text = advancedTextBoxSkinTransprency.DecimalControl.Minimum.ToString();

			// Only direct children of the form are scanned; every combo box is added straight to
			// this.Controls, so all of them are emptied before refilling.
			foreach (object ctrl in this.Controls)
			{
				if (ctrl is ComboBox)
					((ComboBox)ctrl).Items.Clear();
			}
			foreach (EliminationStatusType ctrl in comboTypeOfEliminationItems)
				comboBoxTypeOfElimination.Items.Add(ctrl);
			// The list was empty (index -1), so choosing 0 changes the index and the handler
			// writes TOO_SMALL to eliminationStatus at once.
			comboBoxTypeOfElimination.SelectedIndex = 0;

			foreach (BodyShapes ctr2 in comboBodyTypeItems)
				comboBoxBodyType.Items.Add(ctr2);
			comboBoxBodyType.SelectedIndex = 1;

			foreach (BodyLengthTypes ctr3 in comboBodyLenTypeItems)
				comboBoxBodyLenType.Items.Add(ctr3);
			comboBoxBodyLenType.SelectedIndex = 1;

			foreach (BodyRadiusTypes ctrl4 in comboBodyRadiusTypeItems)
				comboBoxBodyRadiusType.Items.Add(ctrl4);
			comboBoxBodyRadiusType.SelectedIndex = 1;

			foreach (ArrowColoringTypes ctr5 in comboBodyColorTypeItems)
				comboBoxBodyColorType.Items.Add(ctr5);
			comboBoxBodyColorType.SelectedIndex = 0;


			foreach (ArrowShapes ctr6 in comboStartArrowTypeItems)
				comboBoxStartArrowType.Items.Add(ctr6);
			comboBoxStartArrowType.SelectedIndex = 0;

			foreach (ArrowHeightTypes ctr7 in comboStartArrowHeightItems)
				comboBoxStartArrowHeightType.Items.Add(ctr7);
			comboBoxStartArrowHeightType.SelectedIndex = 1;

			foreach (ArrowHeightTypes ctr8 in comboEndArrowHeightItems)
				comboBoxEndArrowHeightType.Items.Add(ctr8);
			comboBoxEndArrowHeightType.SelectedIndex = 1;

			foreach (ArrowShapes ctr9 in comboEndArrowTypeItems)
				comboBoxEndArrowType.Items.Add(ctr9);
			// Index 2 selects CHEVRON for the end arrow, while the start arrow gets index 0, NO_SHAPE.
			comboBoxEndArrowType.SelectedIndex = 2;

			// Colors for the end and start arrows are filled last; each selection immediately sets
			// the matching coloring type on MeshVec.
			foreach (ArrowColoringTypes ctlr5 in comboEndArrowColorItems)
				comboBoxEndArrowColorType.Items.Add(ctlr5);
			comboBoxEndArrowColorType.SelectedIndex = 0;

			foreach (ArrowColoringTypes ctlr6 in comboStartArrowColorItems)
				comboBoxStartArrowColorType.Items.Add(ctlr6);
			comboBoxStartArrowColorType.SelectedIndex = 0;

		}

		/// <summary>
		/// Click is raised after a WinForms CheckBox toggles itself, so Checked already holds the
		/// new state. SO_SWITCH_ALL shows every child of the Open Inventor switch and
		/// SO_SWITCH_NONE hides them all.
		/// </summary>
		private void checkBoxVecFields_Click(object sender, EventArgs e)
		{
			if (checkBoxVecFields.Checked)
				_cartesianGrid3DVec.MeshFieldSwitch.whichChild.Value = SoSwitch.SO_SWITCH_ALL;
			else
				_cartesianGrid3DVec.MeshFieldSwitch.whichChild.Value = SoSwitch.SO_SWITCH_NONE;
		}

		/// <summary>
		/// Same pattern as the vector field switch, applied to the mesh skin switch.
		/// </summary>
		private void checkBoxMeshSkin_Click(object sender, EventArgs e)
		{
			if (checkBoxMeshSkin.Checked)
				_cartesianGrid3DVec.MeshSkinSwitch.whichChild.Value = SoSwitch.SO_SWITCH_ALL;
			else
				_cartesianGrid3DVec.MeshSkinSwitch.whichChild.Value = SoSwitch.SO_SWITCH_NONE;
		}

		/// <summary>
		/// SelectedItem is boxed as object and unboxed here; it must be an EliminationStatusType,
		/// and with no selection (null) the cast would throw.
		/// </summary>
		private void comboBoxTypeOfElimination_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			_cartesianGrid3DVec.MeshVec.eliminationStatus.Value = (EliminationStatusType)comboBoxTypeOfElimination.SelectedItem;

		}

		/// <summary>
		/// Each enum handler below follows this pattern: one combo box drives one MeshVec field,
		/// and the item type must match the field's enum.
		/// </summary>
		private void comboBoxBodyType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			_cartesianGrid3DVec.MeshVec.bodyShape.Value = (BodyShapes)comboBoxBodyType.SelectedItem;
		}


		private void comboBoxBodyLenType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			_cartesianGrid3DVec.MeshVec.bodyLengthType.Value = (BodyLengthTypes)comboBoxBodyLenType.SelectedItem;
		}

		private void comboBoxBodyRadiusType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			_cartesianGrid3DVec.MeshVec.bodyRadiusType.Value = (BodyRadiusTypes)comboBoxBodyRadiusType.SelectedItem;
		}

		private void comboBoxBodyColorType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			_cartesianGrid3DVec.MeshVec.bodyColoringType.Value = (ArrowColoringTypes)comboBoxBodyColorType.SelectedItem;
		}

		private void comboBoxStartArrowType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			_cartesianGrid3DVec.MeshVec.startArrowShape.Value = (ArrowShapes)comboBoxStartArrowType.SelectedItem;
		}

		private void comboBoxStartArrowHeightType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			_cartesianGrid3DVec.MeshVec.startArrowHeightType.Value = (ArrowHeightTypes)comboBoxStartArrowHeightType.SelectedItem;
		}

		private void comboBoxStartArrowColorType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			_cartesianGrid3DVec.MeshVec.startArrowColoringType.Value = (ArrowColoringTypes)comboBoxStartArrowColorType.SelectedItem;
		}

		private void comboBoxEndArrowType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			_cartesianGrid3DVec.MeshVec.endArrowShape.Value = (ArrowShapes)comboBoxEndArrowType.SelectedItem;
		}

		private void comboBoxEndArrowHeightType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			_cartesianGrid3DVec.MeshVec.endArrowHeightType.Value = (ArrowHeightTypes)comboBoxEndArrowHeightType.SelectedItem;
		}

		private void comboBoxEndArrowColorType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			_cartesianGrid3DVec.MeshVec.endArrowColoringType.Value = (ArrowColoringTypes)comboBoxEndArrowColorType.SelectedItem;
		}

		/// <summary>
		/// Bound to Scroll, so only user moves apply. Example: value 0 gives opacity 1.0; the
		/// maximum of 80 gives (100-80)/100 = 0.2, so the form never becomes fully invisible.
		/// </summary>
		private void trackBarTransparency_Scroll(object sender, System.EventArgs e)
		{
			this.Opacity = (100 - trackBarTransparency.Value) / 100.0;
		}

		/// <summary>
		/// The track bar's range is 1 to 10 (Minimum 1, default Maximum), and the same integer is
		/// shown in the label and written as the density.
		/// </summary>
		private void trackBarVecField_ValueChanged(object sender, System.EventArgs e)
		{
			labelDensityValue.Text = trackBarVecField.Value.ToString();
			_cartesianGrid3DVec.MeshVec.density.Value = trackBarVecField.Value;
		}

		/// <summary>
		/// The track bar's own Value is ignored; the float comes from the paired text box, which
		/// holds the scaled decimal value.
		/// </summary>
		private void trackBarMinLength_ValueChanged(object sender, System.EventArgs e)
		{
			// Both ',' and '.' are replaced with the culture's separator before Convert.ToSingle
			// parses with the current culture. Example: under a comma culture, "0.02" becomes
			// "0,02" and parses to 0.02f. Empty or non-numeric text makes Convert.ToSingle throw
			// FormatException.
			string decimalSeparator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			_cartesianGrid3DVec.MeshVec.minLength.Value = Convert.ToSingle(advancedTextBoxMinLength.Text.Replace(",", decimalSeparator).Replace(".", decimalSeparator));
		}
		/// <summary>
		/// Same parsing as the min length handler, written to maxLength; nothing here keeps it
		/// above minLength.
		/// </summary>
		private void trackBarMaxLength_ValueChanged(object sender, System.EventArgs e)
		{
			string decimalSeparator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			_cartesianGrid3DVec.MeshVec.maxLength.Value = Convert.ToSingle(advancedTextBoxMaxLength.Text.Replace(",", decimalSeparator).Replace(".", decimalSeparator));
		}

		/// <summary>
		/// Each factor handler below parses its own paired text box and writes one MeshVec float
		/// field.
		/// </summary>
		private void trackBarBodyLenFactor_ValueChanged(object sender, System.EventArgs e)
		{
			string decimalSeparator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			_cartesianGrid3DVec.MeshVec.bodyLengthFactor.Value = Convert.ToSingle(advancedTextBoxBodyLenFactor.Text.Replace(",", decimalSeparator).Replace(".", decimalSeparator));
		}

		private void trackBarBodyRadiusFactor_ValueChanged(object sender, System.EventArgs e)
		{
			string decimalSeparator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			_cartesianGrid3DVec.MeshVec.bodyRadiusFactor.Value = Convert.ToSingle(advancedTextBoxBodyRadiusFactor.Text.Replace(",", decimalSeparator).Replace(".", decimalSeparator));
		}

		private void trackBarStartArrowHeightFactor_ValueChanged(object sender, System.EventArgs e)
		{
			string decimalSeparator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			_cartesianGrid3DVec.MeshVec.startArrowHeightFactor.Value = Convert.ToSingle(advancedTextBoxStartArrowHeightFactor.Text.Replace(",", decimalSeparator).Replace(".", decimalSeparator));
		}

		private void trackBarStartArrowRadiusFactor_ValueChanged(object sender, System.EventArgs e)
		{
			string decimalSeparator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			_cartesianGrid3DVec.MeshVec.startArrowRadiusFactor.Value = Convert.ToSingle(advancedTextBoxStartArrowRadiusFactor.Text.Replace(",", decimalSeparator).Replace(".", decimalSeparator));
		}

		private void trackBarEndArrowHeightFactor_ValueChanged(object sender, System.EventArgs e)
		{
			string decimalSeparator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			_cartesianGrid3DVec.MeshVec.endArrowHeightFactor.Value = Convert.ToSingle(advancedTextBoxEndArrowHeightFactor.Text.Replace(",", decimalSeparator).Replace(".", decimalSeparator));
		}

		private void trackBarEndArrowRadiusFactor_ValueChanged(object sender, System.EventArgs e)
		{
			string decimalSeparator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			_cartesianGrid3DVec.MeshVec.endArrowRadiusFactor.Value = Convert.ToSingle(advancedTextBoxEndArrowRadiusFactor.Text.Replace(",", decimalSeparator).Replace(".", decimalSeparator));
		}

		/// <summary>
		/// Applied only when the mouse button is released on the track bar, so dragging does not
		/// update the material, and neither do keyboard changes, which raise no MouseUp.
		/// </summary>
		private void trackBarSkinTransparency_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			string decimalSeparator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			_transparencyValue = Convert.ToSingle(advancedTextBoxSkinTransprency.Text.Replace(",", decimalSeparator).Replace(".", decimalSeparator));
			// Logs every applied value to the console.
			Console.WriteLine("Transparency value :" + _transparencyValue.ToString());

			SoMaterial appMaterial;
			// GetPart with true asks the node kit to create the appearance material if it is
			// missing, so the result is used without a null check.
			appMaterial = (SoMaterial)_cartesianGrid3DVec.MeshSkin.GetPart("appearance.material",true);

			// For zero, the transparency field is cut to a single value, which Open Inventor
			// applies to every diffuse color, making the whole skin opaque.
			if (_transparencyValue == 0)
			{
				appMaterial.transparency.Count = 1;
				appMaterial.transparency[0] = 0F;
				return;
			}
			// Otherwise one transparency entry is written per diffuse color, growing the field as
			// needed. If diffuseColor is empty, the loop does nothing and the earlier transparency
			// stays.
			for (int i = 0; i < appMaterial.diffuseColor.Count; i++)
				appMaterial.transparency[i] = _transparencyValue;
		}

	}
}
