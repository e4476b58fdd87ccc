/*
 * Plots z = f(a,b) as a 3D surface in a form. A calculator engine evaluates the formula at each
 * point of an a-by-b grid. The points become a quad mesh, which a domain node scales into a unit
 * cube, and an examiner viewer inside the viewer panel displays it. Main calls Start before
 * Application.Run, so the viewer and the first scene exist before the form appears. Each GO click
 * re-reads the text boxes and rebuilds the children of the same sceneRoot, which the viewer keeps
 * displaying.
 */
using System;
using System.Windows.Forms;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Win.Viewers;
using AdvancedControls;
using System.Globalization;
using IXLAVIK.MeshViz.Nodes;

namespace Surfacer
{
	public partial class Surfacer : Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		// Global variables
		// parameters
		private SoWinExaminerViewer _viewer;
		/// <summary>
		/// Host panel for the viewer; only LaunchDemo reads it, so SetParent must be called before
		/// Start to have any effect.
		/// </summary>
		private Panel _parent;


		// widgets
		private string formula = "sin(2*M_PI*a)*cos(2*M_PI*b)";
		/// <summary>
		/// Created once by InitScene and handed to the viewer; UpdateView rebuilds its children
		/// rather than replacing the node.
		/// </summary>
		private SoSeparator sceneRoot;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel viewerPanel;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Label labelz;
		private AdvancedControls.AdvancedTextBox advancedTextBoxAMin;
		private AdvancedControls.AdvancedTextBox advancedTextBoxAMax;
		private AdvancedControls.AdvancedTextBox advancedTextBoxBMax;
        private AdvancedControls.AdvancedTextBox advancedTextBoxBMin;
        private AdvancedControls.AdvancedTextBox advancedTextBoxXPoints;
		private AdvancedControls.AdvancedTextBox advancedTextBoxYPoints;
		private System.Windows.Forms.Label labelAMin;
		private System.Windows.Forms.Label labelAMax;
		private System.Windows.Forms.Label labelBMax;
		private System.Windows.Forms.Label labelBMin;
		private System.Windows.Forms.Label labelYPoints;
		private System.Windows.Forms.Label labelXPoints;
		private System.Windows.Forms.Button button1;

		public Surfacer()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// By default the viewer goes into the fill-docked viewer panel.
			_parent = viewerPanel;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.labelAMin = new System.Windows.Forms.Label();
            this.advancedTextBoxAMin = new AdvancedControls.AdvancedTextBox();
            this.labelz = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.advancedTextBoxAMax = new AdvancedControls.AdvancedTextBox();
            this.advancedTextBoxBMax = new AdvancedControls.AdvancedTextBox();
            this.advancedTextBoxBMin = new AdvancedControls.AdvancedTextBox();
            this.advancedTextBoxXPoints = new AdvancedControls.AdvancedTextBox();
            this.advancedTextBoxYPoints = new AdvancedControls.AdvancedTextBox();
            this.labelAMax = new System.Windows.Forms.Label();
            this.labelBMax = new System.Windows.Forms.Label();
            this.labelBMin = new System.Windows.Forms.Label();
            this.labelYPoints = new System.Windows.Forms.Label();
            this.labelXPoints = new System.Windows.Forms.Label();
            this.viewerPanel = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.labelAMin);
            this.panel1.Controls.Add(this.advancedTextBoxAMin);
            this.panel1.Controls.Add(this.labelz);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.advancedTextBoxAMax);
            this.panel1.Controls.Add(this.advancedTextBoxBMax);
            this.panel1.Controls.Add(this.advancedTextBoxBMin);
            this.panel1.Controls.Add(this.advancedTextBoxXPoints);
            this.panel1.Controls.Add(this.advancedTextBoxYPoints);
            this.panel1.Controls.Add(this.labelAMax);
            this.panel1.Controls.Add(this.labelBMax);
            this.panel1.Controls.Add(this.labelBMin);
            this.panel1.Controls.Add(this.labelYPoints);
            this.panel1.Controls.Add(this.labelXPoints);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 403);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(872, 120);
            this.panel1.TabIndex = 2;
            // 
            // button1
            // 
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(616, 16);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(48, 88);
            this.button1.TabIndex = 4;
            this.button1.Text = "GO";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // labelAMin
            // 
            this.labelAMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAMin.Location = new System.Drawing.Point(336, 16);
            this.labelAMin.Name = "labelAMin";
            this.labelAMin.Size = new System.Drawing.Size(40, 24);
            this.labelAMin.TabIndex = 3;
            this.labelAMin.Text = "A Min";
            this.labelAMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // advancedTextBoxAMin
            // 
            this.advancedTextBoxAMin.AutoSize = false;
            this.advancedTextBoxAMin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.advancedTextBoxAMin.ContentType = AdvancedControls.Mask.Decimal;
            this.advancedTextBoxAMin.DecimalControl = new AdvancedControls.DecimalControlBounds(0F, 0F, true);
            this.advancedTextBoxAMin.DigitControl = new AdvancedControls.DigitControlBounds(0, 0, false);
            this.advancedTextBoxAMin.Location = new System.Drawing.Point(384, 16);
            this.advancedTextBoxAMin.Name = "advancedTextBoxAMin";
            this.advancedTextBoxAMin.Size = new System.Drawing.Size(56, 24);
            this.advancedTextBoxAMin.TabIndex = 2;
            this.advancedTextBoxAMin.Text = "";
            this.advancedTextBoxAMin.Trackbar = null;
            // 
            // labelz
            // 
            this.labelz.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Bold);
            this.labelz.Location = new System.Drawing.Point(8, 48);
            this.labelz.Name = "labelz";
            this.labelz.Size = new System.Drawing.Size(80, 24);
            this.labelz.TabIndex = 1;
            this.labelz.Text = "z = f(a,b)";
            this.labelz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox1
            // 
            this.textBox1.AutoSize = false;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.textBox1.Location = new System.Drawing.Point(96, 48);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(216, 24);
            this.textBox1.TabIndex = 0;
            this.textBox1.Text = "";
            // 
            // advancedTextBoxAMax
            // 
            this.advancedTextBoxAMax.AutoSize = false;
            this.advancedTextBoxAMax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.advancedTextBoxAMax.ContentType = AdvancedControls.Mask.Decimal;
            this.advancedTextBoxAMax.DecimalControl = new AdvancedControls.DecimalControlBounds(0F, 0F, true);
            this.advancedTextBoxAMax.DigitControl = new AdvancedControls.DigitControlBounds(0, 0, false);
            this.advancedTextBoxAMax.Location = new System.Drawing.Point(384, 48);
            this.advancedTextBoxAMax.Name = "advancedTextBoxAMax";
            this.advancedTextBoxAMax.Size = new System.Drawing.Size(56, 24);
            this.advancedTextBoxAMax.TabIndex = 2;
            this.advancedTextBoxAMax.Text = "";
            this.advancedTextBoxAMax.Trackbar = null;
            // 
            // advancedTextBoxBMax
            // 
            this.advancedTextBoxBMax.AutoSize = false;
            this.advancedTextBoxBMax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.advancedTextBoxBMax.ContentType = AdvancedControls.Mask.Decimal;
            this.advancedTextBoxBMax.DecimalControl = new AdvancedControls.DecimalControlBounds(0F, 0F, true);
            this.advancedTextBoxBMax.DigitControl = new AdvancedControls.DigitControlBounds(0, 0, false);
            this.advancedTextBoxBMax.Location = new System.Drawing.Point(528, 48);
            this.advancedTextBoxBMax.Name = "advancedTextBoxBMax";
            this.advancedTextBoxBMax.Size = new System.Drawing.Size(56, 24);
            this.advancedTextBoxBMax.TabIndex = 2;
            this.advancedTextBoxBMax.Text = "";
            this.advancedTextBoxBMax.Trackbar = null;
            // 
            // advancedTextBoxBMin
            // 
            this.advancedTextBoxBMin.AutoSize = false;
            this.advancedTextBoxBMin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.advancedTextBoxBMin.ContentType = AdvancedControls.Mask.Decimal;
            this.advancedTextBoxBMin.DecimalControl = new AdvancedControls.DecimalControlBounds(0F, 0F, true);
            this.advancedTextBoxBMin.DigitControl = new AdvancedControls.DigitControlBounds(0, 0, false);
            this.advancedTextBoxBMin.Location = new System.Drawing.Point(528, 16);
            this.advancedTextBoxBMin.Name = "advancedTextBoxBMin";
            this.advancedTextBoxBMin.Size = new System.Drawing.Size(56, 24);
            this.advancedTextBoxBMin.TabIndex = 2;
            this.advancedTextBoxBMin.Text = "";
            this.advancedTextBoxBMin.Trackbar = null;
            // 
            // advancedTextBoxXPoints
            // 
            this.advancedTextBoxXPoints.AutoSize = false;
            this.advancedTextBoxXPoints.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.advancedTextBoxXPoints.ContentType = AdvancedControls.Mask.Numerical;
            this.advancedTextBoxXPoints.DecimalControl = new AdvancedControls.DecimalControlBounds(0F, 0F, false);
            this.advancedTextBoxXPoints.DigitControl = new AdvancedControls.DigitControlBounds(0, 0, true);
            this.advancedTextBoxXPoints.Location = new System.Drawing.Point(384, 80);
            this.advancedTextBoxXPoints.Name = "advancedTextBoxXPoints";
            this.advancedTextBoxXPoints.Size = new System.Drawing.Size(56, 24);
            this.advancedTextBoxXPoints.TabIndex = 2;
            this.advancedTextBoxXPoints.Text = "";
            this.advancedTextBoxXPoints.Trackbar = null;
            // 
            // advancedTextBoxYPoints
            // 
            this.advancedTextBoxYPoints.AutoSize = false;
            this.advancedTextBoxYPoints.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.advancedTextBoxYPoints.ContentType = AdvancedControls.Mask.Numerical;
            this.advancedTextBoxYPoints.DecimalControl = new AdvancedControls.DecimalControlBounds(0F, 0F, false);
            this.advancedTextBoxYPoints.DigitControl = new AdvancedControls.DigitControlBounds(0, 0, true);
            this.advancedTextBoxYPoints.Location = new System.Drawing.Point(528, 80);
            this.advancedTextBoxYPoints.Name = "advancedTextBoxYPoints";
            this.advancedTextBoxYPoints.Size = new System.Drawing.Size(56, 24);
            this.advancedTextBoxYPoints.TabIndex = 2;
            this.advancedTextBoxYPoints.Text = "";
            this.advancedTextBoxYPoints.Trackbar = null;
            // 
            // labelAMax
            // 
            this.labelAMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAMax.Location = new System.Drawing.Point(336, 48);
            this.labelAMax.Name = "labelAMax";
            this.labelAMax.Size = new System.Drawing.Size(40, 24);
            this.labelAMax.TabIndex = 3;
            this.labelAMax.Text = "A Max";
            this.labelAMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelBMax
            // 
            this.labelBMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBMax.Location = new System.Drawing.Point(480, 48);
            this.labelBMax.Name = "labelBMax";
            this.labelBMax.Size = new System.Drawing.Size(40, 24);
            this.labelBMax.TabIndex = 3;
            this.labelBMax.Text = "B Max";
            this.labelBMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelBMin
            // 
            this.labelBMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBMin.Location = new System.Drawing.Point(480, 16);
            this.labelBMin.Name = "labelBMin";
            this.labelBMin.Size = new System.Drawing.Size(40, 24);
            this.labelBMin.TabIndex = 3;
            this.labelBMin.Text = "B Min";
            this.labelBMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelYPoints
            // 
            this.labelYPoints.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelYPoints.Location = new System.Drawing.Point(464, 80);
            this.labelYPoints.Name = "labelYPoints";
            this.labelYPoints.Size = new System.Drawing.Size(56, 24);
            this.labelYPoints.TabIndex = 3;
            this.labelYPoints.Text = "#Y Points";
            this.labelYPoints.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelXPoints
            // 
            this.labelXPoints.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelXPoints.Location = new System.Drawing.Point(320, 80);
            this.labelXPoints.Name = "labelXPoints";
            this.labelXPoints.Size = new System.Drawing.Size(56, 24);
            this.labelXPoints.TabIndex = 3;
            this.labelXPoints.Text = "#X Points";
            this.labelXPoints.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // viewerPanel
            // 
            this.viewerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewerPanel.Location = new System.Drawing.Point(0, 0);
            this.viewerPanel.Name = "viewerPanel";
            this.viewerPanel.Size = new System.Drawing.Size(872, 403);
            this.viewerPanel.TabIndex = 3;
            // 
            // Surfacer
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(872, 523);
            this.Controls.Add(this.viewerPanel);
            this.Controls.Add(this.panel1);
            this.Name = "Surfacer";
            this.Text = "Surfacer - Main Form";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			Surfacer sf = new Surfacer();
			sf.Start();
			Application.Run( sf );
		}

		public void LaunchDemo()
		{
			_viewer = new SoWinExaminerViewer(_parent, "Name", !false, SoWinFullViewer.BuildFlags.BUILD_ALL, SoWinViewer.Types.BROWSER);
			// InitScene must run before SetSceneGraph because it is what creates sceneRoot.
			InitScene();
			_viewer.SetSceneGraph(sceneRoot);
			_viewer.ViewAll();
		}

		public void  Start()
		{
			LaunchDemo();
		}

		public bool  Init(Panel parent)
		{
			return false;
		}

		public void  Stop()
		{
			// Relies on Start having created _viewer.
			HideViewer();
			this.Close();
		}

		public void  SetParent(Panel P)
		{
			_parent = P;
		}

		public void  HideViewer()
		{
			_viewer.Hide();
		}

		private void InitScene()
		{
			// These defaults match the UpdateView call below, so an unedited GO click redraws the
			// same surface.
			textBox1.Text = formula;
			advancedTextBoxAMax.Text = "1";
			advancedTextBoxAMin.Text = "0";
			advancedTextBoxBMax.Text = "1";
			advancedTextBoxBMin.Text = "0";
			advancedTextBoxXPoints.Text = "50";
			advancedTextBoxYPoints.Text = "50";

			sceneRoot = new SoSeparator();
			UpdateView(0.0f, 1.0f, 50, 0.0f, 1.0f, 50);
		}

		/// <summary>
		/// Samples a over xminVal..xmaxVal with xnumVal points and b likewise; the step math
		/// assumes at least two points per axis. Example: 0..1 with 50 points gives a step of 1/49,
		/// about 0.0204, with the last sample near 1 after accumulation.
		/// </summary>
		private void UpdateView(float xminVal, float xmaxVal, int xnumVal, float yminVal, float ymaxVal, int ynumVal)
		{

			SoCalculator myCalc = new SoCalculator();
			// Assigns the formula result to the calculator output oa; a and b are its inputs.
			myCalc.expression[0] = "oa="+formula;

			// Connecting a field to oa lets each read below pull a fresh evaluation for the
			// current a and b.
			SoMFFloat floatOut = (SoMFFloat)SoDB.CreateGlobalField("outputVal1", typeof(SoMFFloat));
			floatOut.ConnectFrom(myCalc.oa);
			
			SbVec3f[] coords = new SbVec3f[xnumVal*ynumVal];

			// Extents start at opposite extremes so the first sample sets each of them.
			float xmin = float.MaxValue;
			float xmax = float.MinValue;
			float ymin = float.MaxValue;
			float ymax = float.MinValue;
			float zmin = float.MaxValue;
			float zmax = float.MinValue;

			float xStep = (xmaxVal - xminVal)/(xnumVal - 1);
			float yStep = (ymaxVal - yminVal)/(ynumVal - 1);
			
			float curY = yminVal;
			for(int j = 0; j < ynumVal; j++)
			{
				float curX = xminVal;
				for(int i = 0; i < xnumVal; i++)
				{
					myCalc.a.SetValue(curX);
					myCalc.b.SetValue(curY);

					float x = curX;
					float y = curY;
					float z = floatOut.GetValues(0)[0];

					xmin = Math.Min(xmin,x);
					xmax = Math.Max(xmax,x);
					ymin = Math.Min(ymin,y);
					ymax = Math.Max(ymax,y);
					zmin = Math.Min(zmin,z);
					zmax = Math.Max(zmax,z);
					// Row-major by b: with 50 points per row, i=3, j=2 lands at index 103,
					// matching verticesPerRow below.
					coords[j*xnumVal + i] = new SbVec3f(x, y, z);

					curX +=xStep;
				}
				curY += yStep;
			}

			// Clears the previous surface so repeated clicks do not stack meshes.
			sceneRoot.RemoveAllChildren();
			
			// Create a PoDomain node to update the dimensions of the domain.
			PoDomain podomain = new PoDomain();
			// Update fields with values computed dynamic.
			podomain.min.Value = new SbVec3f(xmin,ymin,zmin);
			podomain.max.Value = new SbVec3f(xmax,ymax,zmax);
			// Maps the min..max box onto the unit cube via the transform added below.
			podomain.transformType.Value = PoDomain.TransformTypes.TRANSFORM_01;
			
			sceneRoot.AddChild(podomain);
			// The axis is added before the domain transform, so only the nodes after it, including
			// the mesh, get that transform.
			sceneRoot.AddChild(BuildAxis(xmin, ymin, zmin, xmax, ymax, zmax));
			sceneRoot.AddChild(podomain.GetTransform());
			
			SoShapeHints shapeHints = new SoShapeHints();
            shapeHints.faceType.Value = SoShapeHints.FaceTypes.CONVEX;
			shapeHints.vertexOrdering.Value = SoShapeHints.VertexOrderings.CLOCKWISE;
			shapeHints.shapeType.Value = SoShapeHints.ShapeTypes.UNKNOWN_SHAPE_TYPE;
			sceneRoot.AddChild(shapeHints);
			
			SoBaseColor baseColor = new SoBaseColor();
			baseColor.rgb.SetValue(0.7f, 0.5f, 0.2f);
			sceneRoot.AddChild(baseColor);

			// Create a vertex property node:
			// All the vertices in the state are transformed by the current transformation matrix.
			// All the normals in the state are transformed by the inverse transpose of the current transformation matrix.
			// If normal vectors to faces and points are already defined, they may be used instead of those automatically computed.
			
			SoVertexProperty vertexprop = new SoVertexProperty();
			vertexprop.vertex.SetValues(0, coords);
			
			// Create a QuadMesh node:
			SoQuadMesh mesh = new SoQuadMesh();
			mesh.vertexProperty.Value = vertexprop;
			// Row length must equal xnumVal, matching how coords were indexed.
			mesh.verticesPerRow.Value = xnumVal;
			mesh.verticesPerColumn.Value = ynumVal;
			
			sceneRoot.AddChild(mesh);
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// The new formula is kept even if number parsing below fails.
			formula = textBox1.Text;
			string dec = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

			float minValX, maxValX, minValY, maxValY;
			int numValX, numValY;
			try
			{
				// Both commas and periods become the current culture's separator, so "0.5" and
				// "0,5" parse alike; a point count like "50.0" still fails the integer conversion.
				minValX = Convert.ToSingle(advancedTextBoxAMin.Text.Replace(",", dec).Replace(".", dec));
				maxValX = Convert.ToSingle(advancedTextBoxAMax.Text.Replace(",", dec).Replace(".", dec));
				numValX = Convert.ToInt32(advancedTextBoxXPoints.Text.Replace(",", dec).Replace(".", dec));

				minValY = Convert.ToSingle(advancedTextBoxBMin.Text.Replace(",", dec).Replace(".", dec));
				maxValY = Convert.ToSingle(advancedTextBoxBMax.Text.Replace(",", dec).Replace(".", dec));
				numValY = Convert.ToInt32(advancedTextBoxYPoints.Text.Replace(",", dec).Replace(".", dec));
			}
			catch (FormatException)
			{
				// Any unparsable box abandons the click without redrawing.
				return;
			}

			UpdateView(minValX, maxValX, numValX, minValY, maxValY, numValY);
		}
	}
}
