using System;
using System.Windows.Forms;
using System.Drawing;

using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Helpers;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.Inventor.Win;

namespace TextureTransparency {
	public class TextureTransparency : System.Windows.Forms.Form {		
		// Code to set up the viewer.
		private SoSeparator _root;
		private SoWinExaminerViewer _viewer;
	    private Panel _parent;
	    private String _currentPathData;
	    private Panel viewerPanel;
	    private Panel controlPanel;
	    
	    private System.ComponentModel.Container components = null;		
	    
		public TextureTransparency() {
			InitializeComponent();
            
			// This demo will read a texture image from a file, whose location  
   			// is located under $OIVNETHOME/examples/data/Inventor. 
  			// Get the correct path.			
 			_currentPathData  = SbFileHelper.ExpandString("$OIVNETHOME/examples/data/Inventor");
            // The viewer is created inside this panel, so this must follow InitializeComponent.
            _parent = viewerPanel;
		}
		
		/// Clean up any resources being used.
 		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing );
		}
        
		// Required method for Designer support - do not modify
		// the contents of this method with the code editor.
		private void InitializeComponent() {
			viewerPanel = new System.Windows.Forms.Panel();
			controlPanel = new System.Windows.Forms.Panel();
			this.SuspendLayout();

			//
			// viewerPanel
			//
			viewerPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			viewerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			viewerPanel.Location = new System.Drawing.Point(0, 0);
			viewerPanel.Name = "viewerPanel";
			viewerPanel.Size = new System.Drawing.Size(879, 523);
			viewerPanel.TabIndex = 1;
			
			//
			// controlPanel
			//
			controlPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			controlPanel.Dock = System.Windows.Forms.DockStyle.Right;
			controlPanel.Location = new System.Drawing.Point(879, 0);
			controlPanel.Name = "controlPanel";
			controlPanel.Size = new System.Drawing.Size(0, 523);
			controlPanel.TabIndex = 0;
			
			//
			// TextureTransparency
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(879, 523);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {										  							 
																		  controlPanel,
																		  viewerPanel});
			this.Name = "TextureTransparency";
			this.Text = "TextureTransparency - Main Form";
			this.ResumeLayout(false);
		}
        
		// Main entry point for the application.Here we create and run the viewer
        
		[STAThread]
   		static void Main() {			
			TextureTransparency viewer = new TextureTransparency();
			// The scene is built before Application.Run shows the form.
			viewer.Start();
            Application.Run(viewer); 
		}
        
        // Build the scene and start the viewer
		
	    public void LaunchDemo() {			
            try {
                _viewer = new SoWinExaminerViewer(_parent, "Name", true, SoWinFullViewer.BuildFlags.BUILD_ALL, SoWinViewer.Types.BROWSER);                         
            }
   			catch (Exception excp) {
                MessageBox.Show(excp.ToString());
   			}            
            // Build a scene graph 
          	_root = new SoSeparator(); 

			// This sub-graph has transparent geometry. 
			SoSeparator subGraph = new SoSeparator();
			// We are going to set up a texture, read from a file.
			SoTexture2 tex = new SoTexture2();
			// The texture and material come before the cube so they apply to it; the enclosing
			// separator keeps them from reaching the sphere.
			subGraph.AddChild(tex);
			// Set the file name of the sillyFace.jpg file.
			tex.filename.Value = _currentPathData + "/sillyFace.jpg";			
 			// Specify a material having high transparency.
			SoMaterial mtl = new SoMaterial();
			// A white diffuse color leaves the texture's own colors unchanged when they are
			// combined with the material.
			mtl.diffuseColor.SetValue(1.0f, 1.0f, 1.0f);
			// At 0.5 the cube lets half of the light from the sphere behind it through.
			mtl.transparency.SetValue(0.5f);
			subGraph.AddChild(mtl);			
			// Set up a cube. 
			subGraph.AddChild(new SoCube());			
			// Add the subgraph to the graph.
			_root.AddChild(subGraph);
			
			// Add a red, opaque sphere to the scene.
			SoMaterial sphereMtl = new SoMaterial();
			sphereMtl.diffuseColor.SetValue(1.0f, 0.0f, 0.0f);
			_root.AddChild(sphereMtl);			
			// Set up a sphere.
			SoSphere sphere = new SoSphere();
			// With radius 0.5 the sphere sits inside the default cube, which is 2 units wide, so
			// it is seen through the cube.
			sphere.radius.Value = 0.5f;
			_root.AddChild(sphere);

			// Add the whole scene graph to the viewer.
			_viewer.SetSceneGraph(_root);    
			// Sort the transparent objects so that geometry 
			// behind the translucent geometry is shown.
			_viewer.SetTransparencyType(SoGLRenderAction.TransparencyTypes.SORTED_OBJECT);  
			// Initialize the viewer camera.
			_viewer.ViewAll();
		}
       
        public void Start() {
			LaunchDemo();     
        }
				
		/// <summary>
		/// This only records the panel, so it takes effect only if called before Start.
		/// </summary>
		public bool Init(System.Windows.Forms.Panel parent) {
			SetParent(parent);                        
			return true;
		}
		        
        public void Stop() {
			HideViewer();
			Close();
        }
        
		public void SetParent(System.Windows.Forms.Panel P) {
			_parent=P; 
		}
		
		public void HideViewer() {
			_viewer.Hide();
		}		
	}
}
