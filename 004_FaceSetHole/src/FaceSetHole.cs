/*
 * A Windows Forms window that shows four flat red triangles in a 3D render area and lets radio
 * buttons switch the winding type used when drawing them. Main builds the form and calls Start,
 * which runs LaunchDemo to create the viewer and scene graph, then shows the form before the
 * message loop begins. The scene graph holds a shared SoShapeHints node, and each radio button
 * handler only rewrites its windingType field. Because the handlers use that node, LaunchDemo must
 * run before any button can be clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Actions;

namespace FaceSetHole
{
	public class FaceSetHole : System.Windows.Forms.Form
	{
		private SoShapeHints					_hints;
		/// <summary>
		/// Twelve points, all with z = 0, so every face lies in the plane whose normal is set in
		/// LaunchDemo.
		/// </summary>
		private static SbVec3f[] vertices=
		{
			new SbVec3f( 0f, 0f, 0f),
			new SbVec3f( 1f, -1f, 0f),
			new SbVec3f( 1f, 1f, 0f),
			new SbVec3f( 0.8f, 0f, 0f),
			new SbVec3f( 0.3f, -0.2f, 0f),
			new SbVec3f( 0.3f, 0.2f, 0f),
			new SbVec3f( 0.0f, 0f, 0f),
			new SbVec3f( 0f, -1f, 0f),
			new SbVec3f( 1f, -1f, 0f),
			new SbVec3f( 0.6f, 0f, 0f),
			new SbVec3f( 0.4f, -0.9f, 0f),
			new SbVec3f( 0.1f, -0.5f, 0f)
		};
		/// <summary>
		/// Splits the vertex list in order into four triangles: vertices 0–2, 3–5, 6–8 and 9–11.
		/// The counts must add up to the twelve entries in vertices.
		/// </summary>
		private static int[] numvertices =
		{
			3, 3, 3, 3
		};
		private SoSeparator				_root;
		private SoWinRenderArea			_viewer;
		private System.Windows.Forms.Panel _parent;

		private System.Windows.Forms.Panel controlPanel;
		private System.Windows.Forms.Panel viewerPanel;
		private System.Windows.Forms.Label LabelTitle;
		private System.Windows.Forms.RadioButton RadioButtonODD;
		private System.Windows.Forms.RadioButton RadioButtonNONZERO;
		private System.Windows.Forms.RadioButton RadioButtonPOSITIVE;
		private System.Windows.Forms.RadioButton RadioButtonNEGATIVE;
		private System.Windows.Forms.RadioButton RadioButtonNOWINDING;
		private System.Windows.Forms.RadioButton RadioButtonABS;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FaceSetHole()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// LaunchDemo places the render area in whatever panel _parent refers to, so calling
			// SetParent only matters if it happens before LaunchDemo.
			_parent = viewerPanel;
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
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
			this.RadioButtonODD = new System.Windows.Forms.RadioButton();
			this.RadioButtonNONZERO = new System.Windows.Forms.RadioButton();
			this.RadioButtonPOSITIVE = new System.Windows.Forms.RadioButton();
			this.RadioButtonNEGATIVE = new System.Windows.Forms.RadioButton();
			this.RadioButtonNOWINDING = new System.Windows.Forms.RadioButton();
			this.RadioButtonABS = new System.Windows.Forms.RadioButton();
			this.LabelTitle = new System.Windows.Forms.Label();
			this.viewerPanel = new System.Windows.Forms.Panel();
			this.controlPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// controlPanel
			// 
			this.controlPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.controlPanel.Controls.Add(this.RadioButtonODD);
			this.controlPanel.Controls.Add(this.RadioButtonNONZERO);
			this.controlPanel.Controls.Add(this.RadioButtonPOSITIVE);
			this.controlPanel.Controls.Add(this.RadioButtonNEGATIVE);
			this.controlPanel.Controls.Add(this.RadioButtonNOWINDING);
			this.controlPanel.Controls.Add(this.RadioButtonABS);
			this.controlPanel.Controls.Add(this.LabelTitle);
			this.controlPanel.Dock = System.Windows.Forms.DockStyle.Right;
			this.controlPanel.Location = new System.Drawing.Point(496, 0);
			this.controlPanel.Name = "controlPanel";
			this.controlPanel.Size = new System.Drawing.Size(232, 523);
			this.controlPanel.TabIndex = 0;
			// 
			// RadioButtonODD
			// 
			this.RadioButtonODD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.RadioButtonODD.Location = new System.Drawing.Point(16, 48);
			this.RadioButtonODD.Name = "RadioButtonODD";
			this.RadioButtonODD.Size = new System.Drawing.Size(192, 24);
			this.RadioButtonODD.TabIndex = 8;
			this.RadioButtonODD.Text = "ODD";
			this.RadioButtonODD.CheckedChanged += new System.EventHandler(this.RadioButtonODD_CheckedChanged);
			// 
			// RadioButtonNONZERO
			// 
			this.RadioButtonNONZERO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.RadioButtonNONZERO.Location = new System.Drawing.Point(16, 80);
			this.RadioButtonNONZERO.Name = "RadioButtonNONZERO";
			this.RadioButtonNONZERO.Size = new System.Drawing.Size(192, 24);
			this.RadioButtonNONZERO.TabIndex = 9;
			this.RadioButtonNONZERO.Text = "NON_ZERO";
			this.RadioButtonNONZERO.CheckedChanged += new System.EventHandler(this.RadioButtonNONZERO_CheckedChanged);
			// 
			// RadioButtonPOSITIVE
			// 
			this.RadioButtonPOSITIVE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.RadioButtonPOSITIVE.Location = new System.Drawing.Point(16, 112);
			this.RadioButtonPOSITIVE.Name = "RadioButtonPOSITIVE";
			this.RadioButtonPOSITIVE.Size = new System.Drawing.Size(192, 24);
			this.RadioButtonPOSITIVE.TabIndex = 10;
			this.RadioButtonPOSITIVE.Text = "POSITIVE";
			this.RadioButtonPOSITIVE.CheckedChanged += new System.EventHandler(this.RadioButtonPOSITIVE_CheckedChanged);
			// 
			// RadioButtonNEGATIVE
			// 
			this.RadioButtonNEGATIVE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.RadioButtonNEGATIVE.Location = new System.Drawing.Point(16, 144);
			this.RadioButtonNEGATIVE.Name = "RadioButtonNEGATIVE";
			this.RadioButtonNEGATIVE.Size = new System.Drawing.Size(192, 24);
			this.RadioButtonNEGATIVE.TabIndex = 5;
			this.RadioButtonNEGATIVE.Text = "NEGATIVE";
			this.RadioButtonNEGATIVE.CheckedChanged += new System.EventHandler(this.RadioButtonNEGATIVE_CheckedChanged);
			// 
			// RadioButtonNOWINDING
			// 
			this.RadioButtonNOWINDING.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.RadioButtonNOWINDING.Location = new System.Drawing.Point(16, 176);
			this.RadioButtonNOWINDING.Name = "RadioButtonNOWINDING";
			this.RadioButtonNOWINDING.Size = new System.Drawing.Size(192, 24);
			this.RadioButtonNOWINDING.TabIndex = 6;
			this.RadioButtonNOWINDING.Text = "NO_WINDING";
			this.RadioButtonNOWINDING.CheckedChanged += new System.EventHandler(this.RadioButtonNOWINDING_CheckedChanged);
			// 
			// RadioButtonABS
			// 
			this.RadioButtonABS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.RadioButtonABS.Location = new System.Drawing.Point(16, 208);
			this.RadioButtonABS.Name = "RadioButtonABS";
			this.RadioButtonABS.Size = new System.Drawing.Size(192, 24);
			this.RadioButtonABS.TabIndex = 7;
			this.RadioButtonABS.Text = "ABS_GEQ_TWO";
			this.RadioButtonABS.CheckedChanged += new System.EventHandler(this.RadioButtonABS_CheckedChanged);
			// 
			// LabelTitle
			// 
			this.LabelTitle.BackColor = System.Drawing.Color.SteelBlue;
			this.LabelTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LabelTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.LabelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelTitle.ForeColor = System.Drawing.Color.White;
			this.LabelTitle.Location = new System.Drawing.Point(0, 0);
			this.LabelTitle.Name = "LabelTitle";
			this.LabelTitle.Size = new System.Drawing.Size(230, 32);
			this.LabelTitle.TabIndex = 3;
			this.LabelTitle.Text = "Winding Type";
			this.LabelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// viewerPanel
			// 
			this.viewerPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.viewerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.viewerPanel.Location = new System.Drawing.Point(0, 0);
			this.viewerPanel.Name = "viewerPanel";
			this.viewerPanel.Size = new System.Drawing.Size(496, 523);
			this.viewerPanel.TabIndex = 1;
			// 
			// FaceSetHole
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(728, 523);
			this.Controls.Add(this.viewerPanel);
			this.Controls.Add(this.controlPanel);
			this.Name = "FaceSetHole";
			this.Text = "FaceSetHole - Main Form";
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
			FaceSetHole main_form = new FaceSetHole();
			// Start builds the scene and shows the form before Application.Run, so _hints exists
			// before any radio button event can fire.
			main_form.Start();
			Application.Run(main_form);
		}

		public void LaunchDemo()
		{
			try
			{
				_viewer = new SoWinRenderArea(_parent, "Name", true, true, true);// construct the renderarea class which will contain the scene
			}
			catch(Exception e)
			{
				MessageBox.Show(e.ToString());
			}

			_root = new SoSeparator();

			// initialise camera
			SoPerspectiveCamera camera = new SoPerspectiveCamera();
			// A separator applies its children in order, so the camera, light and hints are added
			// before the face set to affect it.
			_root.AddChild(camera);

			//initialize light and add it
			_root.AddChild(new SoDirectionalLight());

			//SoShapeHints inicialization
			_hints = new SoShapeHints();
			_root.AddChild(_hints);

			// default values
			_hints.windingType.Value = SoShapeHints.WindingTypes.ODD_TYPE;
			_hints.vertexOrdering.Value = SoShapeHints.VertexOrderings.COUNTERCLOCKWISE;

			//SoFaceSet inicialization
			SoVertexProperty vproperty = new SoVertexProperty();
			// Sets the first packed color to dark red, but the loop below then overwrites index 0
			// with bright red.
			vproperty.orderedRGBA.SetValue(new SbColor(0.4f, 0.0f, 0.0f).GetPackedValue());

			// all faces lie in one plane, so a single normal is enough.
			vproperty.normalBinding.Value = SoVertexProperty.Bindings.OVERALL;
			vproperty.normal[0] = new SbVec3f(0, 0, 1);

			int	    i;
			// color every vertex red
			for (i = 0; i < 12 ; i++)
				vproperty.orderedRGBA[i] = new SbColor(1.0f, 0.0f, 0.0f).GetPackedValue();

			vproperty.vertex.SetValues(0, vertices);

			SoFaceSet faceset = new SoFaceSet();
			// Each entry consumes that many consecutive vertices, starting at index 0.
			faceset.numVertices.SetValues(0, numvertices);

			faceset.vertexProperty.Value = vproperty;

			_root.AddChild(faceset);

			// view scene, open viewer, ...
			camera.ViewAll(_root, new SbViewportRegion(), 1f);
			_viewer.SetSceneGraph(_root);
			_viewer.SetBackgroundColor(new SbColor(0.5f, 0.5f, 0.5f));
			_viewer.Show();

		}

		/**
		 * The method is called when the demo should
		 * start.
		 **/
		public void Start()
		{
			// Init the demo
			LaunchDemo();
			// Effectively diplsay the demo
			Show();
		}

		/**
		 * The method is called when the demo should
		 * be initiate  (size, position, ...) in a forms panel.
		 **/
		public Boolean Init( System.Windows.Forms.Panel parent)
		{
			// Returns false and leaves parent unused.
			return false;
		}

		/**
		 * The method is called when the demo should
		 * stop.
		 **/
		public void Stop()
		{
			// Hide the demo
			HideViewer();

			// Close the form
			Close();
		}

		/**
		 * The method is called when the demo should
		 * change the parent.
		 **/
		public void SetParent(System.Windows.Forms.Panel P)
		{
			_parent= P;
		}

		/**
		 * Internal method: "HideViewer"
		 **/
		public void HideViewer()
		{
			// Needs LaunchDemo to have run first; Stop calls this before closing the form.
			_viewer.Hide();
		}

		private void RadioButtonODD_CheckedChanged(object sender, System.EventArgs e)
		{
			// Changing the field on the shared hints node is enough to affect the next render of
			// the face set, so the handlers do no other work.
			_hints.windingType.Value = SoShapeHints.WindingTypes.ODD_TYPE;
		}

		private void RadioButtonNONZERO_CheckedChanged(object sender, System.EventArgs e)
		{
			_hints.windingType.Value = SoShapeHints.WindingTypes.NON_ZERO_TYPE;
		}

		private void RadioButtonPOSITIVE_CheckedChanged(object sender, System.EventArgs e)
		{
			_hints.windingType.Value = SoShapeHints.WindingTypes.POSITIVE_TYPE;
		}

		private void RadioButtonNEGATIVE_CheckedChanged(object sender, System.EventArgs e)
		{
			_hints.windingType.Value = SoShapeHints.WindingTypes.NEGATIVE_TYPE;
		}

		private void RadioButtonNOWINDING_CheckedChanged(object sender, System.EventArgs e)
		{
			_hints.windingType.Value = SoShapeHints.WindingTypes.NO_WINDING_TYPE;
		}

		private void RadioButtonABS_CheckedChanged(object sender, System.EventArgs e)
		{
			_hints.windingType.Value = SoShapeHints.WindingTypes.ABS_GEQ_TWO_TYPE;
		}
	}
}
