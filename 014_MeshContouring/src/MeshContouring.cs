using System;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using System.Drawing;
using System.Runtime.InteropServices;

using IXLAVIK.MeshViz.Nodes;
using IXLAVIK.MeshViz.Data;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.Inventor.Helpers;
using IXLAVIK.Inventor.Sensors;

namespace MeshContouring
{
	/// <summary>
	/// Description résumée de Form1.
	/// </summary>
	public class MeshContouring : System.Windows.Forms.Form
	{     
		// This program demonstrates the use of
		// the MeshViz library to display the contour line of a mesh

		private SoWinExaminerViewer		_viewer	= null;
		private Panel m_parent = null; 
		private System.Windows.Forms.Panel controlPanel;
		private System.Windows.Forms.Panel viewerPanel;
		
        private int num_nodes, num_triangles;
		private int[] triangle_node;
		private float[] xm, ym, vm;
        private float vmin, vmax;
	
		private string m_currentPathData = "";
        private bool isDataDuplicated = true;

        private SoOneShotSensor m_oneShotSensor = null;
        private PoTriangleMesh2D mesh = null;
        private PoMeshContouring meshContouring = null;
        private PbTriangleMesh2D pbmesh = null;
        private SoSeparator root = null;

		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public MeshContouring()
		{
            m_currentPathData = GetCurrentPath();

			InitializeComponent();
			// viewerPanel only exists after InitializeComponent. Init or SetParent must run before
			// Start to place the viewer elsewhere.
			m_parent = viewerPanel;
		}

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if ( components != null ) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Code généré par le Concepteur Windows Form
		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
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
            // MeshContouring
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
            this.ClientSize = new System.Drawing.Size(879, 523);
            this.Controls.Add(this.viewerPanel);
            this.Controls.Add(this.controlPanel);
            this.Name = "MeshContouring";
            this.Text = "MeshContouring - Main Form";
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Point d'entrée principal de l'application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
            //	Lance la boucle de l'application.
			MeshContouring		w =	new MeshContouring();
			// The scene and viewer are built before the message loop starts.
			w.Start();
			Application.Run(w);
		}

        /// <summary>
        /// Each pass moves every value one thousandth of its remaining distance toward vmax, then
        /// reschedules itself so the animation keeps running. With vm[i] = 2 and vmax = 12, the
        /// value becomes 2.01. Values never pass vmax, so the fixed color scale and isovalues stay
        /// valid.
        /// </summary>
        public void OneShotSensorCB(SoSensor sensor)
        {
            // With isDataDuplicated false, the vm array given to pbmesh is edited directly and
            // mesh.Touch() signals the change.
            if (!isDataDuplicated)
            {
                for (int i = 0; i < num_nodes; ++i)
                    vm[i] = vm[i] + (float)((vmax - vm[i]) / 1000.0f);
                mesh.Touch();
            }
            else
            {
                // With isDataDuplicated true, the values are edited through value set 0 held by
                // pbmesh, and pbmesh is assigned to the mesh field again afterwards.
                IXLAVIK.Inventor.Generic.SbNativeArray<float> vmt = pbmesh.GetValuesSet(0);
                for (int i = 0; i < num_nodes; ++i)
                {
                    float val = (float)vmt[i];
                    vmt[i] = vmt[i] + (float)((vmax - vmt[i]) / 1000.0f);
                    val = (float)vmt[i];
                }
                mesh.mesh.Value = pbmesh;
            }
            m_oneShotSensor.Schedule();
        }

		public void LaunchDemo()
		{			
			// compute scene graph
            _viewer = new SoWinExaminerViewer(m_parent, "Name");
			
            read_mesh(m_currentPathData + "/TRIANGLE.TOPO", out num_nodes, out xm, out ym, out num_triangles, out triangle_node);
			read_val(m_currentPathData + "/TRIANGLE0.DAT",  out vm, out vmin, out vmax);
		    
            pbmesh = new PbTriangleMesh2D(num_nodes, xm, ym, num_triangles, triangle_node, isDataDuplicated);
            pbmesh.AddValuesSet(0, vm);
            
            mesh = new PoTriangleMesh2D();
            mesh.mesh.Value = pbmesh;

            m_oneShotSensor = new SoOneShotSensor();
            m_oneShotSensor.Action = new SoSensor.SensorCB(this.OneShotSensorCB);
            m_oneShotSensor.Schedule();

            // additional material (colormap)
            SbColor[] col = { new SbColor(0.0f, 0.0f, 1.0f), new SbColor(0.0f, 1.0f, 1.0f), new SbColor(0.0f, 1.0f, 0.0f), 
                            new SbColor(1.0f, 1.0f, 0.0f), new SbColor(1.0f, 0.0f, 0.0f) };
            // Five thresholds evenly spaced from vmin to vmax, one for each color from blue to
            // red. With vmin = 0 and vmax = 8 they are 0, 2, 4, 6 and 8. If vmin equals vmax, all
            // five are equal.
            float[] ep = new float[5];
            ep[0] = vmin;
            for (int i = 1; i < 5; i++)
                ep[i] = ep[i - 1] + (float)((vmax - vmin) / 4.0);
           
            PoNonLinearDataMapping2 colorTable = new PoNonLinearDataMapping2();
            colorTable.value.SetValues(0, ep);
            colorTable.color.SetValues(0, col);
            colorTable.type.Value = PoNonLinearDataMapping2.Types.LINEAR_PER_LEVEL;

            PoIsovaluesList isolist = new PoIsovaluesList();
            // Ten isovalues spread evenly over the range read from the file.
            isolist.SetRegularIsoList(vmin, vmax, 10);
            
            meshContouring = new PoMeshContouring();
		    meshContouring.valuesIndex.Value = 0;
		    meshContouring.coloringType.Value = PoMesh.ColoringTypes.COLOR_MAPPING;
		    
		    PoMeshLimit limit = new PoMeshLimit();
		    
            // define the global model
		    root = new SoSeparator();
            // The color table and isovalue list are added before the mesh and the contouring node
            // so that they are already in the traversal state when those nodes are reached.
            root.AddChild(colorTable);
            root.AddChild(isolist);
            root.AddChild(mesh);
		    root.AddChild(meshContouring);
		    root.AddChild(limit);		    
		    
		    // display the result
		    _viewer.SetSceneGraph(root);
            _viewer.SetTitle("mesh contour lines");
            _viewer.Show();
		    _viewer.ViewAll();
		}
		

        /// <summary>
        /// Start the demo.
        /// </summary>
        public void Start()
        {
            // Load the scene graph demo
            LaunchDemo();
        }

        /// <summary>
        /// Stop the demo, ie close the application.
        /// </summary>
        public void Stop()
        {
            HideViewer();
            Close();
        }

        /// <summary>
        /// Phase of demo initialization.
        /// </summary>
        public bool Init(Panel parent)
        {
            SetParent(parent);
            return true;
        }

        public void SetParent(Panel P)
        {
            m_parent = P;
        }

        public void HideViewer()
        {
            _viewer.Hide();
        }

         /// <summary>
         /// This function reads a file containing the triangle mesh topology and returns :
         /// - num_nodes : number of nodes
         /// - x : for each node, its X coordinate
         /// - y : for each node, its Y coordinate
         /// - num_triangles : the number of triangles
         /// - triangle_node : for each triangle, the IDs of the three nodes used by the triangle
         /// </summary>
        private void read_mesh(string file_name, out int num_nodes, out float[] x, out float[] y,
                                out int num_triangles, out int[] triangle_node)
		{
			string[] tabData;
			StreamReader stream = new StreamReader( file_name );

			// Lecture du fichier
			string ligneCourante = stream.ReadLine();
			// The first line holds the triangle count, then the node count, separated by one
			// space.
			tabData = ligneCourante.Split( ' ' );
			string separateur = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

			// Valeur du nombre de triangle
			num_triangles = int.Parse( tabData[ 0 ] );
			// Valeur du nombre de noeud
			num_nodes = int.Parse( tabData[ 1 ] );

			// Allocation et initialisation du tableau des triangles
			triangle_node = new int[ 3*num_triangles ];
            // When the data is not duplicated, the arrays are pinned so their addresses stay
            // fixed.
            if (!isDataDuplicated)
            {
                GCHandle pinned = GCHandle.Alloc(triangle_node, GCHandleType.Pinned);
            }
			int indice = 0;
			for ( int i=0; i<num_triangles; ++i )
			{
				ligneCourante = stream.ReadLine();
				// Both ',' and '.' become the current culture's decimal separator, so float.Parse
				// reads "1.5" and "1,5" the same way in any culture. Fields must be separated by
				// exactly one space.
				tabData = ligneCourante.Replace( ",", separateur ).Replace( ".", separateur ).Split( ' ' );
				triangle_node[ indice ] = int.Parse( tabData[ 0 ] );
				triangle_node[ indice+1 ] = int.Parse( tabData[ 1 ] );
				triangle_node[ indice+2 ] = int.Parse( tabData[ 2 ] );
				indice  = indice + 3;
			}

			// Allocation et initialisation du tableau des coordonnées X et Y des noeuds
			x = new float[ num_nodes ];
            if (!isDataDuplicated)
            {
                GCHandle pinned = GCHandle.Alloc(x, GCHandleType.Pinned);
            }
			y = new float[ num_nodes ];
            if (!isDataDuplicated)
            {
                GCHandle pinned = GCHandle.Alloc(y, GCHandleType.Pinned);
            }
			for ( int i=0; i<num_nodes; ++i )
			{
				ligneCourante = stream.ReadLine();
				tabData = ligneCourante.Replace( ",", separateur ).Replace( ".", separateur ).Split( ' ' );
				// Each node line holds the Y coordinate first, then X.
				y[ i ] = float.Parse( tabData[ 0 ] );
				x[ i ] = float.Parse( tabData[ 1 ] );
			}
		}

         /// <summary>
         /// This function reads a file containing the triangle mesh values and returns :
         /// - v : for each node, the value associated with it
         /// - vmin : the minimum value
         /// - vmax : the maximum value
         /// </summary>
         private void read_val(string file_name, out float[] v, out float vmin, out float vmax)
         {
            int i, num_nodes;
 
            StreamReader stream = new StreamReader( file_name );

			// The first line holds the node count, and each following line holds one value.
			string ligneCourante = stream.ReadLine().Trim();
			string separateur = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

			// Valeur du nombre de noeud
			num_nodes = int.Parse( ligneCourante );

			// Allocation et initialisation du tableau des valeurs
			v = new float[ num_nodes ];
            if (!isDataDuplicated)
            {
                GCHandle pinned = GCHandle.Alloc(v, GCHandleType.Pinned);
            }
			
			// Valeur pour vmin
			vmin = (float)(1 * Math.Exp(30));
			// Valeur pour vmax
			vmax = (float)(-1 * Math.Exp(30));
            
			for ( i=0; i<num_nodes; i++ )
			{
				ligneCourante = stream.ReadLine().Replace( ",", separateur ).Replace( ".", separateur ).Trim();
				v[ i ] = float.Parse( ligneCourante );

				if ( v[ i ] < vmin ) vmin = v[ i ];
				if ( v[ i ] > vmax ) vmax = v[ i ];
			}
         }

        private String GetCurrentPath()
        {
            // The data directory is used when it exists. Otherwise the files are looked for in the
            // working directory.
            String path = SbFileHelper.ExpandString("$OIVNETHOME/examples/data/MeshViz");
            if ( Directory.Exists( path ) )
                return path;
            return @"." ;
        }

	  }
}
