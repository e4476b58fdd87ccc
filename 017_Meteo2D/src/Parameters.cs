/*
 * A tabbed settings window that turns each control change into a call on the scalar, stream,
 * vector or probe viewer reached through the parent's mesh viewer. The constructor first builds
 * the controls, then fills the combo boxes and writes default values, and only then stores the
 * parent and its viewer. Any event those first steps raise meets a null viewer and is stopped by a
 * null test or a swallowed exception. After that, check boxes send their Checked state, combo
 * boxes send their selected position, and most track-bar handlers parse the text box paired with
 * the slider. Closing this window closes the parent form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.IO;
using IXLAVIK.MeshViz.Data;
using IXLAVIK.MeshViz.Render;
using IXLAVIK.Inventor;
using AdvancedControls;

namespace Meteo2D
{
	/// <summary>
	/// Summary description for Parameters.
	/// </summary>
	public class Parameters : System.Windows.Forms.Form
	{       
        /// <summary>
        /// Read once when the form is created; the track-bar handlers turn commas into this
        /// separator before Convert.ToSingle parses with the current culture. Example: under a
        /// culture using ".", text "0,25" becomes "0.25" and parses to 0.25f; under a culture using
        /// ",", the replace leaves "0,25" as it is.
        /// </summary>
        private String decimalSep = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        /// <summary>
        /// The selected position, not the string, becomes the altitude data set index: picking the
        /// first entry sends 0, and picking the fourth sends 3.
        /// </summary>
        private string[] data_names = new string[] { "the", "ect", "vect->u", "vect->v", "vect->w" };
        private Meteo2D _parent = null;
        /// <summary>
        /// Assigned only after Initialize has run, so it is still null while the combo boxes are
        /// filled; any handler raised in that window must cope with null.
        /// </summary>
        private MeshViewer _meshViewer = null;
        /// <summary>
        /// The style handler sends only the selected position, so this order fixes which index each
        /// name stands for: "Line" sends 0 and "Surface" sends 5.
        /// </summary>
        private string[] streamStyleItems = new string[] { "Line", "LineParticle", "Tadpole", "Point", "Sphere", "Surface" };
        /// <summary>
        /// Same rule for the source shape: "Line" sends 0 and "Circle" sends 1.
        /// </summary>
        private string[] comboShapeStyleItem = new string[] { "Line", "Circle" };
		/// <summary>
		/// The combo shows these enum values, but its handler passes SelectedIndex. The value on
		/// screen and the number sent match only while this order is kept.
		/// </summary>
		private PoMeshContouring.AnnotPaths[] annoPathItems = new PoMeshContouring.AnnotPaths[] { PoMeshContouring.AnnotPaths.TANGENTIAL_PATH, PoMeshContouring.AnnotPaths.HORIZONTAL_PATH, PoMeshContouring.AnnotPaths.VERTICAL_PATH };
		/// <summary>
		/// Same pattern for the crossing combo: CROSS_CONTOUR sends 0, DONT_CROSS_CONTOUR sends 1
		/// and CROSS_MINOR_CONTOUR sends 2.
		/// </summary>
		private PoMeshContouring.AnnotCrossStatusType[] annoCrossItems = new PoMeshContouring.AnnotCrossStatusType[] { PoMeshContouring.AnnotCrossStatusType.CROSS_CONTOUR, PoMeshContouring.AnnotCrossStatusType.DONT_CROSS_CONTOUR, PoMeshContouring.AnnotCrossStatusType.CROSS_MINOR_CONTOUR };
        /// <summary>
        /// Fills comboBoxEndArrowHeight, whose handler sends the position to SetArrowHeightType, so
        /// CONSTANT_LENGTH sends 0 and RELATIVE_LENGTH sends 1.
        /// </summary>
        private PoMesh2DVec.BodyLengthTypes[] comboBodyLenTypeItems = new PoMesh2DVec.BodyLengthTypes[] { PoMesh2DVec.BodyLengthTypes.CONSTANT_LENGTH, PoMesh2DVec.BodyLengthTypes.RELATIVE_LENGTH };
        /// <summary>
        /// The end arrow type handler passes the selected position in this list. Initialize
        /// preselects index 2, CHEVRON.
        /// </summary>
        private PoMesh2DVec.ArrowShapes[] comboStartArrowTypeItems = new PoMesh2DVec.ArrowShapes[] { PoMesh2DVec.ArrowShapes.NO_SHAPE, PoMesh2DVec.ArrowShapes.POINT, PoMesh2DVec.ArrowShapes.CHEVRON, PoMesh2DVec.ArrowShapes.TRIANGLE, PoMesh2DVec.ArrowShapes.RECTANGLE, PoMesh2DVec.ArrowShapes.CONE, PoMesh2DVec.ArrowShapes.BOX, PoMesh2DVec.ArrowShapes.SPHERE, PoMesh2DVec.ArrowShapes.INDIRECT_CHEVRON, PoMesh2DVec.ArrowShapes.INDIRECT_TRIANGLE, PoMesh2DVec.ArrowShapes.INDIRECT_CONE };
		private System.Windows.Forms.TabControl tabControlParameters;
		private System.Windows.Forms.TabPage tabPageScalar;
		private System.Windows.Forms.TabPage tabPageVector;
		private System.Windows.Forms.TabPage tabPageStream;
		private System.Windows.Forms.TabPage tabPageProbe;
		private System.Windows.Forms.Panel panelTabpageVector;
        private System.Windows.Forms.ComboBox comboBoxEndArrowHeight;
        private System.Windows.Forms.Label labelEndArrowType;
        private System.Windows.Forms.Label labelEndArrowRadius;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Linked to trackBarEndArrowRadius through its Trackbar property; the radius handler
        /// parses this box's text, not the slider value.
        /// </summary>
        private AdvancedTextBox advancedTextBoxEndArrowRadius;
        private System.Windows.Forms.TrackBar trackBarEndArrowRadius;
        private System.Windows.Forms.TrackBar trackBarEndArrowHeight;
        private System.Windows.Forms.ComboBox comboBoxEndArrowType;
        private System.Windows.Forms.Label labelVectorFieldEnabled;
        private System.Windows.Forms.Label labelEndArrowHeight;
        private System.Windows.Forms.Label labelVecLength;
        private AdvancedTextBox advancedTextBoxVecLength;
        private System.Windows.Forms.TrackBar trackBarVecLength;
        /// <summary>
        /// Holds the end-arrow height: it is linked to trackBarEndArrowHeight, and its text is what
        /// the height handler parses.
        /// </summary>
        private AdvancedTextBox advancedTextBox1;
		private System.Windows.Forms.Panel panelTabPageScalar;
        private System.Windows.Forms.Panel panelScalarAltitude;
		private System.Windows.Forms.ComboBox comboBoxDataSetUsed;
        private System.Windows.Forms.CheckBox checkBoxAltitudeEnabled;
		private System.Windows.Forms.Label labelAltitude;
		private System.Windows.Forms.Label labelDataSetAltitude;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.CheckBox checkBoxMeshLinesEnabled;
		private System.Windows.Forms.Label labelMeshLines;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBoxMeshFilledEnabled;
		private System.Windows.Forms.Label labelMeshSides;
        private System.Windows.Forms.Label labelMeshLimit;
        private System.Windows.Forms.CheckBox checkBoxMeshLimitEnabled;
        private System.Windows.Forms.CheckBox checkBoxMeshSidesEnabled;
        private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label labelContourLines;
		private System.Windows.Forms.CheckBox checkBoxContourLinesEnabled;
		private System.Windows.Forms.Panel panel3;
        private AdvancedTextBox advancedTextBoxContourAnnotGap;
        private System.Windows.Forms.TrackBar trackBarContourAnnotGap;
		private System.Windows.Forms.ComboBox comboBoxContourAnnotPath;
		private System.Windows.Forms.CheckBox checkBoxContourAnnotEnabled;
        private System.Windows.Forms.Label labelContourAnnot;
		private System.Windows.Forms.Label labelContourAnnotPath;
		private System.Windows.Forms.CheckBox checkBoxContourAnnotBackground;
		private System.Windows.Forms.Label labelContourAnnotBackground;
        private System.Windows.Forms.Label labelContourAnnotGap;
        private System.Windows.Forms.Label labelContourAnnotFontSize;
        private System.Windows.Forms.TrackBar trackBarContourAnnotFontSize;
		private System.Windows.Forms.ComboBox comboBoxContourAnnotCrossing;
		private System.Windows.Forms.Label labelContourAnnotCrossing;
		private AdvancedTextBox advancedTextBoxContourAnnotFontSize;
		private System.Windows.Forms.Panel panelTabePageStream;
		private System.Windows.Forms.Panel panelTabPageprobe;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ComboBox comboBoxStreamLinesStyle;
		private System.Windows.Forms.CheckBox checkBoxStreamLinesEnabled;
		private System.Windows.Forms.Label labelStreamLines;
		private System.Windows.Forms.Label labelStyle;
		private AdvancedTextBox advancedTextBoxShapeSize;
        private System.Windows.Forms.TrackBar trackBarShapeSize;
        private System.Windows.Forms.ComboBox comboBoxShapeType;
		private System.Windows.Forms.Label labelShapeType;
		private System.Windows.Forms.Label labelShapeSize;
		private System.Windows.Forms.Label labelStartPoints;
		/// <summary>
		/// The designer sets no Minimum or Maximum here, so the TrackBar keeps its default range of
		/// 0 to 10. Its handler sends the integer Value directly instead of parsing text.
		/// </summary>
		private System.Windows.Forms.TrackBar trackBarStartPoints;
		private AdvancedTextBox advancedTextBoxStartPoints;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Panel panel6;
		private AdvancedTextBox advancedTextBoxParticleTimeStep;
		private System.Windows.Forms.TrackBar trackBarParticleTimeStep;
		private System.Windows.Forms.Label labelRandomStart;
		private System.Windows.Forms.Label labelParticleTimeStep;
		private System.Windows.Forms.Label labelLengthOfTadpole;
		private System.Windows.Forms.TrackBar trackBarLengthOfTadpole;
		private System.Windows.Forms.Label labelSourceOfStreamLines;
		private System.Windows.Forms.Label labelparticleAnimation;
        private System.Windows.Forms.CheckBox checkBoxRandomStart;
		private AdvancedTextBox advancedTextBoxLengthOfTadpole;
		private System.Windows.Forms.Label labelProbeLinkedTo;
        private System.Windows.Forms.Label labelViewCell;
        private System.Windows.Forms.CheckBox checkBoxMouseMotion;
		private System.Windows.Forms.Label labelMouseMotion;
        private System.Windows.Forms.CheckBox checkBoxCellFacets;
        private System.Windows.Forms.Label labelCellFacets;
		private System.Windows.Forms.CheckBox checkBoxCellEdges;
		private System.Windows.Forms.Label labelCellEdges;
		private System.Windows.Forms.CheckBox checkBoxCellIndices;
        private System.Windows.Forms.Label labelCellIndices;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Wired to CheckedChanged rather than Click, so its handler also runs when Checked is set
        /// from code.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxVectorFieldEnabled;
        /// <summary>
        /// InitializeComponent must create the controls before Initialize fills them, and _parent
        /// and _meshViewer are assigned last. The SelectedIndexChanged and ValueChanged events that
        /// Initialize raises therefore run while _meshViewer is null. Their handlers test for null
        /// or catch the exception, so the initial selections do not reach the viewers through them.
        /// parent is dereferenced without a check, so it must not be null.
        /// </summary>
        public Parameters(Meteo2D parent)
		{
			InitializeComponent();
			Initialize();
			_parent = parent;
			// Every handler reaches the scalar, stream, vector and probe viewers through this
			// shared reference.
			_meshViewer = parent.meshViewer;
		}
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// Owned components are released only on explicit disposal, while base.Dispose runs in
			// both cases.
			if (disposing)
			{
				if (components != null) 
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
			this.tabControlParameters = new System.Windows.Forms.TabControl();
			this.tabPageScalar = new System.Windows.Forms.TabPage();
			this.panelTabPageScalar = new System.Windows.Forms.Panel();
			this.panelScalarAltitude = new System.Windows.Forms.Panel();
			this.comboBoxDataSetUsed = new System.Windows.Forms.ComboBox();
			this.checkBoxAltitudeEnabled = new System.Windows.Forms.CheckBox();
			this.labelAltitude = new System.Windows.Forms.Label();
			this.labelDataSetAltitude = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.checkBoxMeshLinesEnabled = new System.Windows.Forms.CheckBox();
			this.labelMeshLines = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.checkBoxMeshFilledEnabled = new System.Windows.Forms.CheckBox();
			this.labelMeshSides = new System.Windows.Forms.Label();
			this.labelMeshLimit = new System.Windows.Forms.Label();
			this.checkBoxMeshLimitEnabled = new System.Windows.Forms.CheckBox();
			this.checkBoxMeshSidesEnabled = new System.Windows.Forms.CheckBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.labelContourLines = new System.Windows.Forms.Label();
			this.checkBoxContourLinesEnabled = new System.Windows.Forms.CheckBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.advancedTextBoxContourAnnotGap = new AdvancedControls.AdvancedTextBox();
			this.trackBarContourAnnotGap = new System.Windows.Forms.TrackBar();
			this.comboBoxContourAnnotPath = new System.Windows.Forms.ComboBox();
			this.checkBoxContourAnnotEnabled = new System.Windows.Forms.CheckBox();
			this.labelContourAnnot = new System.Windows.Forms.Label();
			this.labelContourAnnotPath = new System.Windows.Forms.Label();
			this.checkBoxContourAnnotBackground = new System.Windows.Forms.CheckBox();
			this.labelContourAnnotBackground = new System.Windows.Forms.Label();
			this.labelContourAnnotGap = new System.Windows.Forms.Label();
			this.labelContourAnnotFontSize = new System.Windows.Forms.Label();
			this.trackBarContourAnnotFontSize = new System.Windows.Forms.TrackBar();
			this.comboBoxContourAnnotCrossing = new System.Windows.Forms.ComboBox();
			this.labelContourAnnotCrossing = new System.Windows.Forms.Label();
			this.advancedTextBoxContourAnnotFontSize = new AdvancedControls.AdvancedTextBox();
			this.tabPageVector = new System.Windows.Forms.TabPage();
			this.panelTabpageVector = new System.Windows.Forms.Panel();
            this.comboBoxEndArrowHeight = new System.Windows.Forms.ComboBox();
            this.labelEndArrowType = new System.Windows.Forms.Label();
            this.labelEndArrowRadius = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.advancedTextBoxEndArrowRadius = new AdvancedControls.AdvancedTextBox();
            this.trackBarEndArrowRadius = new System.Windows.Forms.TrackBar();
            this.checkBoxVectorFieldEnabled = new System.Windows.Forms.CheckBox();
            this.trackBarEndArrowHeight = new System.Windows.Forms.TrackBar();
            this.comboBoxEndArrowType = new System.Windows.Forms.ComboBox();
            this.labelVectorFieldEnabled = new System.Windows.Forms.Label();
            this.labelEndArrowHeight = new System.Windows.Forms.Label();
            this.labelVecLength = new System.Windows.Forms.Label();
            this.advancedTextBoxVecLength = new AdvancedControls.AdvancedTextBox();
            this.trackBarVecLength = new System.Windows.Forms.TrackBar();
            this.advancedTextBox1 = new AdvancedControls.AdvancedTextBox();
			this.tabPageStream = new System.Windows.Forms.TabPage();
			this.panelTabePageStream = new System.Windows.Forms.Panel();
			this.panel6 = new System.Windows.Forms.Panel();
            this.checkBoxRandomStart = new System.Windows.Forms.CheckBox();
			this.labelparticleAnimation = new System.Windows.Forms.Label();
			this.advancedTextBoxParticleTimeStep = new AdvancedControls.AdvancedTextBox();
			this.trackBarParticleTimeStep = new System.Windows.Forms.TrackBar();
			this.labelRandomStart = new System.Windows.Forms.Label();
			this.labelParticleTimeStep = new System.Windows.Forms.Label();
			this.labelLengthOfTadpole = new System.Windows.Forms.Label();
			this.trackBarLengthOfTadpole = new System.Windows.Forms.TrackBar();
			this.advancedTextBoxLengthOfTadpole = new AdvancedControls.AdvancedTextBox();
			this.panel5 = new System.Windows.Forms.Panel();
			this.labelSourceOfStreamLines = new System.Windows.Forms.Label();
			this.advancedTextBoxShapeSize = new AdvancedControls.AdvancedTextBox();
			this.trackBarShapeSize = new System.Windows.Forms.TrackBar();
			this.comboBoxShapeType = new System.Windows.Forms.ComboBox();
			this.labelShapeType = new System.Windows.Forms.Label();
			this.labelShapeSize = new System.Windows.Forms.Label();
			this.labelStartPoints = new System.Windows.Forms.Label();
			this.trackBarStartPoints = new System.Windows.Forms.TrackBar();
			this.advancedTextBoxStartPoints = new AdvancedControls.AdvancedTextBox();
			this.panel4 = new System.Windows.Forms.Panel();
			this.comboBoxStreamLinesStyle = new System.Windows.Forms.ComboBox();
			this.checkBoxStreamLinesEnabled = new System.Windows.Forms.CheckBox();
			this.labelStreamLines = new System.Windows.Forms.Label();
			this.labelStyle = new System.Windows.Forms.Label();
			this.tabPageProbe = new System.Windows.Forms.TabPage();
			this.panelTabPageprobe = new System.Windows.Forms.Panel();
			this.checkBoxCellIndices = new System.Windows.Forms.CheckBox();
			this.labelCellIndices = new System.Windows.Forms.Label();
			this.checkBoxCellEdges = new System.Windows.Forms.CheckBox();
			this.labelCellEdges = new System.Windows.Forms.Label();
			this.checkBoxCellFacets = new System.Windows.Forms.CheckBox();
			this.labelCellFacets = new System.Windows.Forms.Label();
			this.checkBoxMouseMotion = new System.Windows.Forms.CheckBox();
			this.labelMouseMotion = new System.Windows.Forms.Label();
			this.labelViewCell = new System.Windows.Forms.Label();
			this.labelProbeLinkedTo = new System.Windows.Forms.Label();
			this.tabControlParameters.SuspendLayout();
			this.tabPageScalar.SuspendLayout();
			this.panelTabPageScalar.SuspendLayout();
			this.panelScalarAltitude.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarContourAnnotGap)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarContourAnnotFontSize)).BeginInit();
			this.tabPageVector.SuspendLayout();
			this.panelTabpageVector.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarEndArrowRadius)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarEndArrowHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVecLength)).BeginInit();
			this.tabPageStream.SuspendLayout();
			this.panelTabePageStream.SuspendLayout();
			this.panel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarParticleTimeStep)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarLengthOfTadpole)).BeginInit();
			this.panel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarShapeSize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarStartPoints)).BeginInit();
			this.panel4.SuspendLayout();
			this.tabPageProbe.SuspendLayout();
			this.panelTabPageprobe.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControlParameters
			// 
			this.tabControlParameters.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
			this.tabControlParameters.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                               this.tabPageScalar,
                                                                                               this.tabPageVector,
                                                                                               this.tabPageStream,
                                                                                               this.tabPageProbe});
			this.tabControlParameters.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlParameters.Location = new System.Drawing.Point(0, 0);
			this.tabControlParameters.Name = "tabControlParameters";
			this.tabControlParameters.SelectedIndex = 0;
			this.tabControlParameters.Size = new System.Drawing.Size(352, 437);
			this.tabControlParameters.TabIndex = 0;
			// 
			// tabPageScalar
			// 
			this.tabPageScalar.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                         this.panelTabPageScalar});
			this.tabPageScalar.Location = new System.Drawing.Point(4, 25);
			this.tabPageScalar.Name = "tabPageScalar";
			this.tabPageScalar.Size = new System.Drawing.Size(344, 408);
			this.tabPageScalar.TabIndex = 0;
			this.tabPageScalar.Text = "Scalar";
			// 
			// panelTabPageScalar
			// 
			this.panelTabPageScalar.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelTabPageScalar.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                             this.panelScalarAltitude,
                                                                                             this.panel1,
                                                                                             this.panel2,
                                                                                             this.panel3});
			this.panelTabPageScalar.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelTabPageScalar.Location = new System.Drawing.Point(0, 0);
			this.panelTabPageScalar.Name = "panelTabPageScalar";
			this.panelTabPageScalar.Size = new System.Drawing.Size(344, 408);
			this.panelTabPageScalar.TabIndex = 0;
			// 
			// panelScalarAltitude
			// 
			this.panelScalarAltitude.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelScalarAltitude.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                              this.comboBoxDataSetUsed,
                                                                                              this.checkBoxAltitudeEnabled,
                                                                                              this.labelAltitude,
                                                                                              this.labelDataSetAltitude});
			this.panelScalarAltitude.Location = new System.Drawing.Point(7, 7);
			this.panelScalarAltitude.Name = "panelScalarAltitude";
			this.panelScalarAltitude.Size = new System.Drawing.Size(328, 72);
			this.panelScalarAltitude.TabIndex = 7;
			// 
			// comboBoxDataSetUsed
			// 
			this.comboBoxDataSetUsed.Location = new System.Drawing.Point(112, 40);
			this.comboBoxDataSetUsed.Name = "comboBoxDataSetUsed";
			this.comboBoxDataSetUsed.Size = new System.Drawing.Size(120, 21);
			this.comboBoxDataSetUsed.TabIndex = 2;
			this.comboBoxDataSetUsed.SelectedIndexChanged += new System.EventHandler(this.comboBoxDataSetUsed_SelectedIndexChanged);
			// 
			// checkBoxAltitudeEnabled
			// 
			this.checkBoxAltitudeEnabled.Location = new System.Drawing.Point(120, 8);
			this.checkBoxAltitudeEnabled.Name = "checkBoxAltitudeEnabled";
			this.checkBoxAltitudeEnabled.Size = new System.Drawing.Size(88, 16);
			this.checkBoxAltitudeEnabled.TabIndex = 1;
			this.checkBoxAltitudeEnabled.Click += new System.EventHandler(this.checkBoxAltitudeEnabled_Click);
			// 
			// labelAltitude
			// 
			this.labelAltitude.Location = new System.Drawing.Point(8, 8);
			this.labelAltitude.Name = "labelAltitude";
			this.labelAltitude.Size = new System.Drawing.Size(88, 24);
			this.labelAltitude.TabIndex = 0;
			this.labelAltitude.Text = "Altitude Enabled";
			this.labelAltitude.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelDataSetAltitude
			// 
			this.labelDataSetAltitude.Location = new System.Drawing.Point(8, 40);
			this.labelDataSetAltitude.Name = "labelDataSetAltitude";
			this.labelDataSetAltitude.Size = new System.Drawing.Size(88, 24);
			this.labelDataSetAltitude.TabIndex = 0;
			this.labelDataSetAltitude.Text = "Data set  used";
			this.labelDataSetAltitude.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                 this.checkBoxMeshLinesEnabled,
                                                                                 this.labelMeshLines,
                                                                                 this.label1,
                                                                                 this.checkBoxMeshFilledEnabled,
                                                                                 this.labelMeshSides,
                                                                                 this.labelMeshLimit,
                                                                                 this.checkBoxMeshLimitEnabled,
                                                                                 this.checkBoxMeshSidesEnabled});
			this.panel1.Location = new System.Drawing.Point(7, 87);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(328, 64);
			this.panel1.TabIndex = 8;
			// 
			// checkBoxMeshLinesEnabled
			// 
			this.checkBoxMeshLinesEnabled.Location = new System.Drawing.Point(120, 8);
			this.checkBoxMeshLinesEnabled.Name = "checkBoxMeshLinesEnabled";
			this.checkBoxMeshLinesEnabled.Size = new System.Drawing.Size(24, 16);
			this.checkBoxMeshLinesEnabled.TabIndex = 1;
			this.checkBoxMeshLinesEnabled.Click += new System.EventHandler(this.checkBoxMeshLinesEnabled_Click);
			// 
			// labelMeshLines
			// 
			this.labelMeshLines.Location = new System.Drawing.Point(8, 8);
			this.labelMeshLines.Name = "labelMeshLines";
			this.labelMeshLines.Size = new System.Drawing.Size(80, 24);
			this.labelMeshLines.TabIndex = 0;
			this.labelMeshLines.Text = "Mesh Lines";
			this.labelMeshLines.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 40);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 24);
			this.label1.TabIndex = 0;
			this.label1.Text = "Mesh Filled";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// checkBoxMeshFilledEnabled
			// 
			this.checkBoxMeshFilledEnabled.Checked = true;
			this.checkBoxMeshFilledEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxMeshFilledEnabled.Location = new System.Drawing.Point(120, 40);
			this.checkBoxMeshFilledEnabled.Name = "checkBoxMeshFilledEnabled";
			this.checkBoxMeshFilledEnabled.Size = new System.Drawing.Size(24, 16);
			this.checkBoxMeshFilledEnabled.TabIndex = 1;
			this.checkBoxMeshFilledEnabled.Click += new System.EventHandler(this.checkBoxMeshFilledEnabled_Click);
			// 
			// labelMeshSides
			// 
			this.labelMeshSides.Location = new System.Drawing.Point(168, 40);
			this.labelMeshSides.Name = "labelMeshSides";
			this.labelMeshSides.Size = new System.Drawing.Size(80, 24);
			this.labelMeshSides.TabIndex = 0;
			this.labelMeshSides.Text = "Mesh Sides";
			this.labelMeshSides.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelMeshLimit
			// 
			this.labelMeshLimit.Location = new System.Drawing.Point(168, 8);
			this.labelMeshLimit.Name = "labelMeshLimit";
			this.labelMeshLimit.Size = new System.Drawing.Size(80, 24);
			this.labelMeshLimit.TabIndex = 0;
			this.labelMeshLimit.Text = "Mesh Limit";
			this.labelMeshLimit.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// checkBoxMeshLimitEnabled
			// 
			this.checkBoxMeshLimitEnabled.Checked = true;
			this.checkBoxMeshLimitEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxMeshLimitEnabled.Location = new System.Drawing.Point(280, 8);
			this.checkBoxMeshLimitEnabled.Name = "checkBoxMeshLimitEnabled";
			this.checkBoxMeshLimitEnabled.Size = new System.Drawing.Size(24, 16);
			this.checkBoxMeshLimitEnabled.TabIndex = 1;
			this.checkBoxMeshLimitEnabled.Click += new System.EventHandler(this.checkBoxMeshLimitEnabled_Click);
			// 
			// checkBoxMeshSidesEnabled
			// 
			this.checkBoxMeshSidesEnabled.Location = new System.Drawing.Point(280, 40);
			this.checkBoxMeshSidesEnabled.Name = "checkBoxMeshSidesEnabled";
			this.checkBoxMeshSidesEnabled.Size = new System.Drawing.Size(24, 16);
			this.checkBoxMeshSidesEnabled.TabIndex = 1;
			this.checkBoxMeshSidesEnabled.Click += new System.EventHandler(this.checkBoxMeshSidesEnabled_Click);
			// 
			// panel2
			// 
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                 this.labelContourLines,
                                                                                 this.checkBoxContourLinesEnabled});
			this.panel2.Location = new System.Drawing.Point(7, 159);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(328, 32);
			this.panel2.TabIndex = 5;
			// 
			// labelContourLines
			// 
			this.labelContourLines.Location = new System.Drawing.Point(8, 8);
			this.labelContourLines.Name = "labelContourLines";
			this.labelContourLines.Size = new System.Drawing.Size(80, 24);
			this.labelContourLines.TabIndex = 0;
			this.labelContourLines.Text = "Contour Lines";
			this.labelContourLines.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// checkBoxContourLinesEnabled
			// 
			this.checkBoxContourLinesEnabled.Checked = true;
			this.checkBoxContourLinesEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxContourLinesEnabled.Location = new System.Drawing.Point(120, 8);
			this.checkBoxContourLinesEnabled.Name = "checkBoxContourLinesEnabled";
			this.checkBoxContourLinesEnabled.Size = new System.Drawing.Size(24, 16);
			this.checkBoxContourLinesEnabled.TabIndex = 1;
			this.checkBoxContourLinesEnabled.Click += new System.EventHandler(this.checkBoxContourLinesEnabled_Click);
			// 
			// panel3
			// 
			this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel3.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                 this.advancedTextBoxContourAnnotGap,
                                                                                 this.trackBarContourAnnotGap,
                                                                                 this.comboBoxContourAnnotPath,
                                                                                 this.checkBoxContourAnnotEnabled,
                                                                                 this.labelContourAnnot,
                                                                                 this.labelContourAnnotPath,
                                                                                 this.checkBoxContourAnnotBackground,
                                                                                 this.labelContourAnnotBackground,
                                                                                 this.labelContourAnnotGap,
                                                                                 this.labelContourAnnotFontSize,
                                                                                 this.trackBarContourAnnotFontSize,
                                                                                 this.comboBoxContourAnnotCrossing,
                                                                                 this.labelContourAnnotCrossing,
                                                                                 this.advancedTextBoxContourAnnotFontSize});
			this.panel3.Location = new System.Drawing.Point(7, 199);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(328, 200);
			this.panel3.TabIndex = 6;
			// 
			// advancedTextBoxContourAnnotGap
			// 
			this.advancedTextBoxContourAnnotGap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.advancedTextBoxContourAnnotGap.ContentType = AdvancedControls.Mask.DECIMAL;
			this.advancedTextBoxContourAnnotGap.DecimalControl = new DecimalControlBounds(1F, 0F, true);
			this.advancedTextBoxContourAnnotGap.DigitControl = new DigitControlBounds(0, 0, false);
			this.advancedTextBoxContourAnnotGap.Location = new System.Drawing.Point(248, 96);
			this.advancedTextBoxContourAnnotGap.Name = "advancedTextBoxContourAnnotGap";
			this.advancedTextBoxContourAnnotGap.Precision = 3;
			this.advancedTextBoxContourAnnotGap.Size = new System.Drawing.Size(64, 24);
			this.advancedTextBoxContourAnnotGap.TabIndex = 5;
			this.advancedTextBoxContourAnnotGap.Trackbar = this.trackBarContourAnnotGap;
			// 
			// trackBarContourAnnotGap
			// 
			this.trackBarContourAnnotGap.AutoSize = false;
			this.trackBarContourAnnotGap.Location = new System.Drawing.Point(112, 104);
			this.trackBarContourAnnotGap.Maximum = 1000;
			this.trackBarContourAnnotGap.Name = "trackBarContourAnnotGap";
			this.trackBarContourAnnotGap.Size = new System.Drawing.Size(128, 16);
			this.trackBarContourAnnotGap.TabIndex = 3;
			this.trackBarContourAnnotGap.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarContourAnnotGap.ValueChanged += new System.EventHandler(this.trackBarContourAnnotGap_ValueChanged);
			// 
			// comboBoxContourAnnotPath
			// 
			this.comboBoxContourAnnotPath.Location = new System.Drawing.Point(112, 72);
			this.comboBoxContourAnnotPath.Name = "comboBoxContourAnnotPath";
			this.comboBoxContourAnnotPath.Size = new System.Drawing.Size(128, 21);
			this.comboBoxContourAnnotPath.TabIndex = 2;
			this.comboBoxContourAnnotPath.SelectedIndexChanged += new System.EventHandler(this.comboBoxContourAnnotPath_SelectedIndexChanged);
			// 
			// checkBoxContourAnnotEnabled
			// 
			this.checkBoxContourAnnotEnabled.Location = new System.Drawing.Point(120, 8);
			this.checkBoxContourAnnotEnabled.Name = "checkBoxContourAnnotEnabled";
			this.checkBoxContourAnnotEnabled.Size = new System.Drawing.Size(88, 16);
			this.checkBoxContourAnnotEnabled.TabIndex = 1;
			this.checkBoxContourAnnotEnabled.Click += new System.EventHandler(this.checkBoxContourAnnotEnabled_Click);
			// 
			// labelContourAnnot
			// 
			this.labelContourAnnot.Location = new System.Drawing.Point(8, 8);
			this.labelContourAnnot.Name = "labelContourAnnot";
			this.labelContourAnnot.Size = new System.Drawing.Size(88, 24);
			this.labelContourAnnot.TabIndex = 0;
			this.labelContourAnnot.Text = "Contour Annot";
			this.labelContourAnnot.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelContourAnnotPath
			// 
			this.labelContourAnnotPath.Location = new System.Drawing.Point(8, 72);
			this.labelContourAnnotPath.Name = "labelContourAnnotPath";
			this.labelContourAnnotPath.Size = new System.Drawing.Size(88, 24);
			this.labelContourAnnotPath.TabIndex = 0;
			this.labelContourAnnotPath.Text = "Path";
			this.labelContourAnnotPath.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// checkBoxContourAnnotBackground
			// 
			this.checkBoxContourAnnotBackground.Location = new System.Drawing.Point(120, 40);
			this.checkBoxContourAnnotBackground.Name = "checkBoxContourAnnotBackground";
			this.checkBoxContourAnnotBackground.Size = new System.Drawing.Size(88, 16);
			this.checkBoxContourAnnotBackground.TabIndex = 1;
			this.checkBoxContourAnnotBackground.Click += new System.EventHandler(this.checkBoxContourAnnotBackground_Click);
			// 
			// labelContourAnnotBackground
			// 
			this.labelContourAnnotBackground.Location = new System.Drawing.Point(8, 40);
			this.labelContourAnnotBackground.Name = "labelContourAnnotBackground";
			this.labelContourAnnotBackground.Size = new System.Drawing.Size(88, 24);
			this.labelContourAnnotBackground.TabIndex = 0;
			this.labelContourAnnotBackground.Text = "Background ";
			this.labelContourAnnotBackground.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelContourAnnotGap
			// 
			this.labelContourAnnotGap.Location = new System.Drawing.Point(8, 104);
			this.labelContourAnnotGap.Name = "labelContourAnnotGap";
			this.labelContourAnnotGap.Size = new System.Drawing.Size(88, 24);
			this.labelContourAnnotGap.TabIndex = 0;
			this.labelContourAnnotGap.Text = "Gap";
			this.labelContourAnnotGap.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelContourAnnotFontSize
			// 
			this.labelContourAnnotFontSize.Location = new System.Drawing.Point(8, 136);
			this.labelContourAnnotFontSize.Name = "labelContourAnnotFontSize";
			this.labelContourAnnotFontSize.Size = new System.Drawing.Size(88, 24);
			this.labelContourAnnotFontSize.TabIndex = 0;
			this.labelContourAnnotFontSize.Text = "Font Size";
			this.labelContourAnnotFontSize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// trackBarContourAnnotFontSize
			// 
			this.trackBarContourAnnotFontSize.AutoSize = false;
			this.trackBarContourAnnotFontSize.Location = new System.Drawing.Point(112, 136);
			this.trackBarContourAnnotFontSize.Maximum = 1000;
			this.trackBarContourAnnotFontSize.Name = "trackBarContourAnnotFontSize";
			this.trackBarContourAnnotFontSize.Size = new System.Drawing.Size(128, 16);
			this.trackBarContourAnnotFontSize.TabIndex = 3;
			this.trackBarContourAnnotFontSize.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarContourAnnotFontSize.ValueChanged += new System.EventHandler(this.trackBarContourAnnotFontSize_ValueChanged);
			// 
			// comboBoxContourAnnotCrossing
			// 
			this.comboBoxContourAnnotCrossing.Location = new System.Drawing.Point(112, 168);
			this.comboBoxContourAnnotCrossing.Name = "comboBoxContourAnnotCrossing";
			this.comboBoxContourAnnotCrossing.Size = new System.Drawing.Size(128, 21);
			this.comboBoxContourAnnotCrossing.TabIndex = 2;
			this.comboBoxContourAnnotCrossing.SelectedIndexChanged += new System.EventHandler(this.comboBoxContourAnnotCrossing_SelectedIndexChanged);
			// 
			// labelContourAnnotCrossing
			// 
			this.labelContourAnnotCrossing.Location = new System.Drawing.Point(8, 168);
			this.labelContourAnnotCrossing.Name = "labelContourAnnotCrossing";
			this.labelContourAnnotCrossing.Size = new System.Drawing.Size(88, 24);
			this.labelContourAnnotCrossing.TabIndex = 0;
			this.labelContourAnnotCrossing.Text = "Crossing";
			this.labelContourAnnotCrossing.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// advancedTextBoxContourAnnotFontSize
			// 
			this.advancedTextBoxContourAnnotFontSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.advancedTextBoxContourAnnotFontSize.ContentType = AdvancedControls.Mask.DECIMAL;
			this.advancedTextBoxContourAnnotFontSize.DecimalControl = new DecimalControlBounds(1F, 0F, true);
			this.advancedTextBoxContourAnnotFontSize.DigitControl = new DigitControlBounds(0, 0, false);
			this.advancedTextBoxContourAnnotFontSize.Location = new System.Drawing.Point(248, 128);
			this.advancedTextBoxContourAnnotFontSize.Name = "advancedTextBoxContourAnnotFontSize";
			this.advancedTextBoxContourAnnotFontSize.Precision = 3;
			this.advancedTextBoxContourAnnotFontSize.Size = new System.Drawing.Size(64, 24);
			this.advancedTextBoxContourAnnotFontSize.TabIndex = 5;
			this.advancedTextBoxContourAnnotFontSize.Trackbar = this.trackBarContourAnnotFontSize;
			// 
			// tabPageVector
			// 
			this.tabPageVector.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                        this.panelTabpageVector});
			this.tabPageVector.Location = new System.Drawing.Point(4, 25);
			this.tabPageVector.Name = "tabPageVector";
			this.tabPageVector.Size = new System.Drawing.Size(344, 408);
			this.tabPageVector.TabIndex = 1;
			this.tabPageVector.Text = "Vector";
			// 
			// panelTabpageVector
			// 
			this.panelTabpageVector.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelTabpageVector.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                             this.comboBoxEndArrowHeight,
                                                                                             this.labelEndArrowType,
                                                                                             this.labelEndArrowRadius,
                                                                                             this.label4,
                                                                                             this.advancedTextBoxEndArrowRadius,
                                                                                             this.trackBarEndArrowRadius,
                                                                                             this.checkBoxVectorFieldEnabled,
                                                                                             this.trackBarEndArrowHeight,
                                                                                             this.comboBoxEndArrowType,
                                                                                             this.labelVectorFieldEnabled,
                                                                                             this.labelEndArrowHeight,
                                                                                             this.labelVecLength,
                                                                                             this.advancedTextBoxVecLength,
                                                                                             this.trackBarVecLength,
                                                                                             this.advancedTextBox1});
			this.panelTabpageVector.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelTabpageVector.Location = new System.Drawing.Point(0, 0);
			this.panelTabpageVector.Name = "panelTabpageVector";
			this.panelTabpageVector.Size = new System.Drawing.Size(344, 408);
			this.panelTabpageVector.TabIndex = 0;
			// 
			// comboBoxEndArrowHeight
			// 
			this.comboBoxEndArrowHeight.Location = new System.Drawing.Point(136, 120);
			this.comboBoxEndArrowHeight.Name = "comboBoxEndArrowHeight";
			this.comboBoxEndArrowHeight.Size = new System.Drawing.Size(128, 21);
			this.comboBoxEndArrowHeight.TabIndex = 25;
			this.comboBoxEndArrowHeight.SelectedIndexChanged += new System.EventHandler(this.comboBoxEndArrowHeight_SelectedIndexChanged);
			// 
			// labelEndArrowType
			// 
			this.labelEndArrowType.Location = new System.Drawing.Point(16, 160);
			this.labelEndArrowType.Name = "labelEndArrowType";
			this.labelEndArrowType.Size = new System.Drawing.Size(96, 24);
			this.labelEndArrowType.TabIndex = 20;
			this.labelEndArrowType.Text = "End Arrow Height";
			this.labelEndArrowType.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelEndArrowRadius
			// 
			this.labelEndArrowRadius.Location = new System.Drawing.Point(16, 192);
			this.labelEndArrowRadius.Name = "labelEndArrowRadius";
			this.labelEndArrowRadius.Size = new System.Drawing.Size(96, 24);
			this.labelEndArrowRadius.TabIndex = 22;
			this.labelEndArrowRadius.Text = "End Arrow Radius";
			this.labelEndArrowRadius.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(16, 88);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(96, 24);
			this.label4.TabIndex = 17;
			this.label4.Text = "End Arrow Type";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// advancedTextBoxEndArrowRadius
			// 
			this.advancedTextBoxEndArrowRadius.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.advancedTextBoxEndArrowRadius.ContentType = AdvancedControls.Mask.DECIMAL;
			this.advancedTextBoxEndArrowRadius.DecimalControl = new DecimalControlBounds(1F, 0.1F, true);
            this.advancedTextBoxEndArrowRadius.DigitControl = new DigitControlBounds(0, 0, false);
			this.advancedTextBoxEndArrowRadius.Location = new System.Drawing.Point(264, 192);
			this.advancedTextBoxEndArrowRadius.Name = "advancedTextBoxEndArrowRadius";
			this.advancedTextBoxEndArrowRadius.Precision = 3;
			this.advancedTextBoxEndArrowRadius.Size = new System.Drawing.Size(64, 20);
			this.advancedTextBoxEndArrowRadius.TabIndex = 30;
			this.advancedTextBoxEndArrowRadius.Text = "0.1";
			this.advancedTextBoxEndArrowRadius.Trackbar = this.trackBarEndArrowRadius;
			// 
			// trackBarEndArrowRadius
			// 
			this.trackBarEndArrowRadius.AutoSize = false;
			this.trackBarEndArrowRadius.Location = new System.Drawing.Point(128, 192);
			this.trackBarEndArrowRadius.Maximum = 1000;
			this.trackBarEndArrowRadius.Minimum = 100;
			this.trackBarEndArrowRadius.Name = "trackBarEndArrowRadius";
			this.trackBarEndArrowRadius.Size = new System.Drawing.Size(128, 16);
			this.trackBarEndArrowRadius.TabIndex = 28;
			this.trackBarEndArrowRadius.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarEndArrowRadius.Value = 100;
			this.trackBarEndArrowRadius.ValueChanged += new System.EventHandler(this.trackBarEndArrowRadius_ValueChanged);
			// 
			// checkBoxVectorFieldEnabled
			// 
			this.checkBoxVectorFieldEnabled.Location = new System.Drawing.Point(136, 24);
			this.checkBoxVectorFieldEnabled.Name = "checkBoxVectorFieldEnabled";
			this.checkBoxVectorFieldEnabled.Size = new System.Drawing.Size(88, 16);
			this.checkBoxVectorFieldEnabled.TabIndex = 23;
			this.checkBoxVectorFieldEnabled.CheckedChanged += new System.EventHandler(this.checkBoxVectorFieldEnabled_CheckedChanged);
			// 
			// trackBarEndArrowHeight
			// 
			this.trackBarEndArrowHeight.AutoSize = false;
			this.trackBarEndArrowHeight.Location = new System.Drawing.Point(128, 160);
			this.trackBarEndArrowHeight.Maximum = 3000;
			this.trackBarEndArrowHeight.Minimum = 500;
			this.trackBarEndArrowHeight.Name = "trackBarEndArrowHeight";
			this.trackBarEndArrowHeight.Size = new System.Drawing.Size(128, 16);
			this.trackBarEndArrowHeight.TabIndex = 26;
			this.trackBarEndArrowHeight.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarEndArrowHeight.Value = 500;
			this.trackBarEndArrowHeight.ValueChanged += new System.EventHandler(this.trackBarEndArrowHeight_ValueChanged);
			// 
			// comboBoxEndArrowType
			// 
			this.comboBoxEndArrowType.Location = new System.Drawing.Point(136, 88);
			this.comboBoxEndArrowType.Name = "comboBoxEndArrowType";
			this.comboBoxEndArrowType.Size = new System.Drawing.Size(128, 21);
			this.comboBoxEndArrowType.TabIndex = 24;
			this.comboBoxEndArrowType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEndArrowType_SelectedIndexChanged);
			// 
			// labelVectorFieldEnabled
			// 
			this.labelVectorFieldEnabled.Location = new System.Drawing.Point(8, 24);
			this.labelVectorFieldEnabled.Name = "labelVectorFieldEnabled";
			this.labelVectorFieldEnabled.Size = new System.Drawing.Size(112, 24);
			this.labelVectorFieldEnabled.TabIndex = 19;
			this.labelVectorFieldEnabled.Text = "Vector field Enabled";
			this.labelVectorFieldEnabled.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelEndArrowHeight
			// 
			this.labelEndArrowHeight.Location = new System.Drawing.Point(8, 120);
			this.labelEndArrowHeight.Name = "labelEndArrowHeight";
			this.labelEndArrowHeight.Size = new System.Drawing.Size(104, 24);
			this.labelEndArrowHeight.TabIndex = 18;
			this.labelEndArrowHeight.Text = "End Arrow Height";
			this.labelEndArrowHeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelVecLength
			// 
			this.labelVecLength.Location = new System.Drawing.Point(8, 56);
			this.labelVecLength.Name = "labelVecLength";
			this.labelVecLength.Size = new System.Drawing.Size(104, 24);
			this.labelVecLength.TabIndex = 21;
			this.labelVecLength.Text = "Vec Length";
			this.labelVecLength.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// advancedTextBoxVecLength
			// 
			this.advancedTextBoxVecLength.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.advancedTextBoxVecLength.ContentType = AdvancedControls.Mask.DECIMAL;
			this.advancedTextBoxVecLength.DecimalControl = new DecimalControlBounds(5F, 0F, true);
			this.advancedTextBoxVecLength.DigitControl = new DigitControlBounds(0, 0, false);
			this.advancedTextBoxVecLength.Location = new System.Drawing.Point(264, 56);
			this.advancedTextBoxVecLength.Name = "advancedTextBoxVecLength";
			this.advancedTextBoxVecLength.Precision = 3;
			this.advancedTextBoxVecLength.Size = new System.Drawing.Size(64, 20);
			this.advancedTextBoxVecLength.TabIndex = 31;
			this.advancedTextBoxVecLength.Text = "0.0";
			this.advancedTextBoxVecLength.Trackbar = this.trackBarVecLength;
			// 
			// trackBarVecLength
			// 
			this.trackBarVecLength.AutoSize = false;
			this.trackBarVecLength.Location = new System.Drawing.Point(128, 56);
			this.trackBarVecLength.Maximum = 5000;
			this.trackBarVecLength.Name = "trackBarVecLength";
			this.trackBarVecLength.Size = new System.Drawing.Size(128, 16);
			this.trackBarVecLength.TabIndex = 27;
			this.trackBarVecLength.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarVecLength.ValueChanged += new System.EventHandler(this.trackBarVecLength_ValueChanged);
			// 
			// advancedTextBox1
			// 
			this.advancedTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.advancedTextBox1.ContentType = AdvancedControls.Mask.DECIMAL;
			this.advancedTextBox1.DecimalControl = new DecimalControlBounds(3F, 0.5F, true);
            this.advancedTextBox1.DigitControl = new DigitControlBounds(0, 0, false);
			this.advancedTextBox1.Location = new System.Drawing.Point(264, 160);
			this.advancedTextBox1.Name = "advancedTextBox1";
			this.advancedTextBox1.Precision = 3;
			this.advancedTextBox1.Size = new System.Drawing.Size(64, 20);
			this.advancedTextBox1.TabIndex = 29;
			this.advancedTextBox1.Text = "0.5";
			this.advancedTextBox1.Trackbar = this.trackBarEndArrowHeight;
			// 
			// tabPageStream
			// 
			this.tabPageStream.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                        this.panelTabePageStream});
			this.tabPageStream.Location = new System.Drawing.Point(4, 25);
			this.tabPageStream.Name = "tabPageStream";
			this.tabPageStream.Size = new System.Drawing.Size(344, 408);
			this.tabPageStream.TabIndex = 2;
			this.tabPageStream.Text = "Stream";
			// 
			// panelTabePageStream
			// 
			this.panelTabePageStream.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelTabePageStream.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                              this.panel6,
                                                                                              this.panel5,
                                                                                              this.panel4});
			this.panelTabePageStream.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelTabePageStream.Location = new System.Drawing.Point(0, 0);
			this.panelTabePageStream.Name = "panelTabePageStream";
			this.panelTabePageStream.Size = new System.Drawing.Size(344, 408);
			this.panelTabePageStream.TabIndex = 0;
			// 
			// panel6
			// 
			this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel6.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                 this.checkBoxRandomStart,
                                                                                 this.labelparticleAnimation,
                                                                                 this.advancedTextBoxParticleTimeStep,
                                                                                 this.trackBarParticleTimeStep,
                                                                                 this.labelRandomStart,
                                                                                 this.labelParticleTimeStep,
                                                                                 this.labelLengthOfTadpole,
                                                                                 this.trackBarLengthOfTadpole,
                                                                                 this.advancedTextBoxLengthOfTadpole});
			this.panel6.Location = new System.Drawing.Point(8, 224);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(328, 160);
			this.panel6.TabIndex = 10;
			// 
			// checkBoxRandomStart
			// 
			this.checkBoxRandomStart.Location = new System.Drawing.Point(112, 44);
			this.checkBoxRandomStart.Name = "checkBoxRandomStart";
			this.checkBoxRandomStart.Size = new System.Drawing.Size(88, 16);
			this.checkBoxRandomStart.TabIndex = 8;
			this.checkBoxRandomStart.Click += new System.EventHandler(this.checkBoxRandomStart_Click);
			// 
			// labelparticleAnimation
			// 
			this.labelparticleAnimation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelparticleAnimation.Location = new System.Drawing.Point(8, 8);
			this.labelparticleAnimation.Name = "labelparticleAnimation";
			this.labelparticleAnimation.Size = new System.Drawing.Size(104, 16);
			this.labelparticleAnimation.TabIndex = 7;
			this.labelparticleAnimation.Text = "Particle Animation";
			// 
			// advancedTextBoxParticleTimeStep
			// 
			this.advancedTextBoxParticleTimeStep.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.advancedTextBoxParticleTimeStep.ContentType = AdvancedControls.Mask.DECIMAL;
			this.advancedTextBoxParticleTimeStep.DecimalControl = new DecimalControlBounds(1F, 0F, true);
			this.advancedTextBoxParticleTimeStep.DigitControl = new DigitControlBounds(0, 0, false);
			this.advancedTextBoxParticleTimeStep.Location = new System.Drawing.Point(248, 64);
			this.advancedTextBoxParticleTimeStep.Name = "advancedTextBoxParticleTimeStep";
			this.advancedTextBoxParticleTimeStep.Precision = 3;
			this.advancedTextBoxParticleTimeStep.Size = new System.Drawing.Size(64, 24);
			this.advancedTextBoxParticleTimeStep.TabIndex = 5;
			this.advancedTextBoxParticleTimeStep.Trackbar = this.trackBarParticleTimeStep;
			// 
			// trackBarParticleTimeStep
			// 
			this.trackBarParticleTimeStep.AutoSize = false;
			this.trackBarParticleTimeStep.Location = new System.Drawing.Point(112, 72);
			this.trackBarParticleTimeStep.Maximum = 1000;
			this.trackBarParticleTimeStep.Name = "trackBarParticleTimeStep";
			this.trackBarParticleTimeStep.Size = new System.Drawing.Size(128, 16);
			this.trackBarParticleTimeStep.TabIndex = 3;
			this.trackBarParticleTimeStep.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarParticleTimeStep.ValueChanged += new System.EventHandler(this.trackBarParticleTimeStep_ValueChanged);
			// 
			// labelRandomStart
			// 
			this.labelRandomStart.Location = new System.Drawing.Point(8, 40);
			this.labelRandomStart.Name = "labelRandomStart";
			this.labelRandomStart.Size = new System.Drawing.Size(88, 24);
			this.labelRandomStart.TabIndex = 0;
			this.labelRandomStart.Text = "Random Start";
			this.labelRandomStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelParticleTimeStep
			// 
			this.labelParticleTimeStep.Location = new System.Drawing.Point(-8, 72);
			this.labelParticleTimeStep.Name = "labelParticleTimeStep";
			this.labelParticleTimeStep.Size = new System.Drawing.Size(104, 24);
			this.labelParticleTimeStep.TabIndex = 0;
			this.labelParticleTimeStep.Text = "Particle Time Step";
			this.labelParticleTimeStep.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelLengthOfTadpole
			// 
			this.labelLengthOfTadpole.Location = new System.Drawing.Point(-8, 104);
			this.labelLengthOfTadpole.Name = "labelLengthOfTadpole";
			this.labelLengthOfTadpole.Size = new System.Drawing.Size(104, 24);
			this.labelLengthOfTadpole.TabIndex = 0;
			this.labelLengthOfTadpole.Text = "Length of tadpole";
			this.labelLengthOfTadpole.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// trackBarLengthOfTadpole
			// 
			this.trackBarLengthOfTadpole.AutoSize = false;
			this.trackBarLengthOfTadpole.Location = new System.Drawing.Point(112, 104);
			this.trackBarLengthOfTadpole.Maximum = 1000;
			this.trackBarLengthOfTadpole.Name = "trackBarLengthOfTadpole";
			this.trackBarLengthOfTadpole.Size = new System.Drawing.Size(128, 16);
			this.trackBarLengthOfTadpole.TabIndex = 3;
			this.trackBarLengthOfTadpole.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarLengthOfTadpole.ValueChanged += new System.EventHandler(this.trackBarLengthOfTadpole_ValueChanged);
			// 
			// advancedTextBoxLengthOfTadpole
			// 
			this.advancedTextBoxLengthOfTadpole.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.advancedTextBoxLengthOfTadpole.ContentType = AdvancedControls.Mask.DECIMAL;
			this.advancedTextBoxLengthOfTadpole.DecimalControl = new DecimalControlBounds(1F, 0F, true);
			this.advancedTextBoxLengthOfTadpole.DigitControl = new DigitControlBounds(0, 0, false);
			this.advancedTextBoxLengthOfTadpole.Location = new System.Drawing.Point(248, 96);
			this.advancedTextBoxLengthOfTadpole.Name = "advancedTextBoxLengthOfTadpole";
			this.advancedTextBoxLengthOfTadpole.Precision = 3;
			this.advancedTextBoxLengthOfTadpole.Size = new System.Drawing.Size(64, 24);
			this.advancedTextBoxLengthOfTadpole.TabIndex = 5;
			this.advancedTextBoxLengthOfTadpole.Trackbar = this.trackBarLengthOfTadpole;
			// 
			// panel5
			// 
			this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel5.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                 this.labelSourceOfStreamLines,
                                                                                 this.advancedTextBoxShapeSize,
                                                                                 this.trackBarShapeSize,
                                                                                 this.comboBoxShapeType,
                                                                                 this.labelShapeType,
                                                                                 this.labelShapeSize,
                                                                                 this.labelStartPoints,
                                                                                 this.trackBarStartPoints,
                                                                                 this.advancedTextBoxStartPoints});
			this.panel5.Location = new System.Drawing.Point(6, 88);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(328, 128);
			this.panel5.TabIndex = 9;
			// 
			// labelSourceOfStreamLines
			// 
			this.labelSourceOfStreamLines.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelSourceOfStreamLines.Location = new System.Drawing.Point(8, 8);
			this.labelSourceOfStreamLines.Name = "labelSourceOfStreamLines";
			this.labelSourceOfStreamLines.Size = new System.Drawing.Size(128, 16);
			this.labelSourceOfStreamLines.TabIndex = 6;
			this.labelSourceOfStreamLines.Text = "Sources of Streamlines";
			// 
			// advancedTextBoxShapeSize
			// 
			this.advancedTextBoxShapeSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.advancedTextBoxShapeSize.ContentType = AdvancedControls.Mask.DECIMAL;
			this.advancedTextBoxShapeSize.DecimalControl = new DecimalControlBounds(1F, 0F, true);
            this.advancedTextBoxShapeSize.DigitControl = new DigitControlBounds(0, 0, false);
			this.advancedTextBoxShapeSize.Location = new System.Drawing.Point(248, 64);
			this.advancedTextBoxShapeSize.Name = "advancedTextBoxShapeSize";
			this.advancedTextBoxShapeSize.Precision = 3;
			this.advancedTextBoxShapeSize.Size = new System.Drawing.Size(64, 24);
			this.advancedTextBoxShapeSize.TabIndex = 5;
			this.advancedTextBoxShapeSize.Trackbar = this.trackBarShapeSize;
			// 
			// trackBarShapeSize
			// 
			this.trackBarShapeSize.AutoSize = false;
			this.trackBarShapeSize.Location = new System.Drawing.Point(112, 72);
			this.trackBarShapeSize.Maximum = 1000;
			this.trackBarShapeSize.Name = "trackBarShapeSize";
			this.trackBarShapeSize.Size = new System.Drawing.Size(128, 16);
			this.trackBarShapeSize.TabIndex = 3;
            this.trackBarShapeSize.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarShapeSize.ValueChanged += new System.EventHandler(this.trackBarShapeSize_ValueChanged);
			// 
			// comboBoxShapeType
			// 
			this.comboBoxShapeType.ItemHeight = 13;
			this.comboBoxShapeType.Location = new System.Drawing.Point(112, 40);
			this.comboBoxShapeType.Name = "comboBoxShapeType";
			this.comboBoxShapeType.Size = new System.Drawing.Size(120, 21);
			this.comboBoxShapeType.TabIndex = 2;
			this.comboBoxShapeType.SelectedIndexChanged += new System.EventHandler(this.comboBoxShapeType_SelectedIndexChanged);
			// 
			// labelShapeType
			// 
			this.labelShapeType.Location = new System.Drawing.Point(8, 40);
			this.labelShapeType.Name = "labelShapeType";
			this.labelShapeType.Size = new System.Drawing.Size(88, 24);
			this.labelShapeType.TabIndex = 0;
			this.labelShapeType.Text = "Shape Type";
			this.labelShapeType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelShapeSize
			// 
			this.labelShapeSize.Location = new System.Drawing.Point(8, 72);
			this.labelShapeSize.Name = "labelShapeSize";
			this.labelShapeSize.Size = new System.Drawing.Size(88, 24);
			this.labelShapeSize.TabIndex = 0;
			this.labelShapeSize.Text = "Shape Size";
			this.labelShapeSize.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelStartPoints
			// 
			this.labelStartPoints.Location = new System.Drawing.Point(8, 104);
			this.labelStartPoints.Name = "labelStartPoints";
			this.labelStartPoints.Size = new System.Drawing.Size(88, 24);
			this.labelStartPoints.TabIndex = 0;
			this.labelStartPoints.Text = "#Start points";
			this.labelStartPoints.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// trackBarStartPoints
			// 
			this.trackBarStartPoints.AutoSize = false;
			this.trackBarStartPoints.Location = new System.Drawing.Point(112, 104);
			this.trackBarStartPoints.Name = "trackBarStartPoints";
			this.trackBarStartPoints.Size = new System.Drawing.Size(128, 16);
			this.trackBarStartPoints.TabIndex = 3;
            this.trackBarStartPoints.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarStartPoints.ValueChanged += new System.EventHandler(this.trackBarStartPoints_ValueChanged);
			// 
			// advancedTextBoxStartPoints
			// 
			this.advancedTextBoxStartPoints.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.advancedTextBoxStartPoints.ContentType = AdvancedControls.Mask.Digit;
			this.advancedTextBoxStartPoints.DecimalControl = new DecimalControlBounds(1F, 0F, false);
			this.advancedTextBoxStartPoints.DigitControl = new DigitControlBounds(10, 0, true);
			this.advancedTextBoxStartPoints.Location = new System.Drawing.Point(248, 96);
			this.advancedTextBoxStartPoints.Name = "advancedTextBoxStartPoints";
			this.advancedTextBoxStartPoints.Precision = 3;
			this.advancedTextBoxStartPoints.Size = new System.Drawing.Size(64, 24);
			this.advancedTextBoxStartPoints.TabIndex = 5;
			this.advancedTextBoxStartPoints.Trackbar = this.trackBarStartPoints;
			// 
			// panel4
			// 
			this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel4.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                 this.comboBoxStreamLinesStyle,
                                                                                 this.checkBoxStreamLinesEnabled,
                                                                                 this.labelStreamLines,
                                                                                 this.labelStyle});
			this.panel4.Location = new System.Drawing.Point(6, 8);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(328, 72);
			this.panel4.TabIndex = 8;
			// 
			// comboBoxStreamLinesStyle
			// 
			this.comboBoxStreamLinesStyle.Location = new System.Drawing.Point(112, 40);
			this.comboBoxStreamLinesStyle.Name = "comboBoxStreamLinesStyle";
			this.comboBoxStreamLinesStyle.Size = new System.Drawing.Size(120, 21);
			this.comboBoxStreamLinesStyle.TabIndex = 2;
			this.comboBoxStreamLinesStyle.SelectedIndexChanged += new System.EventHandler(this.comboBoxStreamLinesStyle_SelectedIndexChanged);
			// 
			// checkBoxStreamLinesEnabled
			// 
			this.checkBoxStreamLinesEnabled.Location = new System.Drawing.Point(120, 8);
			this.checkBoxStreamLinesEnabled.Name = "checkBoxStreamLinesEnabled";
			this.checkBoxStreamLinesEnabled.Size = new System.Drawing.Size(88, 16);
			this.checkBoxStreamLinesEnabled.TabIndex = 1;
			this.checkBoxStreamLinesEnabled.Click += new System.EventHandler(this.checkBoxStreamLinesEnabled_Click);
			// 
			// labelStreamLines
			// 
			this.labelStreamLines.Location = new System.Drawing.Point(8, 8);
			this.labelStreamLines.Name = "labelStreamLines";
			this.labelStreamLines.Size = new System.Drawing.Size(88, 24);
			this.labelStreamLines.TabIndex = 0;
			this.labelStreamLines.Text = "Altitude Enabled";
			this.labelStreamLines.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelStyle
			// 
			this.labelStyle.Location = new System.Drawing.Point(8, 40);
			this.labelStyle.Name = "labelStyle";
			this.labelStyle.Size = new System.Drawing.Size(88, 24);
			this.labelStyle.TabIndex = 0;
			this.labelStyle.Text = "Data set  used";
			this.labelStyle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tabPageProbe
			// 
			this.tabPageProbe.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                       this.panelTabPageprobe});
			this.tabPageProbe.Location = new System.Drawing.Point(4, 25);
			this.tabPageProbe.Name = "tabPageProbe";
			this.tabPageProbe.Size = new System.Drawing.Size(344, 408);
			this.tabPageProbe.TabIndex = 3;
			this.tabPageProbe.Text = "Probe";
			// 
			// panelTabPageprobe
			// 
			this.panelTabPageprobe.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelTabPageprobe.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                            this.checkBoxCellIndices,
                                                                                            this.labelCellIndices,
                                                                                            this.checkBoxCellEdges,
                                                                                            this.labelCellEdges,
                                                                                            this.checkBoxCellFacets,
                                                                                            this.labelCellFacets,
                                                                                            this.checkBoxMouseMotion,
                                                                                            this.labelMouseMotion,
                                                                                            this.labelViewCell,
                                                                                            this.labelProbeLinkedTo});
			this.panelTabPageprobe.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelTabPageprobe.Location = new System.Drawing.Point(0, 0);
			this.panelTabPageprobe.Name = "panelTabPageprobe";
			this.panelTabPageprobe.Size = new System.Drawing.Size(344, 408);
			this.panelTabPageprobe.TabIndex = 1;
			// 
			// checkBoxCellIndices
			// 
			this.checkBoxCellIndices.Location = new System.Drawing.Point(120, 168);
			this.checkBoxCellIndices.Name = "checkBoxCellIndices";
			this.checkBoxCellIndices.Size = new System.Drawing.Size(88, 16);
			this.checkBoxCellIndices.TabIndex = 18;
			this.checkBoxCellIndices.Click += new System.EventHandler(this.checkBoxCellIndices_Click);
			// 
			// labelCellIndices
			// 
			this.labelCellIndices.Location = new System.Drawing.Point(8, 168);
			this.labelCellIndices.Name = "labelCellIndices";
			this.labelCellIndices.Size = new System.Drawing.Size(88, 24);
			this.labelCellIndices.TabIndex = 17;
			this.labelCellIndices.Text = "Cell indices";
			this.labelCellIndices.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// checkBoxCellEdges
			// 
			this.checkBoxCellEdges.Location = new System.Drawing.Point(120, 136);
			this.checkBoxCellEdges.Name = "checkBoxCellEdges";
			this.checkBoxCellEdges.Size = new System.Drawing.Size(88, 16);
			this.checkBoxCellEdges.TabIndex = 16;
			this.checkBoxCellEdges.Click += new System.EventHandler(this.checkBoxCellEdges_Click);
			// 
			// labelCellEdges
			// 
			this.labelCellEdges.Location = new System.Drawing.Point(8, 136);
			this.labelCellEdges.Name = "labelCellEdges";
			this.labelCellEdges.Size = new System.Drawing.Size(88, 24);
			this.labelCellEdges.TabIndex = 15;
			this.labelCellEdges.Text = "Cell edges";
			this.labelCellEdges.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// checkBoxCellFacets
			// 
			this.checkBoxCellFacets.Location = new System.Drawing.Point(120, 104);
			this.checkBoxCellFacets.Name = "checkBoxCellFacets";
			this.checkBoxCellFacets.Size = new System.Drawing.Size(88, 16);
			this.checkBoxCellFacets.TabIndex = 14;
			this.checkBoxCellFacets.Click += new System.EventHandler(this.checkBoxCellFacets_Click);
			// 
			// labelCellFacets
			// 
			this.labelCellFacets.Location = new System.Drawing.Point(8, 104);
			this.labelCellFacets.Name = "labelCellFacets";
			this.labelCellFacets.Size = new System.Drawing.Size(88, 24);
			this.labelCellFacets.TabIndex = 13;
			this.labelCellFacets.Text = "Cell facets";
			this.labelCellFacets.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// checkBoxMouseMotion
			// 
			this.checkBoxMouseMotion.Location = new System.Drawing.Point(120, 32);
			this.checkBoxMouseMotion.Name = "checkBoxMouseMotion";
			this.checkBoxMouseMotion.Size = new System.Drawing.Size(88, 16);
			this.checkBoxMouseMotion.TabIndex = 10;
			this.checkBoxMouseMotion.Click += new System.EventHandler(this.checkBoxMouseMotion_Click);
			// 
			// labelMouseMotion
			// 
			this.labelMouseMotion.Location = new System.Drawing.Point(8, 32);
			this.labelMouseMotion.Name = "labelMouseMotion";
			this.labelMouseMotion.Size = new System.Drawing.Size(88, 24);
			this.labelMouseMotion.TabIndex = 9;
			this.labelMouseMotion.Text = "Mouse\'s motion";
			this.labelMouseMotion.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelViewCell
			// 
			this.labelViewCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelViewCell.Location = new System.Drawing.Point(8, 72);
			this.labelViewCell.Name = "labelViewCell";
			this.labelViewCell.Size = new System.Drawing.Size(272, 16);
			this.labelViewCell.TabIndex = 8;
			this.labelViewCell.Text = "View cell containing the dragger position";
			// 
			// labelProbeLinkedTo
			// 
			this.labelProbeLinkedTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelProbeLinkedTo.Location = new System.Drawing.Point(8, 8);
			this.labelProbeLinkedTo.Name = "labelProbeLinkedTo";
			this.labelProbeLinkedTo.Size = new System.Drawing.Size(128, 16);
			this.labelProbeLinkedTo.TabIndex = 7;
			this.labelProbeLinkedTo.Text = "Probe linked to";
			// 
			// Parameters
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(352, 437);
			this.Controls.Add(this.tabControlParameters);
			this.Name = "Parameters";
			this.Text = "Parameters";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Parameters_Closing);
			this.tabControlParameters.ResumeLayout(false);
			this.tabPageScalar.ResumeLayout(false);
			this.panelTabPageScalar.ResumeLayout(false);
			this.panelScalarAltitude.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.trackBarContourAnnotGap)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarContourAnnotFontSize)).EndInit();
			this.tabPageVector.ResumeLayout(false);
			this.panelTabpageVector.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarEndArrowRadius)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarEndArrowHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVecLength)).EndInit();
			this.tabPageStream.ResumeLayout(false);
			this.panelTabePageStream.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.trackBarParticleTimeStep)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarLengthOfTadpole)).EndInit();
			this.panel5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.trackBarShapeSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarStartPoints)).EndInit();
			this.panel4.ResumeLayout(false);
			this.tabPageProbe.ResumeLayout(false);
			this.panelTabPageprobe.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Fills each combo box from its array, selects a starting item in each, then writes
		/// default values into the text boxes and the start-point track bar.
		/// </summary>
		private void Initialize()
		{
            this.comboBoxDataSetUsed.Items.AddRange(data_names);
            // Moving SelectedIndex from -1 to 0 raises SelectedIndexChanged; _meshViewer is still
            // null here, so the handler's null test skips the viewer call.
            this.comboBoxDataSetUsed.SelectedIndex = 0;
			foreach( PoMeshContouring.AnnotPaths myPath in annoPathItems )
			{
				this.comboBoxContourAnnotPath.Items.Add( myPath );
			}
			// The path handler has no null test; the NullReferenceException it hits at this point
			// is caught and dropped.
			this.comboBoxContourAnnotPath.SelectedIndex = 0;
			foreach( PoMeshContouring.AnnotCrossStatusType myCross in annoCrossItems )
			{
				this.comboBoxContourAnnotCrossing.Items.Add( myCross );
			}
			this.comboBoxContourAnnotCrossing.SelectedIndex = 0;
            foreach (string myStyle in streamStyleItems)
            {
                this.comboBoxStreamLinesStyle.Items.Add(myStyle);
            }
            this.comboBoxStreamLinesStyle.SelectedIndex = 0;
            foreach (string mySh in comboShapeStyleItem)
            {
                this.comboBoxShapeType.Items.Add(mySh);
            }
            this.comboBoxShapeType.SelectedIndex = 0;
            foreach (PoMesh2DVec.ArrowShapes mySh in comboStartArrowTypeItems)
            {
                this.comboBoxEndArrowType.Items.Add(mySh);
            }
            this.comboBoxEndArrowType.SelectedIndex = 2;
            foreach (PoMesh2DVec.BodyLengthTypes myBodyType in comboBodyLenTypeItems)
            {
                this.comboBoxEndArrowHeight.Items.Add(myBodyType);
            }
            this.comboBoxEndArrowHeight.SelectedIndex = 0;
            // valeurs par defaut
            this.advancedTextBoxContourAnnotFontSize.Text = Scalar2DViewer.DEFAULT_FONT_SIZE.ToString();
            // The defaults come from constants on the viewer classes and are formatted with
            // ToString under the current culture, so they use decimalSep and parse back cleanly in
            // the handlers.
            this.advancedTextBoxContourAnnotGap.Text = Scalar2DViewer.DEFAULT_GAP.ToString();

            // The value must lie in the slider's default 0 to 10 range, or the setter throws
            // ArgumentOutOfRangeException and construction fails. If the value actually changes,
            // ValueChanged fires and stops at its null test.
            this.trackBarStartPoints.Value = StreamViewer.DEFAULT_START_POINT;
            this.advancedTextBoxShapeSize.Text = StreamViewer.DEFAULT_SOURCE_SHAPE_SIZE.ToString();
            this.advancedTextBoxVecLength.Text = Vec2DViewer.DEFAULT_VEC_LENGTH.ToString();

            // The tadpole length and, two lines down, the particle time step both start at their
            // text box's DecimalControl minimum.
            this.advancedTextBoxLengthOfTadpole.Text = this.advancedTextBoxLengthOfTadpole.DecimalControl.Minimum.ToString();
            // Writes the same default as the slider above so the box and the slider show the same
            // count.
            this.advancedTextBoxStartPoints.Text = StreamViewer.DEFAULT_START_POINT.ToString();
            this.advancedTextBoxParticleTimeStep.Text = this.advancedTextBoxParticleTimeStep.DecimalControl.Minimum.ToString();
        }
        /// <summary>
        /// Closing this window also closes the parent form; the close is never cancelled here.
        /// </summary>
        private void Parameters_Closing( object sender, CancelEventArgs e )
        {
            this._parent.Close();
        }
        /// <summary>
        /// Setting Checked from code does not raise Click, so this handler runs only after
        /// construction, when _meshViewer is set; that is why it has no null test. Each Click
        /// handler below sends the box's new Checked state.
        /// </summary>
        private void checkBoxMeshLinesEnabled_Click(object sender, System.EventArgs e)
        {
            this._meshViewer.scalarViewer.SetMeshLinesVisible(this.checkBoxMeshLinesEnabled.Checked);
        }
        private void checkBoxMeshLimitEnabled_Click(object sender, System.EventArgs e)
        {
            this._meshViewer.scalarViewer.SetMeshLimitVisible(this.checkBoxMeshLimitEnabled.Checked);
        }
        private void checkBoxMeshFilledEnabled_Click(object sender, System.EventArgs e)
        {
            this._meshViewer.scalarViewer.SetMeshFilledVisible(this.checkBoxMeshFilledEnabled.Checked);
        }
        private void checkBoxMeshSidesEnabled_Click(object sender, System.EventArgs e)
        {
            this._meshViewer.scalarViewer.SetMeshSideVisible(this.checkBoxMeshSidesEnabled.Checked);
        }
        private void checkBoxContourLinesEnabled_Click(object sender, System.EventArgs e)
        {
            this._meshViewer.scalarViewer.SetMeshContouringVisible(this.checkBoxContourLinesEnabled.Checked);
        }
        private void checkBoxAltitudeEnabled_Click(object sender, System.EventArgs e)
        {
            this._meshViewer.scalarViewer.SetAltitudeEnabled(this.checkBoxAltitudeEnabled.Checked);
        }
        /// <summary>
        /// Stores the chosen position as a short on the scalar viewer, then passes that stored
        /// value back, so the viewer's field and its altitude data set agree. Example: choosing
        /// "vect-&gt;u" stores 2 and calls SetAltitudeDataSet(2).
        /// </summary>
        private void comboBoxDataSetUsed_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if ( (_meshViewer != null) && (_meshViewer.scalarViewer != null) )
            {
                _meshViewer.scalarViewer.ZDataSetIndex = (short)this.comboBoxDataSetUsed.SelectedIndex;
                _meshViewer.scalarViewer.SetAltitudeDataSet(_meshViewer.scalarViewer.ZDataSetIndex);
            }
        }
        private void checkBoxContourAnnotEnabled_Click(object sender, System.EventArgs e)
        {
            if ( (_meshViewer != null) && (_meshViewer.scalarViewer != null) )
            {
                _meshViewer.scalarViewer.SetContourAnnotEnabled(this.checkBoxContourAnnotEnabled.Checked);
            }
        }
        private void checkBoxContourAnnotBackground_Click(object sender, System.EventArgs e)
        {
            if ( (_meshViewer != null) && (_meshViewer.scalarViewer != null) )
            {
                _meshViewer.scalarViewer.SetContourAnnotBackgroundEnabled(this.checkBoxContourAnnotBackground.Checked);
            }
        }        
        /// <summary>
        /// Parses the text box paired with the slider, not the slider value, after changing commas
        /// to decimalSep. A parse failure, or the null viewer during construction, is swallowed,
        /// and the annotation gap stays as it was.
        /// </summary>
        private void trackBarContourAnnotGap_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                _meshViewer.scalarViewer.SetAnnotGap( System.Convert.ToSingle(this.advancedTextBoxContourAnnotGap.Text.Replace(",", decimalSep)));
            }
            catch(Exception )
            {
            }
        }
        
        private void trackBarContourAnnotFontSize_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Same parse-and-ignore pattern, for the annotation font size.
                _meshViewer.scalarViewer.SetAnnotFontSize( System.Convert.ToSingle(this.advancedTextBoxContourAnnotFontSize.Text.Replace(",", decimalSep)));
            }
            catch(Exception )
            {
            }
        }
        private void comboBoxContourAnnotPath_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Sends the position in annoPathItems: 0 is TANGENTIAL_PATH, 1 is HORIZONTAL_PATH
                // and 2 is VERTICAL_PATH.
                _meshViewer.scalarViewer.SetAnnotPath( this.comboBoxContourAnnotPath.SelectedIndex );
            }
            catch(Exception)
            {
            }
            
        }

        private void comboBoxContourAnnotCrossing_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Any exception is dropped, including the one raised while Initialize selects
                // index 0 before the viewer is set.
                _meshViewer.scalarViewer.SetAnnotCrossStatus( this.comboBoxContourAnnotCrossing.SelectedIndex );

            }
            catch(Exception )
            {
            }
        }

        private void checkBoxStreamLinesEnabled_Click(object sender, System.EventArgs e)
        {
            // No null test is needed because Click comes only from the user, after the constructor
            // has set _meshViewer.
            this._meshViewer.streamViewer.SetStreamLinesEnabled(this.checkBoxStreamLinesEnabled.Checked);
        }

        private void comboBoxStreamLinesStyle_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (_meshViewer != null)
            {
                // Only _meshViewer is tested; streamViewer itself must already exist when the
                // style changes.
                _meshViewer.streamViewer.SetStreamLinesStyle(this.comboBoxStreamLinesStyle.SelectedIndex);
            }
        }

        private void comboBoxShapeType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (_meshViewer != null)
            {
                _meshViewer.streamViewer.SetSourceShape(this.comboBoxShapeType.SelectedIndex);
            }
        }

        private void trackBarShapeSize_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Unlike the other parsers, this one maps both "," and "." to the culture
                // separator, so either form parses. Example: under a culture using ",", "0.5"
                // becomes "0,5" and gives 0.5f; under a culture using ".", "0,5" becomes "0.5".
                _meshViewer.streamViewer.SetSourceShapeSize(System.Convert.ToSingle(this.advancedTextBoxShapeSize.Text.Replace(",", decimalSep).Replace(".", decimalSep)));
            }
            catch(System.Exception)
            {
            }
        }

        private void trackBarStartPoints_ValueChanged(object sender, System.EventArgs e)
        {
            if (_meshViewer != null)
            {
                // The count sent is the slider position, not the text box content; a slider at 5
                // sends 5 start points.
                _meshViewer.streamViewer.SetSourceStartPoints(System.Convert.ToInt32(this.trackBarStartPoints.Value));
            }
        }

        private void checkBoxRandomStart_Click(object sender, System.EventArgs e)
        {
            // Reached only through a user click, so _meshViewer is set by then.
            _meshViewer.streamViewer.SetAnimationRandomStart(this.checkBoxRandomStart.Checked);
        }

        private void trackBarParticleTimeStep_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Parses the particle time step text; any failure leaves the animation step as it
                // was.
                _meshViewer.streamViewer.SetAnimationTimeStep(System.Convert.ToSingle(this.advancedTextBoxParticleTimeStep.Text.Replace(",", decimalSep)));
            }
            catch (System.Exception)
            {
            }
        }

        private void trackBarLengthOfTadpole_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Same pattern, for the tadpole length text.
                _meshViewer.streamViewer.SetAnimationLengthOfTadpole(System.Convert.ToSingle(this.advancedTextBoxLengthOfTadpole.Text.Replace(",", decimalSep)));
            }
            catch (System.Exception)
            {
            }
        }

        private void checkBoxVectorFieldEnabled_CheckedChanged(object sender, System.EventArgs e)
        {
            // The designer never sets Checked on this box, so this handler does not fire during
            // construction, when _meshViewer would still be null.
            this._meshViewer.vec2DViewer.SetVectorFieldEnabled(this.checkBoxVectorFieldEnabled.Checked);
        }

        private void trackBarVecLength_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Parses the vector length text; text that fails to parse is ignored.
                _meshViewer.vec2DViewer.SetLengthValue(System.Convert.ToSingle(this.advancedTextBoxVecLength.Text.Replace(",", decimalSep)));
            }
            catch (System.Exception)
            {
            }
        }

        private void comboBoxEndArrowType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Catches the null-viewer failure raised when Initialize preselects the arrow type
                // before _meshViewer is assigned.
                _meshViewer.vec2DViewer.SetArrowType(this.comboBoxEndArrowType.SelectedIndex);
            }
            catch(Exception)
            {
            }
        }

        private void comboBoxEndArrowHeight_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (_meshViewer != null)
            {
                // Sends the position of the selected BodyLengthTypes value from
                // comboBodyLenTypeItems.
                _meshViewer.vec2DViewer.SetArrowHeightType(this.comboBoxEndArrowHeight.SelectedIndex);
            }
        }

        private void trackBarEndArrowHeight_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                // The end-arrow height text is read from advancedTextBox1, the box linked to
                // trackBarEndArrowHeight.
                _meshViewer.vec2DViewer.SetArrowHeight(System.Convert.ToSingle(this.advancedTextBox1.Text.Replace(",", decimalSep)));
            }
            catch (System.Exception)
            {
            }
        }

        private void trackBarEndArrowRadius_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Parses the radius text; failures are ignored, and the viewer keeps its current
                // radius.
                _meshViewer.vec2DViewer.SetArrowRadius(System.Convert.ToSingle(this.advancedTextBoxEndArrowRadius.Text.Replace(",", decimalSep)));
            }
            catch (System.Exception)
            {
            }
        }

        private void checkBoxMouseMotion_Click(object sender, System.EventArgs e)
        {
            if (_meshViewer != null)
            {
                // Forwards the checked state to the probe viewer's mouse-motion connection.
                this._meshViewer.probViewer.ConnectProbeToMouseMotion(this.checkBoxMouseMotion.Checked);
            }
        }

        private void checkBoxDraggerMotion_Click(object sender, System.EventArgs e)
        {
        }

        private void checkBoxCellFacets_Click(object sender, System.EventArgs e)
        {
            if (_meshViewer != null)
            {
                // Each probe toggle tests only _meshViewer; probViewer must already exist.
                _meshViewer.probViewer.SetViewCellFacesetEnabled(this.checkBoxCellFacets.Checked);
            }
        }

        private void checkBoxCellEdges_Click(object sender, System.EventArgs e)
        {
            if (_meshViewer != null)
            {
                // Forwards the checked state for drawing the edges of the probed cell.
                _meshViewer.probViewer.SetViewCellEdgesEnabled(this.checkBoxCellEdges.Checked);
            }
        }
        private void checkBoxCellIndices_Click(object sender, System.EventArgs e)
        {
            if (_meshViewer != null)
            {
                // Forwards the checked state for drawing the indices of the probed cell.
                _meshViewer.probViewer.SetViewCellIndicesEnabled(this.checkBoxCellIndices.Checked);
            }
        }
        private void trackBarOffesetCellIndices_ValueChanged(object sender, System.EventArgs e)
        {
        }
	}
}
