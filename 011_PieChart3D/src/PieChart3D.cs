/*
 * A Windows form hosts a 3D pie chart in an examiner viewer and lets clicks pull single slices out
 * of the pie or push them back. Main builds the form and calls Start, which runs LaunchDemo to
 * create the viewer inside _parent, build the chart and attach it under a selection root. Each
 * pick on the chart reaches OnSelection, which flips the picked slice's offset between
 * TRANSLATE_VALUE and 0. SetParent or Init only changes where the viewer goes if called before
 * Start, since _parent is read only in LaunchDemo.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Nodekits;

using IXLAVIK.MeshViz;
using IXLAVIK.MeshViz.Graph;
using IXLAVIK.MeshViz.Nodes;

namespace PieChart3D
{
	/// <summary>
	/// Main form showing the 3D pie chart.
	/// </summary>
	public class PieChart3D : System.Windows.Forms.Form
	{
		private IXLAVIK.MeshViz.Graph.PoPieChart3D	pieChart3D;
		/// <summary>
		/// Assigned only in LaunchDemo, so HideViewer and Stop need LaunchDemo to have run first.
		/// </summary>
		IXLAVIK.Inventor.Win.Viewers.SoWinExaminerViewer	_viewer;
		private System.Windows.Forms.Panel				_parent;

		private System.Windows.Forms.Panel	controlPanel;
		private System.Windows.Forms.Panel	viewerPanel;

		/// <summary>
		/// Shared by the initial setup and the click toggle, so a slice moved either way is moved
		/// the same distance.
		/// </summary>
		private float	TRANSLATE_VALUE = 0.75f;
		/// <summary>
		/// Used as an angle in radians, about pi/4, so the chart is tilted by roughly 45 degrees.
		/// </summary>
		private float	PIDIV4 = 0.785f;

		private System.ComponentModel.Container components = null;

		///////////////////////////////////////////////////////////////////////
		// The constructor and the destructor of the program
		///////////////////////////////////////////////////////////////////////
		public PieChart3D()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The viewer fills the form through viewerPanel unless SetParent swaps the panel
			// before Start.
			_parent = this.viewerPanel;
		}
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
		
		private void InitializeComponent()
		{
			this.controlPanel = new System.Windows.Forms.Panel();
			this.viewerPanel = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// controlPanel
			// 
			this.controlPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.controlPanel.Dock = System.Windows.Forms.DockStyle.Right;
			this.controlPanel.Location = new System.Drawing.Point(879, 0);
			this.controlPanel.Name = "controlPanel";
			this.controlPanel.Size = new System.Drawing.Size(0, 523);
			this.controlPanel.TabIndex = 0;
			// 
			// viewerPanel
			// 
			this.viewerPanel.Dock = System.Windows.Forms.DockStyle.Fill; 
			this.viewerPanel.Location = new System.Drawing.Point(0, 0);
			this.viewerPanel.Name = "viewerPanel";
			this.viewerPanel.Size = new System.Drawing.Size(879, 523);
			this.viewerPanel.TabIndex = 1;
			// 
			// PieChart3D
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(879, 523);
			this.Controls.Add((System.Windows.Forms.Control) this.viewerPanel);
			this.Controls.Add((System.Windows.Forms.Control) this.controlPanel);
			this.Name = "PieChart3D";
			this.Text = "PieChart3D - Main Form";
			this.ResumeLayout(false);

		}
		
		[STAThread]
		private static void Main() 
		{
			// Start builds the viewer and scene before Application.Run shows the form and enters
			// its message loop.
			PieChart3D    eventHandling = new PieChart3D();
			
			//
			//   Create and initialize the viewer
			//
			eventHandling.Start();

			// Run the application
			System.Windows.Forms.Application.Run(eventHandling);			
		}
		/// <summary>
		/// Builds the viewer and the pie chart scene.
		/// </summary>
		public void LaunchDemo()
		{
			/////////////////////////////////////////////////////////////////////
			//	Creates the viewer
			/////////////////////////////////////////////////////////////////////
			_viewer = new SoWinExaminerViewer( _parent,
											   "Name",
											   true,
											   SoWinFullViewer.BuildFlags.BUILD_ALL,
											   SoWinViewer.Types.BROWSER);
			
			// Its 19 values line up by index with the 19 names below; together they add up to 58.
			float[]	sliceValueArray	= { 6, 2, 9, 0, 3, 3, 10, 4, 1,
					0, 1, 0, 0, 9, 2, 1, 1, 1, 5 };
			
			string[] sliceTextArray = { "Austria", "Canada", "C.I.S", "Czechoslovakia", "Finland", 
						  "France", "Germany", "Italy", "Japan", "Luxemburg",
						  "Netherland", "New Zealand", "North Korea", "Norway",
						  "South Korea", "Spain", "Sweden", "Switzerland", "United States"
										};

			SbColor[] colorArray =
			{
				new SbColor(0.4f, 1.0f, 1.0f),
				new SbColor(0.2f, 0.1f, 1.0f),
				new SbColor(1.0f, 0.1f, 1.0f),
				new SbColor(1.0f, 0.6f, 0.5f),
				new SbColor(0.7f, 0.0f, 0.4f),
				new SbColor(0.8f, 0.2f, 0.2f),
				new SbColor(0.1f, 1.0f, 0.5f),
				new SbColor(0.1f, 0.8f, 0.1f),
				new SbColor(0.0f, 0.6f, 0.0f),
			};
				
			// A domain
			PoDomain	domain = new PoDomain();
		    // The domain spans 0 to 10 on each axis, and the chart's center (5, 5, 3) with radius
		    // 2.5 sits inside it.
		    domain.min.SetValue(0.0f, 0.0f, 0.0f);
		    domain.max.SetValue(10.0f, 10.0f, 10.0f);
		    
		    PoNumericDisplayFormat	numericDisplayFormat = new PoNumericDisplayFormat();
		    numericDisplayFormat.formatType.Value = PoNumericDisplayFormat.FormatTypes.PERCENT;
			
			PoMiscTextAttr	miscTextAttr = new PoMiscTextAttr();
			miscTextAttr.fontName.Value = "Courier New";
	
			// a chart
			SoRotationXYZ	rotation = new SoRotationXYZ();
			rotation.axis.Value = SoRotationXYZ.AxisType.X;
			rotation.angle.Value = -PIDIV4;
			
			pieChart3D = new PoPieChart3D();
			
			pieChart3D.center.Value = new SbVec3f(5, 5, 3);
		    pieChart3D.zCenter2.Value = 4;
		    pieChart3D.radius.Value = 2.5f;
			pieChart3D.sliceText.SetValues(0, sliceTextArray);
			pieChart3D.sliceValue.SetValues(0, sliceValueArray);
			pieChart3D.sliceColor.SetValues(0, colorArray);
			// Read as a percentage of the total 58, a threshold of 3 puts a value of 1 (about
			// 1.7%) under it, while 2 (about 3.4%) is not under it.
			pieChart3D.sliceGroupMinValue.Value = 3;
			pieChart3D.sliceGroupFlagMin.Value = PoPieChart.PercentStatus.PERCENTAGE;
			// Entry 0 of these two parallel lists moves slice 4, Finland, out by TRANSLATE_VALUE
			// at startup.
			pieChart3D.sliceToTranslateNumber.Set1Value(0, 4);
			pieChart3D.sliceToTranslateValue.Set1Value(0, TRANSLATE_VALUE);
		    pieChart3D.extAnnotTextFontSize.Value = 0.04f;
		    
		    // Part fields of the chart's nodekit are set by name, with values written in
		    // Inventor's field syntax.
		    pieChart3D.Set("sliceBorderApp.drawStyle", "lineWidth 2");
		    pieChart3D.Set("extAnnotBoxBorderApp.material", "diffuseColor 0 0 0");
		    
		    /////////////////////////////////////////////////////////////////////
			//	Creates the scene graph
			/////////////////////////////////////////////////////////////////////
			SoSelection	root = new SoSelection();
			
			root.AddChild(domain);
			root.AddChild(numericDisplayFormat);
			root.AddChild(miscTextAttr);
			// Picks anywhere under this root call OnSelection with the path to the picked shape.
			root.Selection +=new SoSelection.PathCB(OnSelection);
			// Children are traversed in order, so the domain, format and text attributes and the
			// rotation must come before the chart to affect it.
			root.AddChild(rotation);
			root.AddChild(pieChart3D);
				
			_viewer.SetSceneGraph(root);
			// ViewAll comes after SetSceneGraph so the camera frames the whole chart.
			_viewer.ViewAll();
		}
		///////////////////////////////////////////////////////////////////////
		// Functions to start and stop the viewer
		///////////////////////////////////////////////////////////////////////
		public void Start() 
		{
			LaunchDemo();
		}
		public bool Init(System.Windows.Forms.Panel parent)
		{
			// Stores the parent to open the viewer
			SetParent( parent);
			return(true);
		}
		public void Stop()
		{
			HideViewer();
			// The viewer is hidden before the form itself closes.
			Close();
		}
		public void SetParent(System.Windows.Forms.Panel P)
		{
			_parent = P;
		}
		public void HideViewer()
		{
			_viewer.Hide();
		}
		/// <summary>
		/// Catch the selection
		/// </summary>
		private void OnSelection(SoPath path) 
		{		
			// The out call overwrites this with the picked slice, and that slice's offset picks
			// the branch: 0 or less moves it out, anything positive moves it back, so clicking
			// Finland first returns it to the pie.
			int	pickedSliceNumber = 4;
			
			// Determines the selected slice number thank to the path
			pieChart3D.GetPickedSliceNumber(path, out pickedSliceNumber);

			// translate portion if it isn't a translated one or return a normal
			// chart if it is a translated portion
		   if (pieChart3D.GetSliceToTranslate(pickedSliceNumber) <= 0)
			   pieChart3D.SetSliceToTranslate(pickedSliceNumber, TRANSLATE_VALUE);
		   else
			   pieChart3D.SetSliceToTranslate(pickedSliceNumber, 0);
		}
	}
}
