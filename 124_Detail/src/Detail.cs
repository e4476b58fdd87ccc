/*
 * Shows a cube in an Inventor examiner viewer embedded in a WinForms form, and lets the user mark
 * it up with the mouse. Main builds the form, whose constructor points _parent at the fill-docked
 * panel, then calls Start, which runs LaunchDemo to create the viewer inside _parent and build the
 * scene graph. The scene graph's event callback node sends mouse presses to mouseButtonCB and key
 * events to keyCB. A click on a cube face gives that face a random colour and drops a small sphere
 * at the hit point under _sepSphere. Pressing C empties that separator.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Details;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Win.Viewers;
namespace Detail
{
	/// <summary>
	/// Summary description for Detail.
	/// </summary>
	public class Detail : System.Windows.Forms.Form
	{
		private SoSeparator _root;
		private SoSeparator _sepSphere;
		private SoWinExaminerViewer _viewer;
		private SoMaterial _materialCube;
		private System.Windows.Forms.Panel _parent;
		private System.Windows.Forms.Panel _viewerPanel;
		private System.Windows.Forms.Panel _viewerControl;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;

		public Detail()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// The viewer is created in this panel unless SetParent or Init replaces it before
			// LaunchDemo runs.
			_parent = this._viewerControl;
		}

		public void Hide_viewer()
		{
			_viewer.Hide();
		}

		/// <summary>
		/// Clean up any resources being used.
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this._viewerPanel = new System.Windows.Forms.Panel();
			this._viewerControl = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// _viewerPanel
			// 
			this._viewerPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._viewerPanel.Dock = System.Windows.Forms.DockStyle.Right;
			this._viewerPanel.Location = new System.Drawing.Point(879, 0);
			this._viewerPanel.Name = "_viewerPanel";
			this._viewerPanel.Size = new System.Drawing.Size(0, 523);
			this._viewerPanel.TabIndex = 1;
			// 
			// _viewerControl
			// 
			this._viewerControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._viewerControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._viewerControl.Location = new System.Drawing.Point(0, 0);
			this._viewerControl.Name = "_viewerControl";
			this._viewerControl.Size = new System.Drawing.Size(879, 523);
			this._viewerControl.TabIndex = 0;
			// 
			// Detail
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(879, 523);
			this.Controls.Add(this._viewerControl);
			this.Controls.Add(this._viewerPanel);
			this.Name = "Detail";
			this.Text = "Detail - Main Form";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			Detail detail = new Detail();
			// The scene is built before Application.Run shows the form and starts the message
			// loop.
			detail.Start();
			Application.Run(detail);
		}

		//////////////////////////////
		/// DEMO PART

		public void LaunchDemo() 
		{
			//
			// construit l'environement 3D
			try 
			{
				// If the viewer cannot be built, the exception text is shown in a message box and
				// scene building continues.
				_viewer = new SoWinExaminerViewer(_parent, "Name", true, SoWinFullViewer.BuildFlags.BUILD_ALL, SoWinViewer.Types.BROWSER); 
			} 
			catch (System.Exception e) 
			{
				MessageBox.Show(e.ToString());
			}

			//
			// construit le graphe de scene
			_root = new SoSeparator();
			_root.AddChild(new SoPerspectiveCamera());
			SoGradientBackground backLight = new SoGradientBackground();              
			_root.AddChild(backLight);
			_materialCube = new SoMaterial();
			_materialCube = new SoMaterial();
			// There are six entries, one per cube face, each as RGB. For example, index 0 gets
			// (0,0,1), which is blue, and index 2 gets (1,0,0), which is red.
			_materialCube.diffuseColor.Count = 6;
			_materialCube.diffuseColor.Set1Value(0, 0, 0, 1);
			_materialCube.diffuseColor.Set1Value(1, 0, 1, 0);
			_materialCube.diffuseColor.Set1Value(2, 1, 0, 0);
			_materialCube.diffuseColor.Set1Value(3, 0, 1, 1);
			_materialCube.diffuseColor.Set1Value(4, 1, 0, 1);
			_materialCube.diffuseColor.Set1Value(5, 1, 1, 0);
			SoMaterialBinding material = new SoMaterialBinding();
			// PER_FACE binding makes diffuseColor entry i colour face i of the cube that follows.
			material.value.Value=SoMaterialBinding.Bindings.PER_FACE;
			_root.AddChild(_materialCube);
			_root.AddChild(material);
			SoNode maForme = new SoCube();
			SoEventCallback ecb = new SoEventCallback();
			ecb.AddEventCallback(typeof(SoMouseButtonEvent), mouseButtonCB);
			ecb.AddEventCallback(typeof(SoKeyboardEvent), keyCB);
			_sepSphere = new SoSeparator();
			SoPickStyle ps = new SoPickStyle();
			// The pick style sits first in _sepSphere, so the marker spheres added after it are
			// skipped by ray picks and clicks reach the cube. The separator keeps this style from
			// reaching other nodes.
			ps.style.Value = SoPickStyle.Styles.UNPICKABLE;
			_sepSphere.AddChild(ps);

			// The cube comes after the material and binding so that both apply to it.
			_root.AddChild(maForme);
			_root.AddChild(_sepSphere);
			_root.AddChild(ecb);
			_viewer.SetSceneGraph(_root);
			_viewer.ViewAll();
		}

		public void Start() 
		{
			LaunchDemo();
		}

		public bool Init(Panel parent) 
		{
			SetParent(parent);
			return true;
		}
		public void Stop() 
		{
			// Hides the viewer before the form closes.
			Hide_viewer();
			this.Close();
		}

		public void SetParent(Panel P)
		{
			_parent = P;
		}

		//////////////////////////////
		// Callback
		private void mouseButtonCB(SoEventCallback sender)            
		{                    
			SoMouseButtonEvent mouseEvt = (SoMouseButtonEvent)sender.GetEvent();                    
			// Only button presses go on; releases return here.
			if (!SoMouseButtonEvent.IsButtonPressEvent(mouseEvt, mouseEvt.GetButton()))
			{
				return;
			}
			short x= mouseEvt.GetPosition()[0];
			short y= mouseEvt.GetPosition()[1]; 
			SoRayPickAction rp = new SoRayPickAction(_viewer.GetViewportRegion());                 
			// Sets the pick tolerance around the cursor, in pixels.
			rp.SetRadius(8);                 
			rp.SetPoint(new IXLAVIK.Inventor.SbVec2s(x, y));                 
			rp.Apply(_root);                 
			// Index 0 is the nearest hit. It is null when the ray misses everything.
			SoPickedPoint pp = rp.GetPickedPoint(0);                 
			if (pp != null)                 
			{                   
				SoDetail d = pp.GetDetail();                    
				SoPath path = rp.GetPickedPoint(0).GetPath();                    
				if ((d != null) && (d is SoCubeDetail))                   
				{                     
					// The face index from the detail is used to pick the diffuseColor entry, so
					// only the clicked face changes colour.
					int numPart = ((SoCubeDetail)d).GetPart();                     
					Random rd = new Random();                     
					_materialCube.diffuseColor.Set1Value(numPart, (float)rd.NextDouble(), (float)rd.NextDouble(), (float)rd.NextDouble());                     
					SoSeparator pointSet = new SoSeparator();                     
					SoTransform transform = new SoTransform();                     
					IXLAVIK.Inventor.SbVec3f v = pp.GetPoint();                     
					transform.translation.SetValue(v[0], v[1], v[2]);                     
					pointSet.AddChild(transform);                     
					SoMaterial material = new SoMaterial();
					material.diffuseColor.SetValue(0.9f, 0.9f, 0.9f);
					pointSet.AddChild(material);                     
					SoSphere sphere = new SoSphere();                     
					// The radius is small next to the cube's default size of 2, so the sphere
					// reads as a point marker.
					sphere.radius.Value = 0.01f;                     
					pointSet.AddChild(sphere);                     
					// The marker is added after the pick-style node, so it cannot be picked.
					_sepSphere.AddChild(pointSet);                   
				}                 
			}                  
		} 
		private void keyCB(SoEventCallback sender)
		{
			if(((SoKeyboardEvent)sender.GetEvent()).GetKey() == SoKeyboardEvent.Keys.C)
			{
				// Removes every child of _sepSphere, which includes the pick-style node added in
				// LaunchDemo as well as the markers.
				_sepSphere.RemoveAllChildren();
			}
		}
	}
}
