/*
 * Builds a Windows Forms window with an Inventor examiner viewer on the left and a control panel
 * on the right for switching parts of a MeshViz chart. Main builds the form, calls Start, which
 * runs LaunchDemo and then shows the form, and then runs the message loop. FillBarSwitch puts five
 * bar styles under one switch that shares a single material. The event handlers then change switch
 * children and enum fields on graph nodes held in fields. Each combo list is ordered to match a
 * switch child order or an enum, so a selected index is passed through unchanged.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Details;
using IXLAVIK.Inventor.Manips;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Win.Viewers;

using IXLAVIK.MeshViz;
using IXLAVIK.MeshViz.Graph;
using IXLAVIK.MeshViz.Nodes;


namespace PrettyCurve
{
	/// <summary>
	/// Description r?sum?e de PrettyCurve.
	/// </summary>
	public partial class PrettyCurve : System.Windows.Forms.Form
	{
		// graph objects 
		private PoCurveLine curveLine;
		private PoLinearBar linearBar;
		private PoConicBar conicBar;
		private PoCylindricalBar cylindricalBar;
		private PoProfileBar profileBar;
		private PoGeneralizedBar generalizedBar;
		private PoLabel label;
		private PoLabelHints labelHints;
		private PoScatter scatter;
		private PoGeneralizedScatter genScatter;
		/// <summary>
		/// Each switch shows one child, all children or none, chosen through whichChild, and the
		/// handlers below set that value.
		/// </summary>
		private SoSwitch barSwitch, curveSwitch, labelSwitch, scatterSwitch, genScatterSwitch;
		private PoIrregularMesh1D mesh1D;
		private PoDomain myDomain;
		private PoGroup2Axis g2Axis;
		private SoScale scaleBar;
		private PoMesh1DHints mesh1DHints;
		
		// ?basic? color of the UI components
		private System.Drawing.Color UIForegroundColor= System.Drawing.Color.Blue;
		// Background color for the 3D part 
		private SbColor GraphicBackgroundColor1= new SbColor(0.6509804f,0.7411765f,0.91764706f);
		private SbColor GraphicBackgroundColor2= new SbColor(0.11764706f,0.23921569f,0.47843137f);
		
		/// <summary>
		/// These match the Inventor switch values for showing no child (-1) and all children (-3).
		/// </summary>
		private const int NONE=-1;
		private const int ALL=-3;
		/// <summary>
		/// Starts at 2 to match the default combo selection set in Intitialize, so showing the bar
		/// again restores the cylindrical bar.
		/// </summary>
		private int currentBarIndex=2;
		
		/// <summary>
		/// Three rows of 14 abscissas each; the third row is the first row scaled by 0.1.
		/// </summary>
		private float[][] xVert= {
									 new float[]{  0.5f,    1.5f,   1.8f,  2.4f,  3.2f,  4.5f,  6.3f, 6.9f, 8f, 8.5f, 9f, 9.5f, 9.8f, 10f },
									 new float[]{  0.5f,    1.5f,   1.8f,  2.4f,  3.2f,  4.5f,  6.3f, 6.9f, 8f, 8.5f, 9f, 9.5f, 9.8f, 10f },
									 new float[]{  0.05f,    .15f,    .18f,   .24f,   .32f,   .45f,   .63f,  .69f,  .8f,  .85f,  .9f,  .95f,  .98f,    1f }};
		/// <summary>
		/// Three rows of 14 ordinates; the second row is the first scaled by 0.1, and the third
		/// repeats the first.
		/// </summary>
		private float[][] yVert= {
									 new float[]{  0.5f ,   3.8f ,  1.2f,  1.9f,  6.3f,  7.2f,  9.3f,  7.2f,  6f,  6.3f,  7.5f,  4.1f,  3.5f, 1.5f },
									 new float[]{  0.05f ,    .38f ,    .12f,   .19f,   .63f,  .72f,  .93f,  .72f,  .6f,   .63f,   .75f,   .41f,   .35f, .15f },
									 new float[]{  0.5f ,   3.8f ,  1.2f,  1.9f,  6.3f,  7.2f,  9.3f,  7.2f,  6f,  6.3f,  7.5f,  4.1f,  3.5f, 1.5f }};
		/// <summary>
		/// One entry per vertex, 14 in all, the same count as each xVert and yVert row.
		/// </summary>
		private float[] sizeVert= {1 ,2,5,1,2,5,1,2,5,1,2,5,1,2};
		
		private int[] indexList={0,3,4,7,10}; // for LabelHints
		private float[] coordsFilter={0.5f,2,4,6,9};
		
		/// <summary>
		/// The order must match the child order in barSwitch built by FillBarSwitch, because the
		/// handler uses the combo index directly as whichChild.
		/// </summary>
		private  String[] comboTypeBarFields= { "Linear", "Conic", "Cylindrical", "Profile", "generalized"};
		/// <summary>
		/// The position of each string must match the PoLabel.Positions value it stands for,
		/// because the handler casts the index to that enum.
		/// </summary>
		private  String[] comboLabelPositionFields= {"Value_Pos", "Middle_Pos", "Threshold_Pos"};
		private  String[] comboMeshHintsFields= { "Polygonal", "Smooth", "Stairs_x", "Stairs_y", "Histo_x", "Histo_y", "Stairs2_x",  "Stairs2_y"};
		private  String[] comboBindingFields= {"Inherited", "Per_Vertex", "Per_Part"};


		private Container components;
		private IXLAVIK.Inventor.Nodes.SoSeparator _root;
		private SoWinExaminerViewer _viewer;	
		private Panel _parent;
		
		private System.Windows.Forms.Panel controlPanel;
		private System.Windows.Forms.Panel viewerPanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBoxShowHideBar;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxTypeBar;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox checkBoxShowHideScatter;
        private System.Windows.Forms.CheckBox checkBoxShowHideLabel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBoxLabelPosition;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBoxmeshHints;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBoxColorBindings;
        private System.Windows.Forms.Label label8;

		public PrettyCurve()
		{
			// Requis pour la prise en charge du Concepteur Windows Forms
			InitializeComponent();

			// The viewer panel from the designer is the default host; SetParent can replace it.
			_parent = viewerPanel;
		}

		/// <summary>
		/// Nettoyage des ressources utilis?es.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Code g?n?r? par le Concepteur Windows Forms
		/// <summary>
		/// M?thode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette m?thode avec l'?diteur de code.
		/// </summary>
		private void InitializeComponent()
		{
            this.controlPanel = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBoxTypeBar = new System.Windows.Forms.ComboBox();
            this.checkBoxShowHideBar = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBoxShowHideScatter = new System.Windows.Forms.CheckBox();
            this.checkBoxShowHideLabel = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxLabelPosition = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBoxmeshHints = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBoxColorBindings = new System.Windows.Forms.ComboBox();
            this.viewerPanel = new System.Windows.Forms.Panel();
            this.controlPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // controlPanel
            // 
            this.controlPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.controlPanel.Controls.Add(this.label8);
            this.controlPanel.Controls.Add(this.comboBoxTypeBar);
            this.controlPanel.Controls.Add(this.checkBoxShowHideBar);
            this.controlPanel.Controls.Add(this.label1);
            this.controlPanel.Controls.Add(this.label2);
            this.controlPanel.Controls.Add(this.label3);
            this.controlPanel.Controls.Add(this.checkBoxShowHideScatter);
            this.controlPanel.Controls.Add(this.checkBoxShowHideLabel);
            this.controlPanel.Controls.Add(this.label4);
            this.controlPanel.Controls.Add(this.comboBoxLabelPosition);
            this.controlPanel.Controls.Add(this.label5);
            this.controlPanel.Controls.Add(this.label6);
            this.controlPanel.Controls.Add(this.comboBoxmeshHints);
            this.controlPanel.Controls.Add(this.label7);
            this.controlPanel.Controls.Add(this.comboBoxColorBindings);
            this.controlPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.controlPanel.Location = new System.Drawing.Point(607, 0);
            this.controlPanel.Name = "controlPanel";
            this.controlPanel.Size = new System.Drawing.Size(272, 523);
            this.controlPanel.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.SteelBlue;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.Dock = System.Windows.Forms.DockStyle.Top;
            this.label8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(0, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(270, 40);
            this.label8.TabIndex = 3;
            this.label8.Text = "Pretty Curve";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBoxTypeBar
            // 
            this.comboBoxTypeBar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypeBar.Location = new System.Drawing.Point(152, 120);
            this.comboBoxTypeBar.Name = "comboBoxTypeBar";
            this.comboBoxTypeBar.Size = new System.Drawing.Size(112, 21);
            this.comboBoxTypeBar.TabIndex = 2;
            this.comboBoxTypeBar.SelectedIndexChanged += new System.EventHandler(this.comboBoxTypeBar_SelectedIndexChanged);
            // 
            // checkBoxShowHideBar
            // 
            this.checkBoxShowHideBar.Location = new System.Drawing.Point(152, 80);
            this.checkBoxShowHideBar.Name = "checkBoxShowHideBar";
            this.checkBoxShowHideBar.Size = new System.Drawing.Size(72, 24);
            this.checkBoxShowHideBar.TabIndex = 1;
            this.checkBoxShowHideBar.CheckedChanged += new System.EventHandler(this.checkBoxShowHideBar_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "Show Bar";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(8, 120);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(128, 24);
            this.label2.TabIndex = 0;
            this.label2.Text = "Type Bar";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(8, 160);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(128, 24);
            this.label3.TabIndex = 0;
            this.label3.Text = "Show / Hide scatter";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxShowHideScatter
            // 
            this.checkBoxShowHideScatter.Location = new System.Drawing.Point(152, 160);
            this.checkBoxShowHideScatter.Name = "checkBoxShowHideScatter";
            this.checkBoxShowHideScatter.Size = new System.Drawing.Size(72, 24);
            this.checkBoxShowHideScatter.TabIndex = 1;
            this.checkBoxShowHideScatter.CheckedChanged += new System.EventHandler(this.checkBoxShowHideScatter_CheckedChanged);
            // 
            // checkBoxShowHideLabel
            // 
            this.checkBoxShowHideLabel.Location = new System.Drawing.Point(152, 200);
            this.checkBoxShowHideLabel.Name = "checkBoxShowHideLabel";
            this.checkBoxShowHideLabel.Size = new System.Drawing.Size(72, 24);
            this.checkBoxShowHideLabel.TabIndex = 1;
            this.checkBoxShowHideLabel.CheckedChanged += new System.EventHandler(this.checkBoxShowHideLabel_CheckedChanged);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(8, 200);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(128, 24);
            this.label4.TabIndex = 0;
            this.label4.Text = "Show Labels";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxLabelPosition
            // 
            this.comboBoxLabelPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLabelPosition.Location = new System.Drawing.Point(152, 240);
            this.comboBoxLabelPosition.Name = "comboBoxLabelPosition";
            this.comboBoxLabelPosition.Size = new System.Drawing.Size(112, 21);
            this.comboBoxLabelPosition.TabIndex = 2;
            this.comboBoxLabelPosition.SelectedIndexChanged += new System.EventHandler(this.comboBoxLabelPosition_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(8, 240);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(128, 24);
            this.label5.TabIndex = 0;
            this.label5.Text = "Label Position";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(8, 280);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(128, 24);
            this.label6.TabIndex = 0;
            this.label6.Text = "Mesh Hints";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxmeshHints
            // 
            this.comboBoxmeshHints.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxmeshHints.Location = new System.Drawing.Point(152, 280);
            this.comboBoxmeshHints.Name = "comboBoxmeshHints";
            this.comboBoxmeshHints.Size = new System.Drawing.Size(112, 21);
            this.comboBoxmeshHints.TabIndex = 2;
            this.comboBoxmeshHints.SelectedIndexChanged += new System.EventHandler(this.comboBoxmeshHints_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(8, 320);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(128, 24);
            this.label7.TabIndex = 0;
            this.label7.Text = "Color Bindings";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxColorBindings
            // 
            this.comboBoxColorBindings.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxColorBindings.Location = new System.Drawing.Point(152, 320);
            this.comboBoxColorBindings.Name = "comboBoxColorBindings";
            this.comboBoxColorBindings.Size = new System.Drawing.Size(112, 21);
            this.comboBoxColorBindings.TabIndex = 2;
            this.comboBoxColorBindings.SelectedIndexChanged += new System.EventHandler(this.comboBoxColorBindings_SelectedIndexChanged);
            // 
            // viewerPanel
            // 
            this.viewerPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.viewerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewerPanel.Location = new System.Drawing.Point(0, 0);
            this.viewerPanel.Name = "viewerPanel";
            this.viewerPanel.Size = new System.Drawing.Size(607, 523);
            this.viewerPanel.TabIndex = 1;
            // 
            // PrettyCurve
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(879, 523);
            this.Controls.Add(this.viewerPanel);
            this.Controls.Add(this.controlPanel);
            this.Name = "PrettyCurve";
            this.Text = "PrettyCurve - Main Form";
            this.controlPanel.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Point d'entr?e principal de l'application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// Start runs before Application.Run, so the scene is built and the form is shown
			// before the message loop begins.
			PrettyCurve demo = new PrettyCurve();
			demo.Start();
			System.Windows.Forms.Application.Run(demo);
		}
		
		
		/// <summary>
		/// Setting SelectedIndex and Checked here fires the change handlers. Those handlers read
		/// barSwitch, label, mesh1DHints, curveLine and labelSwitch, so these nodes must already
		/// exist when this runs.
		/// </summary>
		private void Intitialize()
		{
			comboBoxTypeBar.Items.AddRange(comboTypeBarFields);
			comboBoxTypeBar.SelectedIndex=2;
			
			comboBoxLabelPosition.Items.AddRange(comboLabelPositionFields);
			comboBoxLabelPosition.SelectedIndex=0;
			
			comboBoxmeshHints.Items.AddRange(comboMeshHintsFields);
			comboBoxmeshHints.SelectedIndex=0;
			
			comboBoxColorBindings.Items.AddRange(comboBindingFields);
			comboBoxColorBindings.SelectedIndex=0;
			
			checkBoxShowHideBar.Checked = true;
			checkBoxShowHideLabel.Checked = true;
			
		}
		
		/// <summary>
		/// The five bars share one material. They are added to the switch as linear, conic,
		/// cylindrical, profile and generalized, which is the same order as comboTypeBarFields.
		/// </summary>
		private SoSeparator FillBarSwitch(SoMaterial mat)
		{
			
			// first : linear bar
			linearBar = new PoLinearBar();
			linearBar.material.Value= mat;
			// second : conic bar
			conicBar = new PoConicBar();
			conicBar.material.Value = mat;
			conicBar.bottomRadius.Value = 0.5f;
			// third : Cylindrical bar
			cylindricalBar = new PoCylindricalBar();
			cylindricalBar.material.Value= mat;
			cylindricalBar.radius.Value=0.1f;
			// fourth : Profile bar
			profileBar= new PoProfileBar();
			profileBar.material.Value= mat;
			// fifth : Generalized Bar
			SoSeparator 	sep1= new SoSeparator();
			SoSeparator 	sep2= new SoSeparator();
			SoSeparator 	sep3= new SoSeparator();
			SoScale scale = new SoScale();
			// A factor of 70 is applied to the cube only. The generalized bar then scales all
			// three shapes by 0.35, so the cube ends at about 24.5 times its unit size.
			scale.scaleFactor.SetValue(70.0f, 70.0f, 70.0f);
			sep1.AddChild(new SoCone());
			sep2.AddChild(new SoCylinder());
			sep3.AddChild(new SoCube());
			// The scale is inserted at index 0, ahead of the cube, because a transform only
			// affects the nodes that follow it inside the separator.
			sep3.InsertChild(scale, 0);
			generalizedBar= new PoGeneralizedBar();
			generalizedBar.scaleFactor.SetValue(0.35f, 0.35f, 0.35f);
			generalizedBar.material.Value= mat;
			// Each shape is wrapped in its own separator, so the scale above it stays local to
			// that shape.
			generalizedBar.bars[0]= sep1;
			generalizedBar.bars[1]= sep2;
			generalizedBar.bars[2]= sep3;
			barSwitch = new SoSwitch();
			barSwitch.AddChild(linearBar);
			barSwitch.AddChild(conicBar);
			barSwitch.AddChild(cylindricalBar);
			barSwitch.AddChild(profileBar);
			barSwitch.AddChild(generalizedBar);
			SoSeparator barSep= new SoSeparator();
			scaleBar= new SoScale();
			// scaleBar comes before the switch, so one scale applies to whichever bar is shown.
			barSep.AddChild(scaleBar);
			barSep.AddChild(barSwitch);
			return barSep;
		}
		
		
		
		#region Start and Stop routines 
		public void Start()
		{
			LaunchDemo();
			Show();
		}

		public bool Init(Panel parent)
		{
			return false;
		}

		/// <summary>
		/// The viewer is hidden before the form closes.
		/// </summary>
		public void Stop()
		{
			HideViewer();
			Close();
		}	

		public void SetParent(Panel P)
		{
			_parent = P;
		}

		public void HideViewer()
		{
			_viewer.Hide();
		}
		#endregion //Start and Stop routines
		
		#region Events management
		private void checkBoxShowHideBar_CheckedChanged(object sender, System.EventArgs e)
		{
			if (checkBoxShowHideBar.Checked == true)
				barSwitch.whichChild.Value = currentBarIndex;
			else
			{
				// The visible child is saved before hiding, so checking the box again restores the
				// same bar type.
				currentBarIndex = barSwitch.whichChild.Value;
				barSwitch.whichChild.Value= NONE;
			}
		}

		private void checkBoxShowHideScatter_CheckedChanged(object sender, System.EventArgs e)
		{
			if (checkBoxShowHideScatter.Checked == true)
				scatterSwitch.whichChild.Value=ALL;
			else
				scatterSwitch.whichChild.Value=NONE;
		}

		private void checkBoxShowHideLabel_CheckedChanged(object sender, System.EventArgs e)
		{
			if (checkBoxShowHideLabel.Checked == true)
				labelSwitch.whichChild.Value = ALL;
			else
				labelSwitch.whichChild.Value = NONE;
		}

		private void comboBoxTypeBar_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The index is also stored in currentBarIndex, so a later hide and show keeps the new
			// choice.
			currentBarIndex=comboBoxTypeBar.SelectedIndex;
			barSwitch.whichChild.Value = currentBarIndex;
		}

		private void comboBoxLabelPosition_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			label.position.Value = (PoLabel.Positions)comboBoxLabelPosition.SelectedIndex;
		}

		private void comboBoxmeshHints_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Index i becomes the GeomInterpretations value i, so comboMeshHintsFields must follow
			// that enum's order.
			mesh1DHints.geomInterpretation.Value= (PoMesh1DHints.GeomInterpretations)comboBoxmeshHints.SelectedIndex;
		}

		private void comboBoxColorBindings_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Index i becomes the ColorBindings value i, so the entries in comboBindingFields must
			// keep the enum's order.
			curveLine.colorBinding.Value=(PoChart.ColorBindings)comboBoxColorBindings.SelectedIndex;
		}
		#endregion //Events management
	}
}
