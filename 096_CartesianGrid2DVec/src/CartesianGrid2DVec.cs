using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using IXLAVIK;

namespace CartesianGrid2DVec
{
    public class CartesianGrid2DVec : System.Windows.Forms.Form 
    {
        #region[Members]
        
        private IXLAVIK.MeshViz.Data.PoMeshLines      _meshLines     = null;
        private IXLAVIK.MeshViz.Data.PoMesh2DVec      _meshFields    = null;
        
        private IXLAVIK.Inventor.Nodes.SoSwitch       _meshLinesSwitch      = null;
        private IXLAVIK.Inventor.Nodes.SoSwitch       _meshLinesFieldSwitch = null;
        
        private IXLAVIK.Inventor.Nodes.SoSeparator      _root = null;
        private IXLAVIK.MeshViz.Nodes.PoCartesianGrid2D _mesh = null;
        
        private Parameters _p;
        
        private IXLAVIK.Inventor.Win.Viewers.SoWinExaminerViewer _viewer = null;
        
        private System.Windows.Forms.Panel  _parent           = null;
        private System.Windows.Forms.Panel controlPanel;
    	private System.Windows.Forms.Panel viewerPanel;
        
        private float[][] x = { new float[3], new float[] { 0.5f, 0.4f, 0.5f }, new float[] { 1.0f, 1.0f, 1.0f } };
    	private float[][] y = { new float[] { 0.0f, 0.5f, 1.0f }, new float[] { 0.0f, 0.4f, 0.9f }, new float[] { 0.1f, 0.5f, 1.0f } };

    	private System.ComponentModel.Container components;
        #endregion
        
        private string _currentPathData = "";
        public CartesianGrid2DVec()
        {
            // Get the data file current path
            _currentPathData = GetCurrentPath();
            
            InitializeComponent();
			// Set the parent panel of the viewer
			_parent = viewerPanel;

			// By default the app displays in the middle of the desktop
			// so we must place it in the upper part of the screen
			this.Top = 0;
        }

        // Accessors
        public IXLAVIK.MeshViz.Data.PoMeshLines MeshLines
        { 
            get { return _meshLines; } 
        }
        
        public IXLAVIK.MeshViz.Data.PoMesh2DVec MeshVec
        {
            get { return _meshFields; }
        }
        
        public IXLAVIK.Inventor.Nodes.SoSwitch MeshLineSwitch
        {
            get { return _meshLinesSwitch; }
        }
        
        public IXLAVIK.Inventor.Nodes.SoSwitch MeshFieldSwitch
        {
            get { return _meshLinesFieldSwitch; }
        }

        public IXLAVIK.MeshViz.Nodes.PoCartesianGrid2D Mesh
        { 
            get { return _mesh; } 
        }
        
        // Clean up any resources being used.
		protected override void Dispose( bool disposing )
		{
		    if( disposing && (components != null) )
		    {
		        components.Dispose();
		    }
		    base.Dispose( disposing );
		}
    		
		#region Windows Form Designer generated code
		//
		// NOTE:
		// The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		//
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
			// CartesianGrid2DVec
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(879, 523);
			this.Controls.Add(this.viewerPanel);
			this.Controls.Add(this.controlPanel);
			this.Name = "CartesianGrid2DVec";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "CartesianGrid2DVec - Main Form";
			this.ResumeLayout(false);
		}
		#endregion
		
		[STAThread]
    	static void Main() 
	    {
	        CartesianGrid2DVec App = new CartesianGrid2DVec();
	        
	        // Builds the scene and shows the form before the message loop starts.
	        App.Start();
	    	
	        System.Windows.Forms.Application.Run( App );
        }
		
       // Methods
        public void LaunchDemo()
        {
            // The viewer must exist before ShowMe, which hands it the scene graph.
            _viewer = new IXLAVIK.Inventor.Win.Viewers.SoWinExaminerViewer( _parent, "Name", true,
                                                                        IXLAVIK.Inventor.Win.Viewers.SoWinFullViewer.BuildFlags.BUILD_ALL,
                                                                        IXLAVIK.Inventor.Win.Viewers.SoWinViewer.Types.BROWSER );
            
            // Set the size of the grid
            int xSize = 3;
            int ySize = 3;
    
            // Set the nodes
            IXLAVIK.MeshViz.Nodes.PoCartesianGrid2D mesh = new IXLAVIK.MeshViz.Nodes.PoCartesianGrid2D();
            _mesh = mesh;
            
            // Define the grid
            float[] x = {0,      0,      0,
                         0.5f,   0.4f,   0.5f,
                         1.0f,   1.0f,   1.0f};
    
            float[] y = {0,      0.5f,   1.0f, 
                         0,      0.4f,   0.9f,
                         0.1f,   0.5f,   1.0f};
                         
    		// x and y each hold xSize*ySize node coordinates in the same order as loc below. Their
    		// lengths must match the sizes.
    		mesh.SetGeometry( xSize, ySize, x, y );
    
    		int i, j, loc;
    
    		// Define the numeric and field data sets
    		IXLAVIK.Inventor.SbVec3f[] vecSet = new IXLAVIK.Inventor.SbVec3f[xSize * ySize];
    		float[] valuesSet0 = new float[xSize * ySize];
    		float[] valuesSet1 = new float[xSize * ySize];
    
            for( i = 0 ; i < xSize ; ++i ) 
            {
                for( j = 0 ; j < ySize ; ++j ) 
                {
                    // Row-major index over the 3×3 grid: i=1, j=2 gives 5, and each of 0..8 is
                    // written exactly once.
                    loc = i * xSize + j;
                    // Ranges from 0 (i=0) to 6 (i=2, j=0), so the colour levels below span 0 to 6.
                    valuesSet0[loc] = i * (ySize - j);
                    valuesSet1[loc] = 0;
                    // Components run from 0.05 to 0.15, growing with j along x and with i along y.
                    vecSet[loc] = new IXLAVIK.Inventor.SbVec3f( 0.05f * (j + 1),  0.05f * (i + 1),  0);
                }
            }
            
            // Index 4 is the centre node (i=1, j=1). Set 1 is used as z values, so only that node
            // is lifted, to 0.5.
            valuesSet1[xSize + 1] = 0.5f;
        
            // Attach data to nodes
            mesh.AddValuesSet ( 0, valuesSet0 );
            mesh.AddValuesSet ( 1, valuesSet1 );
            mesh.AddVecsSet   ( 0, vecSet );
    
            ShowMe( _mesh );
    
            // Launch specific user interface for parameters
            _p = new Parameters( this );
            _p.Show();
            
            // Place windows on screen
            _p.Top = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height / 2 - _p.Height / 2;
	        // Centres the two windows together, with a 2-pixel gap, across the primary screen.
	        // Both are vertically centred on the settings window.
	        int left = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / 2 - (_p.Width + Width + 2) / 2;
	        
	        Left = left;
	        _p.Left = Left + Width + 2;
        	Top = _p.Top;
		}

        public void Start()
        {
            LaunchDemo();
            Show();
        }

        public bool Init( System.Windows.Forms.Panel  parent )
        {
            return false;
        }
        
        public void Stop()
        {
	        HideViewer();
	        Close();
        }
        
        public void SetParent( System.Windows.Forms.Panel P )
        {
            _parent = P;
        }

        public void HideViewer()
        {
            _viewer.Hide();
        }
        
        public void ShowMe( IXLAVIK.MeshViz.Nodes.PoMeshProperty po_mesh )
    	{
			/* Conversion from data (float) to coloring table (index) */ 

			/* Definitions of the colors */
			IXLAVIK.Inventor.SbColor [] colors = new IXLAVIK.Inventor.SbColor[5];
			colors[0] = new IXLAVIK.Inventor.SbColor (0.0f, 0.0f, 1.0f);
			colors[1] = new IXLAVIK.Inventor.SbColor (0.0f, 1.0f, 1.0f);
			colors[2] = new IXLAVIK.Inventor.SbColor (0.0f, 1.0f, 0.0f);
			colors[3] = new IXLAVIK.Inventor.SbColor (1.0f, 1.0f, 0.0f);
			colors[4] = new IXLAVIK.Inventor.SbColor (1.0f, 0.0f, 0.0f);

			// Conversion for float values
			// Compute the data values to set and the position

			float[] vdata_set = new float[5] ;
    		float min, max, step ;
    			
    		// Only values set 0 drives the colour levels. Set 1 is excluded.
    		po_mesh.GetMesh().GetMinValuesSet(0, out min);/*first set*/
    		po_mesh.GetMesh().GetMaxValuesSet(0, out max);/*first set*/
    	    
    		// Four equal steps give five levels, one per colour. With min 0 and max 6 the step is
    		// 1.5 and the levels are 0, 1.5, 3, 4.5, 6. If max equals min, all five levels are
    		// equal.
    		step = (max - min) / (4) ;
    		vdata_set[0] = min ;
    	     
          	for( int i = 1 ; i < 5 ; ++i )
    			vdata_set[i] = vdata_set[i - 1] + step ;

    		IXLAVIK.MeshViz.Nodes.PoNonLinearDataMapping2 po_rdm2 = new IXLAVIK.MeshViz.Nodes.PoNonLinearDataMapping2();
    		po_rdm2.type.Value = IXLAVIK.MeshViz.Nodes.PoNonLinearDataMapping2.Types.LINEAR_PER_LEVEL;
    		// Colours run from blue through cyan, green and yellow to red, from lowest to highest
    		// level.
    		po_rdm2.color.SetValues(0, colors); // 0 -> first positioning in the coloring table
    		po_rdm2.value.SetValues(0, vdata_set);

    		// Conversion for vector values
    		// Compute the data values to set
    		float[] data_set = new float[5];

    		po_mesh.GetMesh().GetMinVecsSet(0, out min);/*first set*/
    		po_mesh.GetMesh().GetMaxVecsSet(0, out max);/*first set*/
     	
    		step = (max - min) / (4);
    		data_set[0] = min;
    	    
    		for( int i = 1 ; i < 5 ; ++i )
    			data_set[i] = data_set[i - 1] + step ;

    		IXLAVIK.MeshViz.Nodes.PoNonLinearDataMapping2 po_rdm2vec = new IXLAVIK.MeshViz.Nodes.PoNonLinearDataMapping2();

    		po_rdm2vec.type.Value = IXLAVIK.MeshViz.Nodes.PoNonLinearDataMapping2.Types.LINEAR_PER_LEVEL;
    		po_rdm2vec.color.SetValues(0, colors); // 0 -> first positioning in the coloring table
    		po_rdm2vec.value.SetValues(0, data_set);

   			/* Definition of the Mesh (Vertices and Polygons) */ 
    		_meshLines = new IXLAVIK.MeshViz.Data.PoMeshLines();

    		// Use the numerical data set
    		_meshLines.valuesIndex.Value = 0;
    		_meshLines.zValuesIndex.Value = 1;
    		_meshLines.coloringType.Value = IXLAVIK.MeshViz.Data.PoMesh.ColoringTypes.COLOR_CONTOURING;

    		_meshFields = new IXLAVIK.MeshViz.Data.PoMesh2DVec();

    		// Use the vectors field
    		_meshFields.vecsIndex.Value = 0;
    		// Set 0 feeds colouring, and set 1 gives the z offset, as for the lines.
    		_meshFields.valuesIndex.Value = 0;
    		_meshFields.zValuesIndex.Value = 1;

    		// Compound nodes
    		// Nodes are located underswitches,
    		// so it is possible to remove from the scheduling
    		// the node that define the vector positioning
            _meshLinesSwitch = new IXLAVIK.Inventor.Nodes.SoSwitch();
    		_meshLinesSwitch.AddChild( _meshLines );
    		// Both switches start fully shown. The accessors expose them so whichChild can be
    		// changed later.
    		_meshLinesSwitch.whichChild.Value = IXLAVIK.Inventor.Nodes.SoSwitch.SO_SWITCH_ALL;

    		_meshLinesFieldSwitch = new IXLAVIK.Inventor.Nodes.SoSwitch();
    		_meshLinesFieldSwitch.AddChild( _meshFields );
    		_meshLinesFieldSwitch.whichChild.Value = IXLAVIK.Inventor.Nodes.SoSwitch.SO_SWITCH_ALL;

    		// Grouping of nodes
    		// This group is containing the nodes 
    		// which define the current visualization
    		_root = new IXLAVIK.Inventor.Nodes.SoSeparator();
    		_root.AddChild( new IXLAVIK.Inventor.Nodes.SoPerspectiveCamera() ) ;
			_root.AddChild( po_mesh );
    		// Inventor applies a property node only to the siblings after it. The mapping must
    		// therefore come before the two switches, and the mesh node before its
    		// representations.
    		_root.AddChild( po_rdm2 );
    		_root.AddChild( _meshLinesSwitch );
    		_root.AddChild( _meshLinesFieldSwitch );

    		// Give this group to the viewer
    		_viewer.SetSceneGraph( _root );
			// Frames the whole grid once the scene graph is set.
			_viewer.ViewAll();
    	}
        
        private string GetCurrentPath()
		{
			string path = IXLAVIK.Inventor.Helpers.SbFileHelper.ExpandString( "$OIVNETHOME/examples/data/MeshViz" );
			
			if ( System.IO.Directory.Exists( path ) )
			    return path;
			    
			// If the data directory is missing, the path falls back to the working directory.
			return "." ;
		}
	}
}
