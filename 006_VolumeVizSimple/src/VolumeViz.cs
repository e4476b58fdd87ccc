/*
 * Shows a volume data set in an embedded examiner viewer, with controls to load a file, choose a
 * predefined color map, set the data range used to map values to colors, and set how many slices
 * are drawn. Main builds the form, and Start builds the scene graph and then sets the control
 * limits before showing the window. The handlers write straight into the vr, dataRange and volData
 * nodes, so the graph must exist before any control is used. Each trackbar has a text box:
 * scrolling updates the node and the text, and leaving the box or pressing Enter parses the text
 * into the trackbar and then the node.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Helpers;
using IXLAVIK.VolumeViz.Nodes;
using IXLAVIK.LDM.Nodes;
using AdvancedControls;

using IXLAVIK.Inventor.Win;

namespace VolumeVizSimple
{
    /// <summary>
    /// Form that owns both the scene graph nodes and the controls that edit their fields.
    /// </summary>
    public class VolumeViz : System.Windows.Forms.Form
    {

        #region Type and constant definitions

        private System.Windows.Forms.Panel viewerPanel;
        private System.Windows.Forms.Panel controlPanel;
        private System.Windows.Forms.GroupBox colorMapGroup;
        private System.Windows.Forms.ComboBox colorMapList;

        private System.Windows.Forms.TrackBar slicesNumberTrackBar;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TrackBar remapMaxTrackBar;
        private System.Windows.Forms.TrackBar remapMinTrackBar;
        private AdvancedControls.AdvancedTextBox txtRemapMin;
        private AdvancedControls.AdvancedTextBox txtRemapMax;
        private AdvancedControls.AdvancedTextBox txtSlicesNumber;

        /// <summary>
        /// Slice count limits shared by the slices trackbar and its text box; the default is
        /// applied to the render node in InitializeGraph.
        /// </summary>
        private const int SLICE_NUMBER_MAX = 500;
        private const int SLICE_NUMBER_MIN = 1;
        private const int SLICE_NUMBER_DEFAULT = 70;
        private const int REMAP_MIN_DEFAULT = 1;
        private const int REMAP_MAX_DEFAULT = 1;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;

        internal System.Windows.Forms.Button loadButton;
        private System.Windows.Forms.OpenFileDialog openFileDialog;

        /// <summary>
        /// Order must match the names added in InitColorMapList, because the combo box's
        /// SelectedIndex indexes this array; for example index 5 ("GLOW") gives
        /// PredefColorMaps.GLOW.
        /// </summary>
        private IXLAVIK.LDM.Nodes.SoTransferFunction.PredefColorMaps[] predefineColorMap =
            {
            IXLAVIK.LDM.Nodes.SoTransferFunction.PredefColorMaps.NONE,
            IXLAVIK.LDM.Nodes.SoTransferFunction.PredefColorMaps.GREY,
            IXLAVIK.LDM.Nodes.SoTransferFunction.PredefColorMaps.TEMPERATURE,
            IXLAVIK.LDM.Nodes.SoTransferFunction.PredefColorMaps.PHYSICS,
            IXLAVIK.LDM.Nodes.SoTransferFunction.PredefColorMaps.STANDARD,
            IXLAVIK.LDM.Nodes.SoTransferFunction.PredefColorMaps.GLOW,
            IXLAVIK.LDM.Nodes.SoTransferFunction.PredefColorMaps.BLUE_RED,
            IXLAVIK.LDM.Nodes.SoTransferFunction.PredefColorMaps.SEISMIC,
            IXLAVIK.LDM.Nodes.SoTransferFunction.PredefColorMaps.BLUE_WHITE_RED
            };

        /// <summary>
        /// Limits for the two remap trackbars. They start at 1..20 and UpdateRemapGUIMinMax
        /// replaces them with the loaded volume's minimum and maximum.
        /// </summary>
        private int REMAP_MIN_MAX = 20;
        private int REMAP_MIN_MIN = 1;
        private int REMAP_MAX_MAX = 20;
        private int REMAP_MAX_MIN = 1;

        #endregion

        #region Member Variables

        //creates graph's variables
        private SoSeparator _root = null;
        /// <summary>
        /// Created in InitializeGraph on _parent; HideViewer and ChangeFile use it, so they need
        /// the graph to exist.
        /// </summary>
        private SoWinExaminerViewer _viewer = null;

        //volume's node
        private SoVolumeData volData = null;

        //volume's path
        private string _currentPathData;

        //transfer and range's node
        private SoTransferFunction transferFunction = null;
        /// <summary>
        /// Added after the volume data and before the transfer function and renderer, so its min
        /// and max set the value span that the color map covers.
        /// </summary>
        private SoDataRange dataRange = null;

        //volume render's node
        private SoVolumeRender vr = null;

        //remapping range
        private int remapMinValue = 1;
        /// <summary>
        /// Last bounds pushed into dataRange; the color map handler writes them back each time the
        /// map changes.
        /// </summary>
        private int remapMaxValue = 1;

        //form's design variables
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Panel that receives the viewer. SetParent only has an effect if it is called before
        /// InitializeGraph creates the viewer.
        /// </summary>
        private System.Windows.Forms.Panel _parent = null;

        #endregion


        #region Constructors and Destructors

        /// <summary>
        /// The constructor builds only the controls; Start or LaunchDemo must run before the
        /// handlers can touch the scene nodes.
        /// </summary>
        public VolumeViz()
        {
            InitializeComponent();
            this._currentPathData = GetCurrentPath();
            this._parent = this.viewerPanel;
        }
        #endregion


        #region Protected Methods
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only designer components are released here; the viewer and the nodes are not
            // disposed by this method.
            if (disposing)
                if (components != null)
                    components.Dispose();

            base.Dispose(disposing);
        }
        #endregion


        #region Private Methods

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.controlPanel = new System.Windows.Forms.Panel();
            this.colorMapGroup = new System.Windows.Forms.GroupBox();
            this.colorMapList = new System.Windows.Forms.ComboBox();
            this.slicesNumberTrackBar = new System.Windows.Forms.TrackBar();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.remapMaxTrackBar = new System.Windows.Forms.TrackBar();
            this.remapMinTrackBar = new System.Windows.Forms.TrackBar();
            this.txtRemapMin = new AdvancedControls.AdvancedTextBox();
            this.txtRemapMax = new AdvancedControls.AdvancedTextBox();
            this.txtSlicesNumber = new AdvancedControls.AdvancedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.loadButton = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.viewerPanel = new System.Windows.Forms.Panel();
            this.controlPanel.SuspendLayout();
            this.colorMapGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slicesNumberTrackBar)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.remapMaxTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.remapMinTrackBar)).BeginInit();
            this.SuspendLayout();
            // 
            // controlPanel
            // 
            this.controlPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.controlPanel.Controls.Add(this.colorMapGroup);
            this.controlPanel.Controls.Add(this.loadButton);
            this.controlPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.controlPanel.Location = new System.Drawing.Point(488, 0);
            this.controlPanel.Name = "controlPanel";
            this.controlPanel.Size = new System.Drawing.Size(296, 464);
            this.controlPanel.TabIndex = 4;
            // 
            // colorMapGroup
            // 
            this.colorMapGroup.Controls.Add(this.colorMapList);
            this.colorMapGroup.Controls.Add(this.slicesNumberTrackBar);
            this.colorMapGroup.Controls.Add(this.groupBox1);
            this.colorMapGroup.Controls.Add(this.txtSlicesNumber);
            this.colorMapGroup.Controls.Add(this.label1);
            this.colorMapGroup.Controls.Add(this.label2);
            this.colorMapGroup.Location = new System.Drawing.Point(16, 96);
            this.colorMapGroup.Name = "colorMapGroup";
            this.colorMapGroup.Size = new System.Drawing.Size(272, 256);
            this.colorMapGroup.TabIndex = 11;
            this.colorMapGroup.TabStop = false;
            // 
            // colorMapList
            // 
            this.colorMapList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.colorMapList.Location = new System.Drawing.Point(64, 24);
            this.colorMapList.Name = "colorMapList";
            this.colorMapList.Size = new System.Drawing.Size(184, 21);
            this.colorMapList.TabIndex = 12;
            this.colorMapList.SelectedIndexChanged += new System.EventHandler(this.colorMapList_SelectedIndexChanged);
            // 
            // slicesNumberTrackBar
            // 
            this.slicesNumberTrackBar.Location = new System.Drawing.Point(8, 208);
            this.slicesNumberTrackBar.Name = "slicesNumberTrackBar";
            this.slicesNumberTrackBar.Size = new System.Drawing.Size(256, 42);
            this.slicesNumberTrackBar.TabIndex = 11;
            this.slicesNumberTrackBar.Scroll += new System.EventHandler(this.slicesNumberTrackBar_Scroll);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.remapMaxTrackBar);
            this.groupBox1.Controls.Add(this.remapMinTrackBar);
            this.groupBox1.Controls.Add(this.txtRemapMin);
            this.groupBox1.Controls.Add(this.txtRemapMax);
            this.groupBox1.Location = new System.Drawing.Point(8, 56);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(248, 104);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            // 
            // remapMaxTrackBar
            // 
            this.remapMaxTrackBar.Location = new System.Drawing.Point(8, 56);
            this.remapMaxTrackBar.Name = "remapMaxTrackBar";
            this.remapMaxTrackBar.Size = new System.Drawing.Size(152, 42);
            this.remapMaxTrackBar.TabIndex = 6;
            this.remapMaxTrackBar.Scroll += new System.EventHandler(this.remapMaxTrackBar_Scroll);
            // 
            // remapMinTrackBar
            // 
            this.remapMinTrackBar.Location = new System.Drawing.Point(8, 16);
            this.remapMinTrackBar.Name = "remapMinTrackBar";
            this.remapMinTrackBar.Size = new System.Drawing.Size(152, 42);
            this.remapMinTrackBar.TabIndex = 5;
            this.remapMinTrackBar.Scroll += new System.EventHandler(this.remapMinTrackBar_Scroll);
            // 
            // txtRemapMin
            // 
            this.txtRemapMin.ContentType = ((AdvancedControls.Mask)(2));
            this.txtRemapMin.DecimalControl = new AdvancedControls.DecimalControlBounds(0F, 0F, false);
            this.txtRemapMin.DigitControl = new AdvancedControls.DigitControlBounds(0, 0, false);
            this.txtRemapMin.Location = new System.Drawing.Point(168, 24);
            this.txtRemapMin.Name = "txtRemapMin";
            this.txtRemapMin.Size = new System.Drawing.Size(72, 20);
            this.txtRemapMin.TabIndex = 7;
            this.txtRemapMin.Text = "";
            this.txtRemapMin.Trackbar = null;
            this.txtRemapMin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemapMin_KeyDown);
            this.txtRemapMin.Leave += new System.EventHandler(this.txtRemapMin_Leave);
            // 
            // txtRemapMax
            // 
            this.txtRemapMax.ContentType = ((AdvancedControls.Mask)(2));
            this.txtRemapMax.DecimalControl = new AdvancedControls.DecimalControlBounds(0F, 0F, false);
            this.txtRemapMax.DigitControl = new AdvancedControls.DigitControlBounds(0, 0, false);
            this.txtRemapMax.Location = new System.Drawing.Point(168, 64);
            this.txtRemapMax.Name = "txtRemapMax";
            this.txtRemapMax.Size = new System.Drawing.Size(72, 20);
            this.txtRemapMax.TabIndex = 8;
            this.txtRemapMax.Text = "";
            this.txtRemapMax.Trackbar = null;
            this.txtRemapMax.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemapMax_KeyDown);
            this.txtRemapMax.Leave += new System.EventHandler(this.txtRemapMax_Leave);
            // 
            // txtSlicesNumber
            // 
            this.txtSlicesNumber.ContentType = ((AdvancedControls.Mask)(2));
            this.txtSlicesNumber.DecimalControl = new AdvancedControls.DecimalControlBounds(0F, 0F, false);
            this.txtSlicesNumber.DigitControl = new AdvancedControls.DigitControlBounds(0, 0, false);
            this.txtSlicesNumber.Location = new System.Drawing.Point(120, 176);
            this.txtSlicesNumber.Name = "txtSlicesNumber";
            this.txtSlicesNumber.Size = new System.Drawing.Size(128, 20);
            this.txtSlicesNumber.TabIndex = 13;
            this.txtSlicesNumber.Text = "";
            this.txtSlicesNumber.Trackbar = null;
            this.txtSlicesNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSlicesNumber_KeyDown);
            this.txtSlicesNumber.Leave += new System.EventHandler(this.txtSlicesNumber_Leave);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 23);
            this.label1.TabIndex = 11;
            this.label1.Text = "Type :";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 176);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 32);
            this.label2.TabIndex = 10;
            this.label2.Text = "Number of slices : ";
            // 
            // loadButton
            // 
            this.loadButton.BackColor = System.Drawing.Color.SteelBlue;
            this.loadButton.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.loadButton.ForeColor = System.Drawing.Color.White;
            this.loadButton.Location = new System.Drawing.Point(16, 24);
            this.loadButton.Name = "loadButton";
            this.loadButton.Size = new System.Drawing.Size(272, 32);
            this.loadButton.TabIndex = 10;
            this.loadButton.Text = "Load ...";
            this.loadButton.Click += new System.EventHandler(this.loadButton_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog_FileOk);
            // 
            // viewerPanel
            // 
            this.viewerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewerPanel.Location = new System.Drawing.Point(0, 0);
            this.viewerPanel.Name = "viewerPanel";
            this.viewerPanel.Size = new System.Drawing.Size(488, 464);
            this.viewerPanel.TabIndex = 5;
            // 
            // VolumeViz
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(784, 464);
            this.Controls.Add(this.viewerPanel);
            this.Controls.Add(this.controlPanel);
            this.Name = "VolumeViz";
            this.Text = "VolumeVizSimple";
            this.controlPanel.ResumeLayout(false);
            this.colorMapGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.slicesNumberTrackBar)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.remapMaxTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.remapMinTrackBar)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Form's events
        /// <summary>
        /// The trackbar is set first and the node takes the trackbar's value, so a value the
        /// trackbar rejects never reaches the renderer.
        /// </summary>
        private void txtSlicesNumber_Leave(object sender, EventArgs e)
        {
            this.slicesNumberTrackBar.Value = int.Parse(this.txtSlicesNumber.Text);
            this.vr.numSlices.Value = slicesNumberTrackBar.Value;

        }

        private void txtRemapMax_Leave(object sender, EventArgs e)
        {
            this.remapMaxTrackBar.Value = int.Parse(this.txtRemapMax.Text);
            this.SetRemapMax(this.remapMaxTrackBar.Value);

        }

        private void txtRemapMin_Leave(object sender, EventArgs e)
        {
            this.remapMinTrackBar.Value = int.Parse(this.txtRemapMin.Text);
            this.SetRemapMin(this.remapMinTrackBar.Value);
        }

        /// <summary>
        /// Scroll events only give values inside the trackbar's range, so the node is updated first
        /// and the text box is then synced to match.
        /// </summary>
        private void remapMinTrackBar_Scroll(object sender, EventArgs e)
        {
            this.SetRemapMin(remapMinTrackBar.Value);
            this.txtRemapMin.Text = this.remapMinTrackBar.Value.ToString();
        }

        private void remapMaxTrackBar_Scroll(object sender, EventArgs e)
        {

            this.SetRemapMax(remapMaxTrackBar.Value);
            this.txtRemapMax.Text = this.remapMaxTrackBar.Value.ToString();
        }

        private void slicesNumberTrackBar_Scroll(object sender, EventArgs e)
        {
            this.vr.numSlices.Value = slicesNumberTrackBar.Value;
            this.txtSlicesNumber.Text = this.slicesNumberTrackBar.Value.ToString();
        }

        /// <summary>
        /// Besides switching the map, this reapplies the stored remap bounds so the range stays as
        /// the user last set it.
        /// </summary>
        private void colorMapList_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int index = colorMapList.SelectedIndex;
            if (this.transferFunction != null)
                this.transferFunction.predefColorMap.Value = this.predefineColorMap[index];

            if (this.dataRange != null)
            {
                this.dataRange.min.Value = this.remapMinValue;
                this.dataRange.max.Value = this.remapMaxValue;
            }

        }

        private void loadButton_Click(object sender, System.EventArgs e)
        {
            // Opens in the sample data folder found by GetCurrentPath, or in the working directory
            // if that folder is not there.
            this.openFileDialog.InitialDirectory = this._currentPathData;
            this.openFileDialog.ShowDialog();


        }

        /// <summary>
        /// Runs only when the user confirms a file; cancelling the dialog leaves the current volume
        /// loaded.
        /// </summary>
        private void openFileDialog_FileOk(object sender, CancelEventArgs e)
        {
            this.ChangeFile(this.openFileDialog.FileName);
        }

        /// <summary>
        /// Enter does the same as leaving the box, so the value can be applied without moving
        /// focus.
        /// </summary>
        private void txtRemapMin_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.remapMinTrackBar.Value = int.Parse(this.txtRemapMin.Text);
                this.SetRemapMin((this.remapMinTrackBar.Value));

            }

        }

        private void txtRemapMax_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.remapMaxTrackBar.Value = int.Parse(this.txtRemapMax.Text);
                this.SetRemapMax((this.remapMaxTrackBar.Value));
            }

        }

        private void txtSlicesNumber_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.slicesNumberTrackBar.Value = int.Parse(this.txtSlicesNumber.Text);
                this.vr.numSlices.Value = slicesNumberTrackBar.Value;
            }

        }

        #endregion
        #region Specific to change the data to display in the viewer
        /// <summary>
        /// Loads a new volume and resets the remap range to the file's own value span. For example,
        /// data from 0 to 255 sets dataRange to 0..255 and both remap trackbars to 0..255, with the
        /// min trackbar at 0 and the max trackbar at 255. Convert.ToInt32 throws OverflowException
        /// if a bound is outside the int range.
        /// </summary>
        public void ChangeFile(string fileName)
        {
            volData.fileName.Value = fileName;

            long min;
            long max;

            this.volData.GetMinMax(out min, out max);
            this.SetRemapMin(System.Convert.ToInt32(min));
            this.SetRemapMax(System.Convert.ToInt32(max));
            UpdateRemapGUIMinMax(remapMinValue, remapMaxValue);


            // Refits the camera to the new volume's extent, then enables the color map and slice
            // controls.
            this._viewer.ViewAll();
            this.colorMapGroup.Enabled = true;
        }

        private void SetRemapMin(int v)
        {
            this.remapMinValue = v;
            this.dataRange.min.Value = this.remapMinValue;
        }

        private void SetRemapMax(int v)
        {
            this.remapMaxValue = v;
            this.dataRange.max.Value = this.remapMaxValue;
        }

        /// <summary>
        /// Both trackbars get the same full range, so either bound can be placed anywhere in the
        /// data span. The controls are then rebuilt from these limits.
        /// </summary>
        private void UpdateRemapGUIMinMax(int min, int max)
        {
            this.REMAP_MIN_MIN = min;
            this.REMAP_MIN_MAX = max;

            this.REMAP_MAX_MIN = min;
            this.REMAP_MAX_MAX = max;

            this.InitializeTrackbarAndText();

        }
        #endregion

        private void InitColorMapList()
        {
            string[] colormaps =
                        {
                            "NONE",
                            "GREY",
                            "TEMPERATURE",
                            "PHYSICS",
                            "STANDARD",
                            "GLOW",
                            "BLUE_RED",
                            "SEISMIC",
                            "BLUE_WHITE_RED"
                        };
            
            this.colorMapList.Items.AddRange(colormaps);
            this.colorMapList.Text = "SEISMIC";

        }

        private void InitializeTrackbarAndText()
        {
            // After UpdateRemapGUIMinMax both limit pairs hold the same values, so each text box
            // gets the same bounds as its trackbar.
            this.txtRemapMax.DigitControl = new DigitControlBounds(this.REMAP_MIN_MAX, this.REMAP_MIN_MIN);
            this.txtRemapMin.DigitControl = new DigitControlBounds(this.REMAP_MAX_MAX, this.REMAP_MAX_MIN);
            this.txtSlicesNumber.DigitControl = new DigitControlBounds(SLICE_NUMBER_MAX, 1);



            // Maximum is set before Minimum, and each trackbar is then moved to its outer end: the
            // min trackbar to the lowest value and the max trackbar to the highest.
            this.remapMaxTrackBar.Maximum = this.REMAP_MAX_MAX;
            this.remapMaxTrackBar.Minimum = this.REMAP_MAX_MIN;
            this.remapMaxTrackBar.Value = this.REMAP_MAX_MAX;

            this.remapMinTrackBar.Maximum = this.REMAP_MIN_MAX;
            this.remapMinTrackBar.Minimum = this.REMAP_MIN_MIN;
            this.remapMinTrackBar.Value = this.REMAP_MIN_MIN;

            this.slicesNumberTrackBar.Maximum = SLICE_NUMBER_MAX;
            this.slicesNumberTrackBar.Minimum = 1;


            // The text boxes are filled to match the trackbar positions set above.
            this.txtRemapMin.Text = this.REMAP_MIN_MIN.ToString();
            this.txtRemapMax.Text = this.REMAP_MAX_MAX.ToString();
           
        }
        /// <summary>
        /// Builds an overlay subgraph holding a fixed caption. Its own orthographic camera at z=5
        /// uses LEAVE_ALONE viewport mapping, and the translation of (-1, -0.9) places white
        /// texture-rendered text near the lower left. The caption stays in place while the volume
        /// is rotated.
        /// </summary>
        private SoAnnotation GetAnnotationNode()
        {
            SoAnnotation annot = new SoAnnotation();

            SoOrthographicCamera orthCamera = new SoOrthographicCamera();
            orthCamera.viewportMapping.Value = SoOrthographicCamera.ViewportMappings.LEAVE_ALONE;
            orthCamera.position.SetValue(0, 0, 5);
            annot.AddChild(orthCamera);

            SoDirectionalLight irLight = new SoDirectionalLight();
            annot.AddChild(irLight);

            SoTranslation transl = new SoTranslation();
            transl.translation.SetValue(-1, -0.9f, 0);
            annot.AddChild(transl);

            SoMaterial mat = new SoMaterial();
            mat.diffuseColor.SetValue(1.0f, 1.0f, 1.0f);
            annot.AddChild(mat);

            SoFont font = new SoFont();
            font.renderStyle.Value = SoFont.RenderStyles.TEXTURE;
            font.size.Value = 0.2f;
            annot.AddChild(font);

            SoText3 abstractText = new SoText3();
            abstractText.stringField.SetValue("VolumeViz with C#");
            annot.AddChild(abstractText);
            
            return annot;

        }

        #region Specific to launch the VolumeViz
        /// <summary>
        /// initialize the VolumeViz graph
        /// </summary>
        private void InitializeGraph()
        {
            //creates the viewer
            _viewer = new SoWinExaminerViewer(this._parent);

            //creates the root node
            _root = new SoSeparator();

            //add the annotaion node
            SoAnnotation annotationNode = this.GetAnnotationNode();
            // The annotation is a separator, so its camera, light and translation do not leak into
            // the nodes added after it.
            _root.AddChild(annotationNode);

            SoGradientBackground gradient = new SoGradientBackground();
            _root.AddChild(gradient);

            //creates the camera node
            SoPerspectiveCamera cam = new SoPerspectiveCamera();
            // Added after the annotation, so this perspective camera is the one the volume nodes
            // are drawn with; SetCamera later hands it to the viewer.
            _root.AddChild(cam);

            //creates the volume data node
            volData = new SoVolumeData();
            // Tells the volume node which texture storage to use when rendering.
            volData.storageHint.Value =
                IXLAVIK.VolumeViz.Nodes.SoVolumeData.StorageHints.TEX2D_MULTI;
            _root.AddChild(volData);

            //creates the range node
            dataRange = new SoDataRange();
            _root.AddChild(dataRange);

            //creates the predefined color map node
            this.transferFunction = new SoTransferFunction();
            // The graph starts with STANDARD, while InitColorMapList sets the list text to
            // SEISMIC.
            transferFunction.predefColorMap.Value =
                IXLAVIK.LDM.Nodes.SoTransferFunction.PredefColorMaps.STANDARD;
            _root.AddChild(transferFunction);

            //creates the volume render node
            vr = new SoVolumeRender();
            vr.numSlices.Value = SLICE_NUMBER_DEFAULT;
            // MANUAL makes the renderer use numSlices exactly as the slice controls set it.
            vr.numSlicesControl.Value =
                SoVolumeRender.NumSlicesControls.MANUAL;

            _root.AddChild(vr);

            //associate the scene graph to the viewer
            _viewer.SetSceneGraph(_root);

            //associate the camera
            _viewer.SetCamera(cam);

            // Runs before any file is loaded; ChangeFile refits the view once data is present.
            _viewer.ViewAll();

            // Filled last, so any selection event from setting the list text finds
            // transferFunction and dataRange already created.
            this.InitColorMapList();

        }


        /// <summary>
        /// function to call in the main to launch the visualization
        /// </summary>
        public void LaunchDemo()
        {
            // The graph is built before the controls are given their limits.
            this.InitializeGraph();
            this.InitializeTrackbarAndText();
        }

        public void Start()
        {
            this.LaunchDemo();
            // Shows the form after the graph and controls are ready; Main then enters the message
            // loop with Application.Run.
            base.Show();
        }

        /// <summary>
        /// Accepts a panel but does nothing with it and returns false.
        /// </summary>
        public bool Init(System.Windows.Forms.Panel parent)
        {
            return false;
        }

        /// <summary>
        /// Hides the viewer first, then closes the form.
        /// </summary>
        public void Stop()
        {
            this.HideViewer();
            this.Close();

        }

        public void SetParent(System.Windows.Forms.Panel P)
        {
            this._parent = P;
        }

        public void HideViewer()
        {
            this._viewer.Hide();
        }

        #endregion

        #region To retrieve current location

        /// <summary>
        /// Windows Forms and its file dialogs need a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        static void Main()
        {

            VolumeViz demo = new VolumeViz();
            demo.Start();
            Application.Run(demo);


        }

        /// <summary>
        /// Expands the environment variable in the path through SbFileHelper. If the folder does
        /// not exist, it returns "." so the dialog opens in the working directory.
        /// </summary>
        private string GetCurrentPath()
        {
            string currentPath = SbFileHelper.ExpandString("$OIVNETHOME/examples/data/VolumeViz");
            if (!Directory.Exists(currentPath))
                return ".";
            return currentPath;
        }
        #endregion

        #endregion
    }


}
