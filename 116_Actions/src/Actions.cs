/*
 * Hosts a 3D examiner viewer in a Windows Forms window where the buttons add cones, cubes, spheres
 * and cylinders to the scene on a grid of rows, and a list box mirrors the shapes by name.
 * Clicking a shape in the viewer or choosing it in the list turns it green and outlines its
 * bounding box. The handlers share `_root`, the shapes group `separatorShapesAdded`, the
 * name-to-index map, the placement cursor and the per-kind counters. Write saves the shapes group
 * to ActionGraph.iv, Load reads it back and rebuilds the list, map, cursor and counters, and Clear
 * removes all of it. The constructor must call InitializeMap and LaunchDemo before any shape is
 * added, because GetBegin needs the colors and `_root`.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows;
using System.ComponentModel;
using System.Windows.Forms;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Win.Viewers;

namespace Actions
{
	public class Actions : System.Windows.Forms.Form
	{
        /// <summary>
        /// Keys for colorMap; each value is one of the RGB arrays below.
        /// </summary>
        private enum Shape { CONE, CUBE, SPHERE, CYLINDER };
        /// <summary>
        /// RGB components in 0..1 used as the diffuse color of an unselected shape; SetColor
        /// reapplies them to undo the green highlight.
        /// </summary>
        private readonly float[] CUBE_COLOR = {0.93330f, 0.84706f, 0.63137f};
        private readonly float[] CONE_COLOR = { 0.56863f, 0.172549f, 0.93330f };
        private readonly float[] SPHERE_COLOR = { 0.28235f, 0.46275f, 1.00000f };
        private readonly float[] CYLINDER_COLOR= { 1.00000f, 0.60000f, 0.00000f };
        
        /// <summary>
        /// Built by LaunchDemo with four children in order: camera, background, event callback and
        /// outline switch. The shapes group is appended after them.
        /// </summary>
        private SoSeparator _root;
        /// <summary>
        /// Holds one SoSelection per shape, whose children are transform (0), material (1) and
        /// shape node (2). SetColor, the pick handler and Load rely on these child positions. It is
        /// null until the first shape is added or a file is loaded, and again after Clear.
        /// </summary>
        private SoSeparator separatorShapesAdded = null;
        /// <summary>
        /// The shape currently shown in green; its own color is restored through SetColor before
        /// another shape is highlighted or the group is written.
        /// </summary>
        private SoSeparator currentSelectedSeparator = null;

        /// <summary>
        /// Maps a shape's name to its index in shapesListBox. Hashtable.Add throws if the same name
        /// is added twice.
        /// </summary>
        private Hashtable nameSeparatorMap = new Hashtable();
        /// <summary>
        /// Children are draw style, corner coordinates and line set, in that order; whichChild
        /// shows or hides the whole bounding-box outline.
        /// </summary>
        private SoSwitch _switch = null;
        /// <summary>
        /// Holds the eight box corners written by GetCoordinate3 for the shape being outlined.
        /// </summary>
        private SoCoordinate3 _coordinate3 = new SoCoordinate3();
        private SoDrawStyle _drawStyle = new SoDrawStyle();
        private SoIndexedLineSet _lineSet = new SoIndexedLineSet();
        private Hashtable colorMap = new Hashtable();

		private SoWinExaminerViewer _viewer;	
		private Panel _parent = null;
        /// <summary>
        /// Position of the next shape; x grows by LINE_WIDTH per shape and y grows by LINE_WIDTH
        /// per new row.
        /// </summary>
        private float _currentTranslationx = 0.0f;
        private float _currentTranslationy = 0.0f;

        /// <summary>
        /// Per-kind counters that make names such as Cone1 and Cone2.
        /// </summary>
        private int _numberofCone = 0;
        private int _numberofCube = 0;
        private int _numberofSphere = 0;
        private int _numberofCylinder = 0;
        
        /// <summary>
        /// Number of shapes in a row; GetBegin starts a new row whenever the group's child count is
        /// a multiple of this.
        /// </summary>
        private const int MAX_NUM_OF_SHAPE_PER_LINE = 5;
        /// <summary>
        /// Serves both as the outline's line width and as the spacing between shapes in the grid.
        /// </summary>
        private const float LINE_WIDTH = 2.5f;
        
        ImageList imageButtonList;        
        /// <summary>
        /// Resource name suffixes. Their order fixes the ImageList indices: cube 0, cone 1, sphere
        /// 2, cylinder 3, delete 4, write 5, save 6, load 7.
        /// </summary>
        private string[] listImage = {".img.cube.bmp",".img.cone.bmp",".img.sphere.bmp",
                                         ".img.cylinder.bmp",".img.delete.bmp",".img.write.bmp",".img.save.bmp",".img.load.bmp"};

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        
        private System.Windows.Forms.Panel controlPanel;
		private System.Windows.Forms.Panel viewerPanel;
		private System.Windows.Forms.Panel panelAction;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblWrite;
        private System.Windows.Forms.Button clearButton;
        private System.Windows.Forms.Button loadButton;
        private System.Windows.Forms.Button writeButton;
        private System.Windows.Forms.Label labelAction;
        private System.Windows.Forms.Label labelShape;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ListBox shapesListBox;
        private System.Windows.Forms.Button cubeButton;
        private System.Windows.Forms.Button coneButton;
        private System.Windows.Forms.Button sphereButton;
        private System.Windows.Forms.Button cylinderButton;

		/// <summary>
		/// InitializeComponent must run first so the ImageList and buttons exist. `_parent` must be
		/// set before LaunchDemo, because the viewer is built inside that panel.
		/// </summary>
		public Actions()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            InitializeMap();

            AddPictureToImageList();

			_parent = viewerPanel;
			LaunchDemo();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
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
            this.components = new System.ComponentModel.Container();
            this.imageButtonList = new System.Windows.Forms.ImageList(this.components);
            this.controlPanel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.shapesListBox = new System.Windows.Forms.ListBox();
            this.cubeButton = new System.Windows.Forms.Button();
            this.coneButton = new System.Windows.Forms.Button();
            this.sphereButton = new System.Windows.Forms.Button();
            this.cylinderButton = new System.Windows.Forms.Button();
            this.labelShape = new System.Windows.Forms.Label();
            this.panelAction = new System.Windows.Forms.Panel();
            this.labelAction = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblWrite = new System.Windows.Forms.Label();
            this.clearButton = new System.Windows.Forms.Button();
            this.loadButton = new System.Windows.Forms.Button();
            this.writeButton = new System.Windows.Forms.Button();
            this.viewerPanel = new System.Windows.Forms.Panel();
            this.controlPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelAction.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageButtonList
            // 
            this.imageButtonList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageButtonList.ImageSize = new System.Drawing.Size(40, 40);
            this.imageButtonList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // controlPanel
            // 
            this.controlPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.controlPanel.Controls.Add(this.panel1);
            this.controlPanel.Controls.Add(this.panelAction);
            this.controlPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.controlPanel.Location = new System.Drawing.Point(784, 0);
            this.controlPanel.Name = "controlPanel";
            this.controlPanel.Size = new System.Drawing.Size(232, 719);
            this.controlPanel.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.shapesListBox);
            this.panel1.Controls.Add(this.cubeButton);
            this.panel1.Controls.Add(this.coneButton);
            this.panel1.Controls.Add(this.sphereButton);
            this.panel1.Controls.Add(this.cylinderButton);
            this.panel1.Controls.Add(this.labelShape);
            this.panel1.Location = new System.Drawing.Point(8, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(216, 448);
            this.panel1.TabIndex = 4;
            // 
            // shapesListBox
            // 
            this.shapesListBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.shapesListBox.Location = new System.Drawing.Point(8, 96);
            this.shapesListBox.Name = "shapesListBox";
            this.shapesListBox.Size = new System.Drawing.Size(200, 340);
            this.shapesListBox.TabIndex = 26;
            this.shapesListBox.SelectedIndexChanged += new System.EventHandler(this.shapesListBox_SelectedIndexChanged);
            // 
            // cubeButton
            // 
            this.cubeButton.ImageList = this.imageButtonList;
            this.cubeButton.Location = new System.Drawing.Point(56, 40);
            this.cubeButton.Name = "cubeButton";
            this.cubeButton.Size = new System.Drawing.Size(40, 40);
            this.cubeButton.TabIndex = 25;
            this.cubeButton.Click += new System.EventHandler(this.cubeButton_Click);
            // 
            // coneButton
            // 
            this.coneButton.ImageList = this.imageButtonList;
            this.coneButton.Location = new System.Drawing.Point(8, 40);
            this.coneButton.Name = "coneButton";
            this.coneButton.Size = new System.Drawing.Size(40, 40);
            this.coneButton.TabIndex = 24;
            this.coneButton.Click += new System.EventHandler(this.coneButton_Click);
            // 
            // sphereButton
            // 
            this.sphereButton.ImageList = this.imageButtonList;
            this.sphereButton.Location = new System.Drawing.Point(168, 40);
            this.sphereButton.Name = "sphereButton";
            this.sphereButton.Size = new System.Drawing.Size(40, 40);
            this.sphereButton.TabIndex = 22;
            this.sphereButton.Click += new System.EventHandler(this.sphereButton_Click);
            // 
            // cylinderButton
            // 
            this.cylinderButton.ImageList = this.imageButtonList;
            this.cylinderButton.Location = new System.Drawing.Point(120, 40);
            this.cylinderButton.Name = "cylinderButton";
            this.cylinderButton.Size = new System.Drawing.Size(40, 40);
            this.cylinderButton.TabIndex = 23;
            this.cylinderButton.Click += new System.EventHandler(this.cylinderButton_Click);
            // 
            // labelShape
            // 
            this.labelShape.BackColor = System.Drawing.Color.SteelBlue;
            this.labelShape.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelShape.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelShape.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelShape.ForeColor = System.Drawing.Color.White;
            this.labelShape.Location = new System.Drawing.Point(0, 0);
            this.labelShape.Name = "labelShape";
            this.labelShape.Size = new System.Drawing.Size(214, 32);
            this.labelShape.TabIndex = 21;
            this.labelShape.Text = "Shapes";
            this.labelShape.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelAction
            // 
            this.panelAction.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelAction.Controls.Add(this.labelAction);
            this.panelAction.Controls.Add(this.label2);
            this.panelAction.Controls.Add(this.label1);
            this.panelAction.Controls.Add(this.lblWrite);
            this.panelAction.Controls.Add(this.clearButton);
            this.panelAction.Controls.Add(this.loadButton);
            this.panelAction.Controls.Add(this.writeButton);
            this.panelAction.Location = new System.Drawing.Point(8, 480);
            this.panelAction.Name = "panelAction";
            this.panelAction.Size = new System.Drawing.Size(216, 208);
            this.panelAction.TabIndex = 3;
            // 
            // labelAction
            // 
            this.labelAction.BackColor = System.Drawing.Color.SteelBlue;
            this.labelAction.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelAction.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAction.ForeColor = System.Drawing.Color.White;
            this.labelAction.Location = new System.Drawing.Point(0, 0);
            this.labelAction.Name = "labelAction";
            this.labelAction.Size = new System.Drawing.Size(214, 32);
            this.labelAction.TabIndex = 21;
            this.labelAction.Text = "Actions";
            this.labelAction.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(56, 152);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(160, 48);
            this.label2.TabIndex = 20;
            this.label2.Text = "Clear Scene graph";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(56, 96);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 48);
            this.label1.TabIndex = 19;
            this.label1.Text = "Load Scene Graph from a file";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblWrite
            // 
            this.lblWrite.Location = new System.Drawing.Point(56, 40);
            this.lblWrite.Name = "lblWrite";
            this.lblWrite.Size = new System.Drawing.Size(152, 48);
            this.lblWrite.TabIndex = 18;
            this.lblWrite.Text = "Write Scene Graph to a file";
            this.lblWrite.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // clearButton
            // 
            this.clearButton.BackColor = System.Drawing.Color.White;
            this.clearButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clearButton.ImageList = this.imageButtonList;
            this.clearButton.Location = new System.Drawing.Point(8, 152);
            this.clearButton.Name = "clearButton";
            this.clearButton.Size = new System.Drawing.Size(48, 48);
            this.clearButton.TabIndex = 17;
            this.clearButton.Click += new System.EventHandler(this.clearButton_Click);
            // 
            // loadButton
            // 
            this.loadButton.BackColor = System.Drawing.Color.White;
            this.loadButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loadButton.ImageList = this.imageButtonList;
            this.loadButton.Location = new System.Drawing.Point(8, 96);
            this.loadButton.Name = "loadButton";
            this.loadButton.Size = new System.Drawing.Size(48, 48);
            this.loadButton.TabIndex = 16;
            this.loadButton.Click += new System.EventHandler(this.loadButton_Click);
            // 
            // writeButton
            // 
            this.writeButton.BackColor = System.Drawing.Color.White;
            this.writeButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.writeButton.ImageList = this.imageButtonList;
            this.writeButton.Location = new System.Drawing.Point(8, 40);
            this.writeButton.Name = "writeButton";
            this.writeButton.Size = new System.Drawing.Size(48, 48);
            this.writeButton.TabIndex = 15;
            this.writeButton.Click += new System.EventHandler(this.writeButton_Click);
            // 
            // viewerPanel
            // 
            this.viewerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewerPanel.Location = new System.Drawing.Point(0, 0);
            this.viewerPanel.Name = "viewerPanel";
            this.viewerPanel.Size = new System.Drawing.Size(784, 719);
            this.viewerPanel.TabIndex = 1;
            // 
            // Actions
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(1016, 719);
            this.Controls.Add(this.viewerPanel);
            this.Controls.Add(this.controlPanel);
            this.Name = "Actions";
            this.Text = "Actions - Main Form";
            this.controlPanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panelAction.ResumeLayout(false);
            this.ResumeLayout(false);
        }
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			Application.Run(new Actions());
		}

        private void AddPictureToImageList()
        {
            // Each resource name is the namespace plus a suffix, e.g. "Actions" + ".img.cube.bmp"
            // gives "Actions.img.cube.bmp".
            String s =  this.GetType().Namespace;
            foreach (string i in listImage)
            {
                Bitmap b = new Bitmap(this.GetType().Assembly.GetManifestResourceStream(s + i));
                imageButtonList.Images.Add(b);
            }
            cubeButton.ImageIndex = 0;
            coneButton.ImageIndex = 1;
            sphereButton.ImageIndex = 2;
            cylinderButton.ImageIndex = 3;
            clearButton.ImageIndex = 4;
            writeButton.ImageIndex = 5;
            loadButton.ImageIndex = 7;
        }
        
        /// <summary>
        /// Creates the viewer inside `_parent` and a new root graph, then fits the camera. Start
        /// calls this again and replaces `_viewer` and `_root`.
        /// </summary>
        public void LaunchDemo()
		{
			_viewer = new SoWinExaminerViewer(_parent,"Name",true,SoWinFullViewer.BuildFlags.BUILD_ALL,SoWinViewer.Types.BROWSER);

			_root = new SoSeparator();
			_root.AddChild(new SoPerspectiveCamera());
			
			IXLAVIK.Inventor.Nodes.SoGradientBackground background = new SoGradientBackground();
			background.SetName("background");
			_root.AddChild(background);

            // The outline nodes are built once here and reused; each selection only rewrites the
            // corner coordinates and toggles the switch.
            _switch = new SoSwitch();
            _switch.AddChild(_drawStyle);
            _switch.AddChild(_coordinate3);
            _switch.AddChild(_lineSet);
            _drawStyle.lineWidth.Value = LINE_WIDTH;
            // Fills the line-set indices once, before any corners exist; DrawLineSet later fills
            // the corners they refer to.
            GetLineSet();

            // Mouse button events reach mouseButtonCB through this node when the viewer sends
            // events into the scene.
            SoEventCallback myEventHandler = new SoEventCallback();
            myEventHandler.AddEventCallback(typeof(SoMouseButtonEvent),new SoEventCallback.EventCB(mouseButtonCB));
            _root.AddChild(myEventHandler);
            
            _root.AddChild(_switch);
            
            _viewer.SetSceneGraph(_root);
			_viewer.ViewAll();
            nameSeparatorMap.Clear();
        }

        
        /// <summary>
        /// Fills colorMap, which GetBegin and SetColor read; the constructor runs this before any
        /// button can be clicked.
        /// </summary>
        private void InitializeMap()
        {
            colorMap.Add(Shape.CONE, CONE_COLOR);
            colorMap.Add(Shape.CUBE, CUBE_COLOR);
            colorMap.Add(Shape.CYLINDER, CYLINDER_COLOR);
            colorMap.Add(Shape.SPHERE, SPHERE_COLOR);
        }
        
        /// <summary>
        /// Creates the shapes group on first use and appends it to `_root`. It then picks the grid
        /// slot and returns a selection holding only a transform and a material. The caller adds
        /// the shape as child 2 and puts the selection in the group, so the next call sees the
        /// larger count. Example with 5 per row: the first shape sees 0 children, so y becomes 2.5
        /// and x 0, giving (0, 2.5). The fifth goes to (10, 2.5). The sixth sees 5 children and
        /// starts a new row at (0, 5).
        /// </summary>
        private SoSelection GetBegin(Shape shapeID)
        {
            if (separatorShapesAdded == null)
            {
                separatorShapesAdded = new SoSeparator();
                _root.AddChild(separatorShapesAdded);
            }

            if (separatorShapesAdded.GetNumChildren() % MAX_NUM_OF_SHAPE_PER_LINE == 0)
            {
                _currentTranslationy += LINE_WIDTH;
                _currentTranslationx = 0.0f;
            }       
            
            float[] rgb = (float[])colorMap[shapeID];
            SoSelection selection = new SoSelection();
            SoMaterial mat = new SoMaterial();
            mat.diffuseColor.SetValue(rgb[0], rgb[1], rgb[2]);           
            SoTransform transform = new SoTransform();
            transform.translation.SetValue(_currentTranslationx,_currentTranslationy,0.0f);
            selection.AddChild(transform);
            selection.AddChild(mat);
            // Advances the cursor so the next shape in this row sits LINE_WIDTH further along x.
            _currentTranslationx += LINE_WIDTH;
            
            return selection;
        }
        
        /// <summary>
        /// Writes the eight corners of the box: 0–3 lie on the min-y face and 4–7 on the max-y
        /// face. Corner pairs 0/7, 1/6, 2/5 and 3/4 share x and z, so they form the vertical edges.
        /// </summary>
        private void GetCoordinate3(SbBox3f  box)
        {
            SbVec3f maxVector = box.Max;
            SbVec3f minVector = box.Min;
            _coordinate3.point.Set1Value(0, minVector[0], minVector[1], maxVector[2]);
            _coordinate3.point.Set1Value(1, maxVector[0], minVector[1], maxVector[2]);
            _coordinate3.point.Set1Value(2, maxVector[0], minVector[1], minVector[2]);
            _coordinate3.point.Set1Value(3, minVector[0], minVector[1], minVector[2]);
            _coordinate3.point.Set1Value(4, minVector[0], maxVector[1], minVector[2]);
            _coordinate3.point.Set1Value(5, maxVector[0], maxVector[1], minVector[2]);
            _coordinate3.point.Set1Value(6, maxVector[0], maxVector[1], maxVector[2]);
            _coordinate3.point.Set1Value(7, minVector[0], maxVector[1], maxVector[2]);
        }

        /// <summary>
        /// Writes 18 indices with no -1 separator, so they form one connected polyline:
        /// 0-1-2-3-4-5-2-3-0-7-4-5-2-1-6-5-6-7. This path covers all twelve box edges, and some
        /// edges are traced twice. Any exception raised here is shown in a message box.
        /// </summary>
        private void GetLineSet()
        {
            try
            {
                _lineSet.coordIndex[0] = 0;
                _lineSet.coordIndex[1] = 1;
                _lineSet.coordIndex[2] = 2;
                _lineSet.coordIndex[3] = 3;
                _lineSet.coordIndex[4] = 4;
                _lineSet.coordIndex[5] = 5;
                _lineSet.coordIndex[6] = 2;
                _lineSet.coordIndex[7] = 3;
                _lineSet.coordIndex[8] = 0;
                _lineSet.coordIndex[9] = 7;
                _lineSet.coordIndex[10] = 4;
                _lineSet.coordIndex[11] = 5;
                _lineSet.coordIndex[12] = 2;
                _lineSet.coordIndex[13] = 1;
                _lineSet.coordIndex[14] = 6;
                _lineSet.coordIndex[15] = 5;
                _lineSet.coordIndex[16] = 6;
                _lineSet.coordIndex[17] = 7;
            }
            catch (System.Exception exception)
            {
                System.Windows.Forms.MessageBox.Show(exception.Message);
            }
        }
        
        private void RemoveLineSet()
        {
            // This only hides the box and keeps its nodes for the next DrawLineSet.
            _switch.whichChild.Value = SoSwitch.SO_SWITCH_NONE;
        }
        
        /// <summary>
        /// Applies the bounding-box action to the selection alone. Its own transform child is
        /// included, so the box lands at the shape's grid position.
        /// </summary>
        private void DrawLineSet(SoSeparator separator)
        {
            SoGetBoundingBoxAction getBboxAction = new SoGetBoundingBoxAction(_viewer.GetViewportRegion());
            getBboxAction.Apply(separator);
            SbBox3f bbox = getBboxAction.GetBoundingBox();
            RemoveLineSet();
            GetCoordinate3(bbox);
            // SO_SWITCH_ALL applies the draw style, coordinates and line set together.
            // The box is hidden first and its corners are refilled before it is shown again.
            _switch.whichChild.Value = SoSwitch.SO_SWITCH_ALL;
        }
        
        /// <summary>
        /// Restores a shape's own color by checking the type of child 2 and writing it into the
        /// material at child 1. If nothing is highlighted yet, the null check returns. If child 2
        /// is none of the four kinds, rgb stays all zeros.
        /// </summary>
        private void SetColor(SoSeparator separator)
        {
            if (separator == null)
            {
                return;
            }
            SoMaterial mat = (SoMaterial)separator.GetChild(1);

            float[] rgb = new float[3];
            if (separator.GetChild(2) is SoCone)
            {
                rgb = (float[])colorMap[Shape.CONE];
            }
            else if (separator.GetChild(2) is SoCube)
            {
                rgb = (float[])colorMap[Shape.CUBE];
            }
            else if (separator.GetChild(2) is SoCylinder)
            {
                rgb = (float[])colorMap[Shape.CYLINDER];
            }
            else if (separator.GetChild(2) is SoSphere)
            {
                rgb = (float[])colorMap[Shape.SPHERE];
            }

            mat.diffuseColor.SetValue(rgb[0], rgb[1], rgb[2]);
        }

        /// <summary>
        /// Reacts only to button presses, and acts only for button 1. It casts a ray from the click
        /// point through the whole root graph.
        /// </summary>
        private void mouseButtonCB(SoEventCallback sender) 
        {
            SoMouseButtonEvent  mouseButtonEvent = (SoMouseButtonEvent)sender.GetEvent();
            if (!SoMouseButtonEvent.IsButtonPressEvent(mouseButtonEvent,mouseButtonEvent.GetButton()))
            {
                return; 
            }

            if (mouseButtonEvent.GetButton() == SoMouseButtonEvent.Buttons.BUTTON1)
            {
                // do a pick 
                short x = mouseButtonEvent.GetPosition()[0];
                short y = mouseButtonEvent.GetPosition()[1];

                // Construct a SoRayPickAction and apply it.  By default, it creates
                // a pick ray from the camera center through the given 2D point.
                SoRayPickAction rayPickAction = new SoRayPickAction(_viewer.GetViewportRegion());
                // Set the ray pick point (a 2D point on the image of the scene)
                rayPickAction.SetPoint(new SbVec2s(x, y));
                // Start the action from the root
                rayPickAction.Apply(_root);
                // The last node of the pick path is the shape itself, so the node one step up is
                // its SoSelection. A hit inside the outline switch is not an SoSeparator, so it is
                // skipped.
                if (rayPickAction.GetPickedPoint(0) != null)
                {
                    SetColor(currentSelectedSeparator);
                    SoPath path = rayPickAction.GetPickedPoint(0).GetPath();                    
                    if (path.GetNodeFromTail(1) is SoSeparator)
                    {
                        SoSeparator separator = (SoSeparator)path.GetNodeFromTail(1);
                        SoMaterial material = (SoMaterial) separator.GetChild(1);
                        material.diffuseColor.SetValue(0.0f, 1.0f, 0.0f);
                        currentSelectedSeparator = separator;
                        // Looks up the list index by the selection's name. Setting SelectedIndex
                        // to a different index raises shapesListBox_SelectedIndexChanged, which
                        // highlights the same shape by name again.
                        int index = (int)nameSeparatorMap[separator.GetName()];
                        shapesListBox.SelectedIndex = index;
                        
                        DrawLineSet(separator);
                    }
                }
            }
        }

        /// <summary>
        /// Shows the form, then rebuilds the viewer and scene graph with LaunchDemo.
        /// </summary>
        public void Start()
		{
			Show();
			LaunchDemo();
		}
		
		public void Init(Panel parent)
		{		
		}
		
		/// <summary>
		/// Hides the viewer and then closes the form.
		/// </summary>
		public void Stop()
		{			
			HideViewer();
			Close();
		}

		#region Methods specific to viewer
		/// <summary>
		/// Only a later LaunchDemo uses the new panel; the current viewer stays where it is.
		/// </summary>
		public void SetParent(Panel P)
		{
			_parent = P;
		}

		public void HideViewer()
		{	
			_viewer.Hide();
		}
        #endregion

        /// <summary>
        /// Each add button does the same steps. It increments its counter, takes a grid slot from
        /// GetBegin, names the selection and adds the shape as child 2. The map index is read from
        /// Items.Count before Items.Add, so it equals the new item's index: with 3 items the shape
        /// maps to 3 and lands at index 3. ViewAll then refits the camera.
        /// </summary>
        private void coneButton_Click(object sender, EventArgs e)
        {
           
            _numberofCone++;
            SoSelection selection = GetBegin(Shape.CONE);
            selection.SetName("Cone" + _numberofCone.ToString());
            selection.AddChild(new IXLAVIK.Inventor.Nodes.SoCone());
            nameSeparatorMap.Add("Cone" + _numberofCone.ToString(), shapesListBox.Items.Count);
            separatorShapesAdded.AddChild(selection);
            shapesListBox.Items.Add("Cone" + _numberofCone.ToString());
            _viewer.ViewAll();
            
        }
        /// <summary>
        /// Same steps as the cone button, using the cube counter and color.
        /// </summary>
        private void cubeButton_Click(object sender, EventArgs e)
        {
            _numberofCube++;
            SoSelection selection = GetBegin(Shape.CUBE);
            selection.AddChild(new SoCube());
            selection.SetName("Cube" + _numberofCube.ToString());
            nameSeparatorMap.Add("Cube" + _numberofCube.ToString(), shapesListBox.Items.Count);
            separatorShapesAdded.AddChild(selection);
            shapesListBox.Items.Add("Cube" + _numberofCube.ToString());
            _viewer.ViewAll();
        }

        /// <summary>
        /// Same steps as the cone button, using the cylinder counter and color.
        /// </summary>
        private void cylinderButton_Click(object sender, EventArgs e)
        {
            _numberofCylinder++;
            SoSelection selection = GetBegin(Shape.CYLINDER);
            selection.AddChild(new SoCylinder());
            selection.SetName("Cylinder" + _numberofCylinder.ToString());
            nameSeparatorMap.Add("Cylinder" + _numberofCylinder.ToString(), shapesListBox.Items.Count);
            separatorShapesAdded.AddChild(selection);
            shapesListBox.Items.Add("Cylinder" + _numberofCylinder.ToString());
            _viewer.ViewAll();
        }

        /// <summary>
        /// Same steps as the cone button, using the sphere counter and color.
        /// </summary>
        private void sphereButton_Click(object sender, EventArgs e)
        {
            _numberofSphere++;
            SoSelection selection = GetBegin(Shape.SPHERE);
            selection.AddChild(new SoSphere());
            selection.SetName("Sphere" + _numberofSphere.ToString());
            nameSeparatorMap.Add("Sphere" + _numberofSphere.ToString(), shapesListBox.Items.Count);
            separatorShapesAdded.AddChild(selection);
            shapesListBox.Items.Add("Sphere" + _numberofSphere.ToString());   
            _viewer.ViewAll();
        }

        /// <summary>
        /// Restores the highlighted shape's color and hides the outline first, so the green color
        /// is not saved. Only the shapes group is written, to ActionGraph.iv by relative path. The
        /// write action runs only when that group exists.
        /// </summary>
        private void writeButton_Click(object sender, EventArgs e)
        {
            SetColor(currentSelectedSeparator);
            RemoveLineSet();
            SoOutput output = new SoOutput();
            output.OpenFile("ActionGraph.iv");
            SoWriteAction wa = new SoWriteAction(output);
            if (separatorShapesAdded != null)
            {
                wa.Apply(separatorShapesAdded);
            }
            output.CloseFile();
        }

        /// <summary>
        /// Detaches the current shapes group and clears the list and map before reading
        /// ActionGraph.iv. The children of the returned separator are then treated as the saved
        /// selections.
        /// </summary>
        private void loadButton_Click(object sender, EventArgs e)
        {
            if (_root.GetNumChildren() > 2 && separatorShapesAdded != null)
            {
                _root.RemoveChild(separatorShapesAdded);
            }
            separatorShapesAdded = null;
            shapesListBox.Items.Clear();
            nameSeparatorMap.Clear();
            separatorShapesAdded = SoDB.ReadAll("ActionGraph.iv");
            if (separatorShapesAdded != null)
            {
                _root.AddChild(separatorShapesAdded);
                int num = separatorShapesAdded.GetNumChildren();
                // Rebuilds the cursor from the child count. With 7 shapes, the remainder 2 gives x
                // = 5 and the quotient 1, plus 1, gives y = 5. The next GetBegin keeps that row
                // because 7 % 5 != 0, so it places the shape at (5, 5). With 5 shapes, x = 0 and y
                // = 2.5, so the next shape opens a new row at y = 5.
                int reste = num % MAX_NUM_OF_SHAPE_PER_LINE;
                _currentTranslationx = (LINE_WIDTH * reste);
                int quotien = num / MAX_NUM_OF_SHAPE_PER_LINE;
                if (reste != 0)
                {
                    quotien++;
                }
                _currentTranslationy = LINE_WIDTH * quotien;
                _viewer.ViewAll();
                // List entries and map indices follow child order, so index i matches list
                // position i. Counters are incremented from their current values by the type of
                // each child 2.
                for (int i = 0; i < num; i++)
                {
                    shapesListBox.Items.Add(((SoSeparator)separatorShapesAdded.GetChild(i)).GetName());
                    nameSeparatorMap.Add(((SoSeparator)separatorShapesAdded.GetChild(i)).GetName(), i);
                    if (((SoSeparator)separatorShapesAdded.GetChild(i)).GetChild(2) is SoCone)
                    {
                        _numberofCone++;
                    }
                    else if (((SoSeparator)separatorShapesAdded.GetChild(i)).GetChild(2) is SoCube)
                    {
                        _numberofCube++;
                    }
                    else if (((SoSeparator)separatorShapesAdded.GetChild(i)).GetChild(2) is SoSphere)
                    {
                        _numberofSphere++;
                    }
                    else if (((SoSeparator)separatorShapesAdded.GetChild(i)).GetChild(2) is SoCylinder)
                    {
                        _numberofCylinder++;
                    }
                                     
                    
                }                        
            }
        }

        /// <summary>
        /// Does nothing when there are no shapes. Otherwise it removes the group, hides the outline
        /// and resets the list, map, counters and cursor, so the next shape starts a new first row.
        /// </summary>
        private void clearButton_Click(object sender, EventArgs e)
        {
            if (separatorShapesAdded == null)
            {
                return;
            }
            _root.RemoveChild(separatorShapesAdded);
            RemoveLineSet();
            shapesListBox.Items.Clear();
            separatorShapesAdded = null;
            nameSeparatorMap.Clear();
            _numberofSphere = 0;
            _numberofCylinder = 0;
            _numberofCone = 0;
            _numberofCube = 0;
            _currentTranslationx = 0.0f;
            _currentTranslationy = 0.0f;
            
        }

        /// <summary>
        /// Restores the previous highlight and hides the outline, then searches the root for a node
        /// named like the selected list text. The last node of the found path is that named
        /// selection. If no node has the name, it returns with nothing highlighted.
        /// </summary>
        private void shapesListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetColor(currentSelectedSeparator);
            RemoveLineSet();
            SoSearchAction  searchaction = new SoSearchAction();
            searchaction.SetFind((int)SoSearchAction.LookFors.NAME);
            searchaction.SetName(shapesListBox.Text);
            searchaction.Apply(_root);
            SoPath foundPath = searchaction.GetPath();
            if (foundPath == null)
            {
                return;
            }
            SoSeparator separator = (SoSeparator)foundPath.GetNodeFromTail(0);
            ((SoMaterial)(separator.GetChild(1))).diffuseColor.SetValue(0.0f, 1.0f, 0.0f);
            DrawLineSet(separator);
            currentSelectedSeparator = separator;
       }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
        }
        
    }
}
