using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
using System.IO;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Draggers;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Helpers;
using IXLAVIK.Inventor.Manips;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.MeshViz;
using IXLAVIK.MeshViz.Data;
using IXLAVIK.MeshViz.Graph;
namespace Furnace
{
	/// <summary>
	/// Summary description for Furnace.
	/// </summary>
	public class Furnace : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel controlPanel;
		private System.Windows.Forms.ComboBox comboBoxColorType;
		private System.Windows.Forms.Label labelColorType;
		private System.Windows.Forms.CheckBox checkBoxShwomeshFilled;
		private System.Windows.Forms.CheckBox checkBoxShowCaptors;
		private System.Windows.Forms.Panel viewerPanel;
		private System.Windows.Forms.Label labelShwomeshFilled;
		private System.Windows.Forms.Label labelShowCaptors;
		private System.Windows.Forms.Label labelMainTitle;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		string _currentPathData = "";
		PoMeshFilled meshFilled = null;
		SoSwitch meshFilledSwitch = null;
		SoSwitch meshContouringSwitch = null;
		SoSwitch captorsSwitch = null;
		SoSeparator _root = null;
		SoWinExaminerViewer _viewer = null;
		Panel _parent = null;
		/// <summary>
		/// This order fixes the combo positions; see the casts in Initialize and
		/// comboBoxColorType_SelectedIndexChanged.
		/// </summary>
		PoMesh.ColoringTypes[] comboColorItems ={PoMesh.ColoringTypes.COLOR_INHERITED,
												  PoMesh.ColoringTypes.COLOR_AVERAGE,
												  PoMesh.ColoringTypes.COLOR_MAPPING,
												  PoMesh.ColoringTypes.COLOR_CONTOURING,
												  PoMesh.ColoringTypes.COLOR_TEXTURE_CONTOURING};

		public Furnace()
		{
			_currentPathData = GetCurrentPath();
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// viewerPanel exists only after InitializeComponent, so _parent is assigned here.
			// LaunchDemo later creates the viewer inside it.
			_parent = viewerPanel;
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
            this.controlPanel = new System.Windows.Forms.Panel();
            this.labelMainTitle = new System.Windows.Forms.Label();
            this.checkBoxShwomeshFilled = new System.Windows.Forms.CheckBox();
            this.labelColorType = new System.Windows.Forms.Label();
            this.comboBoxColorType = new System.Windows.Forms.ComboBox();
            this.checkBoxShowCaptors = new System.Windows.Forms.CheckBox();
            this.labelShwomeshFilled = new System.Windows.Forms.Label();
            this.labelShowCaptors = new System.Windows.Forms.Label();
            this.viewerPanel = new System.Windows.Forms.Panel();
            this.controlPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // controlPanel
            // 
            this.controlPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.controlPanel.Controls.Add(this.labelMainTitle);
            this.controlPanel.Controls.Add(this.checkBoxShwomeshFilled);
            this.controlPanel.Controls.Add(this.labelColorType);
            this.controlPanel.Controls.Add(this.comboBoxColorType);
            this.controlPanel.Controls.Add(this.checkBoxShowCaptors);
            this.controlPanel.Controls.Add(this.labelShwomeshFilled);
            this.controlPanel.Controls.Add(this.labelShowCaptors);
            this.controlPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.controlPanel.Location = new System.Drawing.Point(655, 0);
            this.controlPanel.Name = "controlPanel";
            this.controlPanel.Size = new System.Drawing.Size(224, 523);
            this.controlPanel.TabIndex = 0;
            // 
            // labelMainTitle
            // 
            this.labelMainTitle.BackColor = System.Drawing.Color.SteelBlue;
            this.labelMainTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelMainTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelMainTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMainTitle.ForeColor = System.Drawing.Color.White;
            this.labelMainTitle.Location = new System.Drawing.Point(0, 0);
            this.labelMainTitle.Name = "labelMainTitle";
            this.labelMainTitle.Size = new System.Drawing.Size(222, 24);
            this.labelMainTitle.TabIndex = 7;
            this.labelMainTitle.Text = "Furnace";
            this.labelMainTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBoxShwomeshFilled
            // 
            this.checkBoxShwomeshFilled.Location = new System.Drawing.Point(80, 120);
            this.checkBoxShwomeshFilled.Name = "checkBoxShwomeshFilled";
            this.checkBoxShwomeshFilled.Size = new System.Drawing.Size(96, 16);
            this.checkBoxShwomeshFilled.TabIndex = 2;
            this.checkBoxShwomeshFilled.Click += new System.EventHandler(this.checkBoxShwomeshFilled_Click);
            // 
            // labelColorType
            // 
            this.labelColorType.Location = new System.Drawing.Point(8, 80);
            this.labelColorType.Name = "labelColorType";
            this.labelColorType.Size = new System.Drawing.Size(64, 24);
            this.labelColorType.TabIndex = 1;
            this.labelColorType.Text = "Color Type";
            this.labelColorType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxColorType
            // 
            this.comboBoxColorType.Location = new System.Drawing.Point(80, 80);
            this.comboBoxColorType.Name = "comboBoxColorType";
            this.comboBoxColorType.Size = new System.Drawing.Size(136, 21);
            this.comboBoxColorType.TabIndex = 0;
            this.comboBoxColorType.SelectedIndexChanged += new System.EventHandler(this.comboBoxColorType_SelectedIndexChanged);
            // 
            // checkBoxShowCaptors
            // 
            this.checkBoxShowCaptors.Location = new System.Drawing.Point(80, 152);
            this.checkBoxShowCaptors.Name = "checkBoxShowCaptors";
            this.checkBoxShowCaptors.Size = new System.Drawing.Size(96, 16);
            this.checkBoxShowCaptors.TabIndex = 2;
            this.checkBoxShowCaptors.Click += new System.EventHandler(this.checkBoxShowCaptors_Click);
            // 
            // labelShwomeshFilled
            // 
            this.labelShwomeshFilled.Location = new System.Drawing.Point(8, 120);
            this.labelShwomeshFilled.Name = "labelShwomeshFilled";
            this.labelShwomeshFilled.Size = new System.Drawing.Size(64, 24);
            this.labelShwomeshFilled.TabIndex = 1;
            this.labelShwomeshFilled.Text = "Mesh Filled";
            this.labelShwomeshFilled.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelShowCaptors
            // 
            this.labelShowCaptors.Location = new System.Drawing.Point(8, 152);
            this.labelShowCaptors.Name = "labelShowCaptors";
            this.labelShowCaptors.Size = new System.Drawing.Size(64, 24);
            this.labelShowCaptors.TabIndex = 1;
            this.labelShowCaptors.Text = "Captors";
            this.labelShowCaptors.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // viewerPanel
            // 
            this.viewerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewerPanel.Location = new System.Drawing.Point(0, 0);
            this.viewerPanel.Name = "viewerPanel";
            this.viewerPanel.Size = new System.Drawing.Size(655, 523);
            this.viewerPanel.TabIndex = 1;
            // 
            // Furnace
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(879, 523);
            this.Controls.Add(this.viewerPanel);
            this.Controls.Add(this.controlPanel);
            this.Name = "Furnace";
            this.Text = "Furnace - Main Form";
            this.controlPanel.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Furnace myForm = new Furnace();
			// The scene and viewer are built before the message loop starts, using controls the
			// constructor already created.
			myForm.Start();
			Application.Run(myForm);
		}		

		public void LaunchDemo()
		{
			// Init viewer compoenent
			_viewer = new SoWinExaminerViewer(_parent, "Name", true);

			// The scene graph root
			_root = new SoSeparator();
		
			// Write nodes in unfolded format
			PoBase.SetNodeWriteFormat(PoBase.NodeWriteFormats.UNFOLD_NODE_WRITE_FORMAT);

			int nx,ny;
			float[] x_array, y_array, val0_array, val1_array;
			float vmin0,vmax0,vmin1,vmax1;
			ReadMeshGeometry(_currentPathData + "/FURNACE.TOPO", out nx, out x_array, out ny, out y_array);
			// Value i pairs with stored point i. Each value file must therefore hold at least
			// nx*ny numbers in the stored order, with x slowest, not in the line order of the
			// geometry file.
			ReadMeshValues(_currentPathData + "/FURNACE0.DAT", nx*ny, out val0_array, out vmin0, out vmax0);
			ReadMeshValues(_currentPathData + "/FURNACE1.DAT", nx*ny, out val1_array, out vmin1, out vmax1);
			
			// Create the scene3D separator and its contents
			SoSeparator root = new SoSeparator();
			SoSeparator scene3D = new SoSeparator(); scene3D.SetName("Scene3D");
			SoSeparator cameraGroup = new SoSeparator();

			SoPerspectiveCamera camPerspective = new SoPerspectiveCamera();
			camPerspective.orientation.SetValue(1.0f, -0.3f, -0.5f, 1.5707964f);
			SoOrthographicCamera camOrtho = new SoOrthographicCamera();
			// With LEAVE_ALONE the orthographic camera is not fitted to the window aspect, so the
			// legend and title keep the fixed -1..1 positions used below.
			camOrtho.viewportMapping.Value = SoCamera.ViewportMappings.LEAVE_ALONE;

			//  Define the color map
			SbColor[] data_color_array ={new SbColor(0.0f,0.0f,1.0f),
											 new SbColor(0.0f,1.0f,0.0f),
											 new SbColor(1.0f,1.0f,0.0f), 
											 new SbColor(1.0f,0.5f,0.0f),
											 new SbColor(1.0f,0.0f,0.0f)};
			float[] data_values ={ 40.0f, 87.5f, 130.0f, 150.5f, 270.0f };

			// Create datamapping scale
			PbNonLinearDataMapping2 dataMapping = new PbNonLinearDataMapping2();
			// There are five colours for five thresholds, so the two arrays must stay the same
			// length.
			dataMapping.SetValues(PbNonLinearDataMapping2.Types.NON_LINEAR_PER_LEVEL,
								  data_values,
				                  data_color_array);

			// Create an Isovalue List (the contouring levels)
			PbIsovaluesList isoValues = new PbIsovaluesList(vmin1,vmax1,20);

			// Create a 2D legend
			SoAnnotation annot = myLegend("Arial", ref dataMapping, ref isoValues);
			SoFont legendTitleFont = new SoFont();
			legendTitleFont.size.Value = 12.0f;
		
			// Create a scene title
			SoTranslation titleTranslation = new SoTranslation();
			// This places the title at the bottom-right corner, with z = 1-2 = -1.
			titleTranslation.translation.SetValue(0.95f,-0.95f,1.0f - 2.0f);
			SoText2 title = new SoText2();
			title.justification.Value = SoText2.Justifications.RIGHT;
			SoPickStyle titlePickStyle = new SoPickStyle();
			titlePickStyle.style.Value = SoPickStyle.Styles.UNPICKABLE;
			SoSeparator myTit = new SoSeparator();
			myTit.AddChild(titlePickStyle);			
			myTit.AddChild(titleTranslation);
			myTit.AddChild(title);

			// Create a domain.
			PbDomain domain = new PbDomain(vmin0, // xmin
				vmin0,						// ymin
				vmin0, 					// zmin
				vmax0,				// xmax
				vmax0,				// ymax
				vmax0,				// zmax
				PbDomain.BoundingBoxTypes.MIN_BOUNDING_CUBE);

			// Create a group of linear axes X, Y for horizontal axes and Z for vertical axis	
			PoGroup6Axis3 axis = new PoGroup6Axis3();
			// The horizontal extents come from the value range of FURNACE0.DAT, not from x_array,
			// matching the domain above.
			axis.start.SetValue(vmin0,vmin0,y_array[0]);
			// Index nx*ny-1 = (nx-1)*ny + (ny-1) is the last stored point. The vertical axis
			// therefore spans the first to the last stored y.
			axis.end.SetValue(vmax0,vmax0,y_array[nx*ny-1]);
			axis.xTitle.Value = "Radius (mm)";
			axis.yTitle.Value = "Radius (mm)";
			axis.zTitle.Value = "Height (mm)";

			// Assign the domain to axes 
			axis.SetDomain(domain);
		
			// Set Axis Font
			SetAxisFont(ref axis, "Arial");

			// Create transformations : ZXY
			SoRotationXYZ rotation2 = new SoRotationXYZ();
			rotation2.axis.Value = SoRotationXYZ.AxisType.X;
			rotation2.angle.Value = 1.5707964f;

			// Create a grid
			PbCartesianGrid2D grid = new PbCartesianGrid2D(true);
			grid.SetGeometry(nx, ny, x_array, y_array, val0_array);
			grid.AddValuesSet(0, val1_array);  

			// Create a colored surface without value on faces of cells (only the value on vertex are used for coloring the facets)
			meshFilled = new PoMeshFilled();
			meshFilled.SetMesh(grid);

			// Define the color for each value
			meshFilled.SetDataMapping(dataMapping);

			// Set the isovalues (the contouring levels)
			meshFilled.SetIsovaluesList(isoValues);

			// Define the index number of the value to color (here, the first set)
			meshFilled.valuesIndex.Value = 0;

			// Define the coloring mode
			meshFilled.coloringType.Value = PoMesh.ColoringTypes.COLOR_CONTOURING;

			// Create a third mesh for isolines
			PoMeshContouring meshContouring = new PoMeshContouring();
			meshContouring.SetMesh(grid);
			meshContouring.SetDataMapping(dataMapping);
			meshContouring.SetIsovaluesList(isoValues);
			meshContouring.valuesIndex.Value = 0;
			meshContouring.SetDomain(domain);

			// The pattern 0xF0F0 draws minor contour lines as dashes of 4 pixels on and 4 off.
			meshContouring.Set( "minorContourLineApp.drawStyle", "linePattern 0xF0F0"  );
			meshContouring.annotIsVisible.Value = true;
			meshContouring.annotFontSize.Value = 0.08f;

			meshContouring.annotIsContourClip.Value = true;
			meshContouring.annotCrossStatus.Value = PoMeshContouring.AnnotCrossStatusType.CROSS_CONTOUR;
			
			meshContouring.coloringType.Value = PoMesh.ColoringTypes.COLOR_MAPPING;

			SoTransform transform  = new SoTransform();

			// Create a switch that allow to choose whether the filled mesh will be visible or not
			meshFilledSwitch = new SoSwitch();
			meshFilledSwitch.AddChild(meshFilled);
			// The filled mesh starts visible while contour lines and captors start hidden,
			// matching the unchecked boxes.
			meshFilledSwitch.whichChild.Value = SoSwitch.SO_SWITCH_ALL;

			// Create a switch that allow to choose whether contourin lines will be visible or not
			meshContouringSwitch = new SoSwitch();
			meshContouringSwitch.AddChild(meshContouring);
			meshContouringSwitch.whichChild.Value = SoSwitch.SO_SWITCH_NONE;
			// Create a switch that allow to choose whether captors "spheres" will be visible or not
			captorsSwitch = new SoSwitch();
			captorsSwitch.whichChild.Value = SoSwitch.SO_SWITCH_NONE;

			//Create Scene Graph
			SoSeparator local = new SoSeparator();
			SoSeparator orthoFixedCamera = new SoSeparator();
			local.AddChild(camOrtho);
			local.AddChild(annot);
			local.AddChild(myTit);
			// The 3D scene gets its own separator so the perspective camera does not reach the
			// overlay branch. The overlay is added after it so it draws on top.
			orthoFixedCamera.AddChild(camPerspective);
			orthoFixedCamera.AddChild(cameraGroup);
			orthoFixedCamera.AddChild(scene3D);
			root.AddChild(orthoFixedCamera);
			root.AddChild(local);
			// Order matters here. The axes come before rotation2 and transform, so only the meshes
			// and captors are tilted and turned by the dragger.
			scene3D.AddChild(axis);
			scene3D.AddChild(rotation2);
			scene3D.AddChild(transform);
			scene3D.AddChild(meshFilledSwitch);
			scene3D.AddChild(meshContouringSwitch);
			scene3D.AddChild(captorsSwitch);

			BuildCaptors(ref captorsSwitch, nx, ny, x_array, y_array, val0_array);
			
			SoRotateCylindricalDragger rotateCylindricalDragger = new SoRotateCylindricalDragger();
			transform.rotation.ConnectFrom(rotateCylindricalDragger.rotation);
			
			// rotation2 is shared with scene3D so the dragger's cylinder axis is tilted the same
			// way as the mesh.
			cameraGroup.AddChild(rotation2);
			cameraGroup.AddChild(rotateCylindricalDragger);
			// The dragger is driven by picks on scene3D itself, and the null parts leave it with
			// no visible geometry of its own. Its rotation reaches the meshes through the
			// connection to transform.
			rotateCylindricalDragger.SetPartAsPath("rotator", new SoPath(scene3D));
			rotateCylindricalDragger.SetPartAsPath("rotatorActive", null);
			rotateCylindricalDragger.SetPartAsPath("feedback", null);
			rotateCylindricalDragger.SetPartAsPath("feedbackActive", null);
			// Attach the scene graph to the viewer and display it
			_viewer.SetSceneGraph(root);
			_viewer.ViewAll();
			_viewer.Show();

			Initialize();
		}

		public void Start()
		{
			LaunchDemo();
			Show();
		}

		public bool Init(System.Windows.Forms.Panel parent)
		{
			return false;
		}

		public void Stop()
		{
			// LaunchDemo must have run first, since _viewer is null until then.
			HideViewer();
			Close();
		}

		public void SetParent(System.Windows.Forms.Panel P)
		{
			// This takes effect only if called before LaunchDemo, which creates the viewer in
			// _parent.
			_parent = P;
		}

		public void HideViewer()
		{
			_viewer.Hide();
		}

		// Read into given files the mesh geometry and the values
		void ReadMeshGeometry(string filename, out int nx, out float[] x, out int ny, out float[] y)
		{
			int  k,j;
			StreamReader streamReader0 = new StreamReader(filename);

			// The first line must hold nx and ny separated by a single space. Each of the next
			// nx*ny lines holds one "x y" pair.
			string[] str = streamReader0.ReadLine().Split(new Char[] {' '});
			int nnx = int.Parse(str[0]);
			int nny = int.Parse(str[1]);
			nx = nnx; ny = nny;

			float[] temp_x = new float[nnx*nny], temp_y = new float[nnx*nny];
			for( j=0; j<nny; j++)
				for( k=0; k<nnx; k++)
				{
					string sep = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
					string nextLine =  streamReader0.ReadLine();
					// Both ',' and '.' become the current culture's decimal separator, so a file
					// written with either one parses on any locale. Fields must be separated by
					// exactly one space, because a doubled space yields an empty token that
					// float.Parse rejects.
					str = (nextLine.Replace(",", sep).Replace(".", sep)).Split(new Char[] {' '}); //file may stays in english format, so system decimal sep not used
					// The file lists points row by row with k varying fastest, but each point is
					// stored at k*nny+j, so x varies slowest in memory. With nnx=3 and nny=2, the
					// point read for j=1, k=2 lands at index 2*2+1 = 5. BuildCaptors and the axis
					// end depend on this layout.
					int i = k*nny+j;
					temp_x[i] = float.Parse(str[0], System.Globalization.NumberStyles.Any); 
					temp_y[i] = float.Parse(str[1], System.Globalization.NumberStyles.Any); 
				}
			x = temp_x;
			y = temp_y;
			streamReader0.Close();
		}

		void ReadMeshValues(string filename, int num_val, out float[] val, out float vmin, out float vmax)
		{
			// The bounds start at about ±1.07e13 so the first value replaces both. If num_val is 0
			// they come back unchanged, with vmin greater than vmax.
			vmin = +1.0f*(float) Math.Exp(30.0);
			vmax = -1.0f*(float) Math.Exp(30.0);
			StreamReader streamReader2 = new StreamReader(filename);
			float[] temp_val = new float[num_val];
			string sep = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			// The whole file is split on spaces only, so line breaks do not separate values. Only
			// the first num_val tokens are read, and fewer tokens throw IndexOutOfRangeException.
			string[] str = streamReader2.ReadToEnd().Replace(",", sep).Replace(".", sep).Split(new Char[] {' '}); //file may stays in english format, so system decimal sep not used
			for(int i=0; i<num_val; i++)
			{
				float value = float.Parse(str[i], System.Globalization.NumberStyles.Any); 
				temp_val[i] = value;
				if(vmin > value) vmin = value;
				if(vmax < value) vmax = value;
			}
			val = temp_val;
			streamReader2.Close();
		}

		// Construct a graphical representation (spheres) for captors
		void BuildCaptors(ref SoSwitch sceneGraph, int numX, int numY, float[] meshX, float[] meshY, float[] meshZ)
		{
			// Create a material
			SoMaterial material = new SoMaterial();
			material.diffuseColor.SetValue(1.0f, 1.0f, 1.0f);
			// The material is added before the spheres so it colours every one of them white.
			sceneGraph.AddChild(material);
			
			// Draw spheres 
			for(int j=0; j<numY; j+=5)
				for(int i=0; i<numX; i+=4)
				{
					// This uses the same layout as ReadMeshGeometry, with i as the x index and j
					// as the y index. With numX=9 and numY=11, i takes 0, 4, 8 and j takes 0, 5,
					// 10, giving 9 spheres. Each sphere's height is the FURNACE0 value at that
					// point.
					int ind = i*numY+j;
					
					SoSeparator captor = new SoSeparator();

					SoSphere sphere = new SoSphere();
					sphere.radius.Value = 100.0f;

					SoTransform transform = new SoTransform();
					transform.translation.SetValue(meshX[ind], meshY[ind], meshZ[ind]);

					captor.AddChild(transform);
					captor.AddChild(sphere);

					sceneGraph.AddChild(captor);
				}
		}

		// Set the font for the axis of the PoGroup6Axis3
		void SetAxisFont(ref PoGroup6Axis3 axis, string fontName)
		{
			//  Create misctextAttr, with only fontName
			PbMiscTextAttr textAttr = new PbMiscTextAttr();
			textAttr.SetFontName( fontName );

			// Rebuild axis to indicate that some props have changed.
			axis.Rebuild();

			// update each axis by adding textAttr
			PoLinearAxis objX = (PoLinearAxis) axis.GetPart("xUpAxis", true);
			objX.SetMiscTextAttr( textAttr );

			// RED axis color
			objX.Set("bodyApp.material", "diffuseColor 1 0 0");
			objX.gradFontSize.Value = 0.1f;
			objX.titleFontSize.Value = 0.11f;
			objX.multFactorDistAxis.Value = 0.25f;

			PoLinearAxis objX2 = (PoLinearAxis) axis.GetPart("xDownAxis", true);
			objX2.SetMiscTextAttr( textAttr );
			// RED axis color
			objX2.Set("bodyApp.material", "diffuseColor 1 0 0");
			objX2.gradFontSize.Value = 0.1f;
			objX2.titleFontSize.Value = 0.11f;
			objX2.multFactorDistAxis.Value = 0.25f;
			
			PoLinearAxis objY = (PoLinearAxis) axis.GetPart("yLeftAxis", true);
			objY.SetMiscTextAttr( textAttr );
			// RED axis color
			objY.Set("bodyApp.material", "diffuseColor 1 0 0");
			objY.gradFontSize.Value = 0.1f;
			objY.titleFontSize.Value = 0.11f;
			objY.multFactorDistAxis.Value = 0.25f;

			PoLinearAxis objY2 = (PoLinearAxis) axis.GetPart("yRightAxis", true);
			objY2.SetMiscTextAttr( textAttr );
			// RED axis color
			objY2.Set("bodyApp.material", "diffuseColor 1 0 0");
			objY2.gradFontSize.Value = 0.1f;
			objY2.titleFontSize.Value = 0.11f;
			objY2.multFactorDistAxis.Value = 0.25f;

			PoLinearAxis objZ = (PoLinearAxis) axis.GetPart("zUpAxis", true);
			// Only the two vertical axes set tickFirstGrad, and they leave multFactorDistAxis at
			// its default.
			objZ.tickFirstGrad.Value = 1;
			objZ.SetMiscTextAttr( textAttr );
			// RED axis color
			objZ.Set("bodyApp.material", "diffuseColor 1 0 0");
			objZ.gradFontSize.Value = 0.1f;
			objZ.titleFontSize.Value = 0.11f;
	
			PoLinearAxis objZ2 = (PoLinearAxis) axis.GetPart("zDownAxis", true);
			objZ2.SetMiscTextAttr( textAttr );
			objZ2.tickFirstGrad.Value = 1;
			// RED axis color
			objZ2.Set("bodyApp.material", "diffuseColor 1 0 0");
			objZ2.gradFontSize.Value = 0.1f;
			objZ2.titleFontSize.Value = 0.11f;
		}

		// Set the legend with the color scalebar according to the datamapping
		// Position of the legend on the viewport : (-0.95, -0.95) to (-0.65, 0.95)
		SoAnnotation myLegend(string fontName, ref PbNonLinearDataMapping2 dataMapping, ref PbIsovaluesList isoValues)
		{
			//  Create misctextAttr, with only fontName
			PbMiscTextAttr textAttr = new PbMiscTextAttr();
			textAttr.SetFontName( fontName );

			// Create Color Scale: PoNonLinearValueLegend3 
			// Set the two extremities of the colorscale (in the viewport coordinates)
			PoNonLinearValueLegend3 legendNonLin = new PoNonLinearValueLegend3(new SbVec2f(-0.95f,-0.95f), 
				new SbVec2f(-0.65f,0.95f));

			// Set the dataMapping object to define the scale mapping of the legend.
			legendNonLin.SetDataMapping(dataMapping);

			// Set the isovalues object to define isovalues of the legend.
			legendNonLin.SetIsovaluesList(isoValues);

			// Set the titleString to specify the text of the title string
			legendNonLin.titleString.Value = "Temperature";

			// Set the titleFontSize to specify the size of the title string
			legendNonLin.titleFontSize.Value = 0.075f;

			// Set the marginTop to specify the margin (in viewport coordinate system) between the top of the colorbar and the display area of the legend.
			legendNonLin.marginTop.Value = 0.02f;

			// Set the marginBottom to specify the margin (in viewport coordinate system) between the bottom of the colorbar and the display area of the legend.
			legendNonLin.marginBottom.Value = 0.02f;

			// Set the marginRight to specify the margin (in viewport coordinate system) between the right of the colorbar and the display area of the legend.
			legendNonLin.marginRight.Value = 0.1f;

			// Set the marginLeft to specify the margin (in viewport coordinate system) between the left of the colorbar and the display area of the legend.
			legendNonLin.marginLeft.Value = 0.1f;

			// Set the titleVisibility to make the title visible.
			legendNonLin.titleVisibility.Value = PoLegend.Visibilities.VISIBILITY_ON;

			// Update miscTextAttr
			legendNonLin.SetMiscTextAttr(textAttr);

			// update legendnonlin 
			legendNonLin.Set("backgroundApp.material", "diffuseColor 0.3 0.3 0.3");
			legendNonLin.Set("backgroundBorderApp.material", "diffuseColor 1 0 0");
	
			// when annotation part of the viewer is activated we encapsulate the legend in order to protect the viewer 
			// (otherwise all objects of the viewer may be used)
			SoAnnotation eyewall = new SoAnnotation();
			SoPickStyle no_pick = new SoPickStyle();
			no_pick.style.Value = SoPickStyle.Styles.UNPICKABLE;
			eyewall.AddChild(no_pick);
			eyewall.AddChild(legendNonLin);

			return eyewall;
		}

		// Return a title
		SoSeparator myTitle(string title, float angle, float size)
		{
			SoSeparator retsep = new SoSeparator();
		
			SoMaterial textMaterial = new SoMaterial();
			SoText3 text3D = new SoText3();

			SoFont fontParam = new SoFont();
			SoTransform transfo = new SoTransform();

			SoDirectionalLight lum1 = new SoDirectionalLight();

			SoPickStyle no_pick = new SoPickStyle();
			no_pick.style.Value = SoPickStyle.Styles.UNPICKABLE;

			retsep.AddChild(no_pick);

			lum1.direction.SetValue( 1.0f, 1.0f, -0.8f );
		
			retsep.AddChild(fontParam);
		
			retsep.AddChild(lum1);

			SoMaterial mat = new SoMaterial();

			SbColor[] couleur = new SbColor[3];
			couleur[0].SetHSVValue(0.15f, 0.5f, 0.91f);
			couleur[1].SetHSVValue(0.15f, 0.73f, 1.0f);
			couleur[2].SetHSVValue(0.15f, 0.73f, 1.0f);
			mat.diffuseColor.SetValues(0, couleur);

			retsep.AddChild(mat);
		
			SbVec2f[] Coordpoly = new SbVec2f[4];

			Coordpoly[0].SetValue(0.0f, 0.0f);
			Coordpoly[1].SetValue(size/16,size/16);
			Coordpoly[2].SetValue(size/8,size/16);
			Coordpoly[3].SetValue(3*size/16,0.0f);

			int[] indpoly ={0,1,2,3};

			SoMaterialBinding mb = new SoMaterialBinding();
			mb.value.Value = SoMaterialBinding.Bindings.PER_PART;
			retsep.AddChild(mb);

			SoSeparator peripheral = new SoSeparator();

			retsep.AddChild(peripheral);

			// draw title (top & center)
			text3D.parts.Value = SoText3.PartType.ALL;
			text3D.stringField.SetValue(title);
			text3D.justification.Value = SoText3.Justifications.CENTER;
			transfo.rotation.SetValue( new SbVec3f(1.0f,0.0f,0.0f), angle);
			transfo.translation.SetValue(0.0f,0.85f,0.0f);

			fontParam.name.Value  = "Arial";
			fontParam.name.Value = "Times-Roman";
			fontParam.size.Value = size;

			peripheral.AddChild(transfo);
			peripheral.AddChild(text3D);
			return retsep;
		}

     	private void Initialize()
		{
			// Fill combobox
			foreach(PoMesh.ColoringTypes ct in comboColorItems)
			{
				string name = ct.ToString();
				comboBoxColorType.Items.Add(name.Replace("COLOR_", ""));
			}
			// Setting SelectedIndex raises SelectedIndexChanged, which writes
			// meshFilled.coloringType. This must therefore run after meshFilled exists, which is
			// why Initialize is called last in LaunchDemo.
			comboBoxColorType.SelectedIndex = (int)PoMesh.ColoringTypes.COLOR_CONTOURING;
		}

		private void comboBoxColorType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The list position is cast straight to the enum. The entries of comboColorItems must
			// stay in the numeric order of PoMesh.ColoringTypes, or each entry sets a different
			// mode.
			meshFilled.coloringType.Value = (PoMesh.ColoringTypes)comboBoxColorType.SelectedIndex;			
		}

		private void checkBoxShwomeshFilled_Click(object sender, System.EventArgs e)
		{			
			// Checked shows the contour lines and hides the filled mesh, and unchecked restores
			// the start state. Through this handler exactly one of the two is visible at a time.
			if(checkBoxShwomeshFilled.Checked)
			{
				meshFilledSwitch.whichChild.Value = SoSwitch.SO_SWITCH_NONE;
				meshContouringSwitch.whichChild.Value = SoSwitch.SO_SWITCH_ALL;
			}
			else
			{
				meshFilledSwitch.whichChild.Value = SoSwitch.SO_SWITCH_ALL;
				meshContouringSwitch.whichChild.Value = SoSwitch.SO_SWITCH_NONE;
			}
		}

		private void checkBoxShowCaptors_Click(object sender, System.EventArgs e)
		{
			if(checkBoxShowCaptors.Checked)
			{
				captorsSwitch.whichChild.Value = SoSwitch.SO_SWITCH_ALL;
			}
			else
			{
				captorsSwitch.whichChild.Value = SoSwitch.SO_SWITCH_NONE;
			}
		}

		string GetCurrentPath()
		{
			string retString;
			
			// When the MeshViz data folder is missing this falls back to the working directory, so
			// the three data files must then be there.
			retString = SbFileHelper.ExpandString("$OIVNETHOME/examples/data/MeshViz");
			if(System.IO.Directory.Exists(retString) == false)
				retString = ".";
			return retString;
			
		}
	}
}
