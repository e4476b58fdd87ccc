/*
 * Reads a triangle mesh and one scalar per node from two text files, then shows the mesh in an
 * examiner viewer filled with five colors spread evenly over the value range. Main builds the form
 * and calls Start, which runs LaunchDemo before the message loop. LaunchDemo builds the viewer
 * inside _parent, so SetParent or Init only takes effect if called before Start. It fills a
 * PoTriangleMesh2D from read_mesh and read_val, builds a five-level color mapping and a filled
 * representation, and puts all three in one SoGroup. Stop and HideViewer use the viewer, so they
 * need LaunchDemo to have run.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using IXLAVIK.Inventor;
using IXLAVIK.MeshViz.Nodes;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.Inventor.Helpers;
using System.IO;
using IXLAVIK.MeshViz.Data;

//////////////////////////////////////////////////////////////////////////////
/// class MeshFilled MeshFilled.cs
/// This class displays a double precision mesh filled with 5 different colors 
/// using a PoNonLinearDataMapping2 node.
///
/// nota : Modelisation is used to compute temperatures.
//////////////////////////////////////////////////////////////////////////////
namespace MeshFilled
{
    public class MeshFilled : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set once in the constructor from GetCurrentPath; the data file names are appended to it
        /// after a "/".
        /// </summary>
        private string _currentPathData = "";


        /// <summary>
        /// Stays null until LaunchDemo creates it; HideViewer calls it directly.
        /// </summary>
        private SoWinExaminerViewer _viewer = null;
        /// <summary>
        /// Panel that hosts the viewer; the constructor points it at viewerPanel and SetParent can
        /// replace it.
        /// </summary>
        private Panel _parent = null;

        /// State variables ///////////////////////////////////////////////////

        private Panel controlPanel;
        private Panel viewerPanel;
        /// This required designer variable.						///
        private System.ComponentModel.Container components = null;



        //////////////////////////////////////////////////////////////////////////
        /// Constructor/Destructor
        //////////////////////////////////////////////////////////////////////////

        public MeshFilled()
        {

            _currentPathData = GetCurrentPath();

            InitializeComponent();

            // Must come after InitializeComponent, since viewerPanel is only created there.
            _parent = this.viewerPanel;
        }

        ///
        /// Clean up any resources being used.
        /// 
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


        ///
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// 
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
            // MeshFilled
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(879, 523);
            this.Controls.Add(this.viewerPanel);
            this.Controls.Add(this.controlPanel);
            this.Name = "MeshFilled";
            this.Text = "MeshFilled - Main Form";
            this.ResumeLayout(false);

        }

        /// The main entry point for the application.
        [STAThread]
        static void Main()
        {
            MeshFilled app = new MeshFilled();
            // The viewer and scene are built here, before Application.Run shows the form.
            app.Start();

            System.Windows.Forms.Application.Run(app);
        }

        public void LaunchDemo()
        {
            _viewer = new SoWinExaminerViewer(_parent, "Name", true, SoWinFullViewer.BuildFlags.BUILD_ALL, SoWinViewer.Types.BROWSER);

            int nb_nodes;
            int nb_triangles;
            float[] x, y, values;
            int[] tri;
            float vmin, vmax;
            // Each triangle gets three node indices in tri, and x and y get one coordinate per
            // node.
            read_mesh(_currentPathData + "/TRIANGLE.TOPO", out nb_nodes, out x, out y, out nb_triangles, out tri);
            // vmin and vmax come back as the smallest and largest values read, and they set the
            // bounds of the color levels.
            read_val(_currentPathData + "/TRIANGLE0.DAT", out values, out vmin, out vmax);

            // create the mesh
            PoTriangleMesh2D mesh = new PoTriangleMesh2D();

            // SetGeometry
            mesh.SetGeometry(nb_nodes, x, y, values, nb_triangles, tri);
            // Registers the values as set 0, the index that meshfilled.valuesIndex selects below.
            mesh.AddValuesSet(0, values);

            // One color per level in v, rising from blue through cyan, green and yellow to red.
            SbColor[] c = new SbColor[5];
            c[0] = new SbColor(0, 0, 1);
            c[1] = new SbColor(0, 1, 1);
            c[2] = new SbColor(0, 1, 0);
            c[3] = new SbColor(1, 1, 0);
            c[4] = new SbColor(1, 0, 0);

            // computation of mapping
            float[] v = new float[5];
            v[0] = vmin;
            // Splits [vmin, vmax] into four equal steps, so vmin 10 and vmax 50 give v = 10, 20,
            // 30, 40, 50. If vmin equals vmax, all five levels are equal.
            for (int i = 1; i < 5; i++)
            {
                v[i] = v[i - 1] + (vmax - vmin) / 4.0f;
            }

            // nonlinear type mapping
            PoNonLinearDataMapping2 nldm2 = new PoNonLinearDataMapping2();
            nldm2.value.SetValues(0, v);
            nldm2.color.SetValues(0, c);
            nldm2.type.Value = PoNonLinearDataMapping2.Types.NON_LINEAR_PER_LEVEL;

            // mesh filled using the non linear mapping
            PoMeshFilled meshfilled = new PoMeshFilled();
            meshfilled.valuesIndex.Value = 0; // index of values
            // COLOR_MAPPING colors the fill through a data mapping rather than a single color.
            meshfilled.coloringType.Value = PoMesh.ColoringTypes.COLOR_MAPPING;

            // add nodes in the group
            SoGroup root = new SoGroup();
            // Child order puts the mesh and the mapping ahead of the filled representation in
            // traversal, which is where the representation picks them up.
            root.AddChild(mesh);
            root.AddChild(nldm2);
            root.AddChild(meshfilled);
            _viewer.SetSceneGraph(root);
            _viewer.Show();
            // Called after the scene graph is set so the camera frames the whole mesh.
            _viewer.ViewAll();
        }


        #region public methods

        public void Start()
        {
            LaunchDemo();
        }

        /// <summary>
        /// Only stores the panel and always returns true; the viewer is built in the new panel only
        /// if Start runs afterwards.
        /// </summary>
        public bool Init(Panel parent)
        {
            SetParent(parent);

            return true;
        }

        public void Stop()
        {
            HideViewer();
            this.Close();
        }

        //////////////////////////////////////////////////////////////////////////
        /// Get an hide the viewer
        //////////////////////////////////////////////////////////////////////////
        public void SetParent(Panel P)
        {
            _parent = P;
        }

        public void HideViewer()
        {
            _viewer.Hide();
        }

        #endregion

        //////////////////////////////////////////////////////////////////////////
        /// Protected methods
        //////////////////////////////////////////////////////////////////////////

        void read_mesh(string file_name, out int num_nodes, out float[] x, out float[] y,
                       out int num_triangles, out int[] triangle_node)
        {
            // Open file
            StreamReader streamReader = new StreamReader(file_name);

            string str;
            // The header line must hold the triangle count and then the node count, separated by
            // single spaces.
            str = streamReader.ReadLine();

            string[] word = str.Split(' ');
            CultureInfo ci = System.Globalization.CultureInfo.CurrentCulture;
            // The culture's decimal separator; the lines below are rewritten to use it before
            // parsing.
            string decimalSeparator = ci.NumberFormat.NumberDecimalSeparator;

            // Read number of triangles
            num_triangles = Int32.Parse(word[0]);
            num_nodes = Int32.Parse(word[1]);

            // Read connectivity triangle-to-node
            triangle_node = new Int32[num_triangles * 3];
            // Triangle t fills triangle_node[3t] to [3t+2]; the next num_triangles lines each hold
            // its three node indices.
            int pos = 0;
            for (int t = 0; t < num_triangles; t++)
            {
                str = streamReader.ReadLine();
                // Turning both ',' and '.' into the culture's separator lets "1.5" and "1,5" both
                // parse. Under a ',' culture, for example, "1.5" becomes "1,5".
                str = str.Replace(",", decimalSeparator);
                str = str.Replace(".", decimalSeparator);
                word = str.Split(' ');
                triangle_node[pos] = Int32.Parse(word[0]);
                triangle_node[pos + 1] = Int32.Parse(word[1]);
                triangle_node[pos + 2] = Int32.Parse(word[2]);
                pos += 3;
            }

            // Read the coordinates of the node
            x = new float[num_nodes];
            y = new float[num_nodes];
            // The node lines come after all the triangle lines, one node per line.
            for (int n = 0; n < num_nodes; n++)
            {
                str = streamReader.ReadLine();
                str = str.Replace(",", decimalSeparator);
                str = str.Replace(".", decimalSeparator);
                word = str.Split(' ');
                // The first column is stored as y and the second as x.
                y[n] = float.Parse(word[0]);
                x[n] = float.Parse(word[1]);
            }
        }


        /// <summary>
        /// The first line holds the value count, and each later line holds one value; the minimum
        /// and maximum are tracked while reading.
        /// </summary>
        void read_val(string file_name, out float[] v, out float vmin, out float vmax)
        {
            // Open file
            StreamReader streamReader = new StreamReader(file_name);

            // Read nb values
            int nb_values;
            nb_values = Int32.Parse(streamReader.ReadLine().Trim());

            v = new float[nb_values];
            // Starts at plus and minus e^30 so the first value within that range replaces both.
            // With a count of 0, the two sentinels are returned.
            vmin = 1 * (float)Math.Exp(30);
            vmax = -1 * (float)Math.Exp(30);

            for (int i = 0; i < nb_values; i++)
            {
                CultureInfo ci = System.Globalization.CultureInfo.CurrentCulture;
                string decimalSeparator = ci.NumberFormat.NumberDecimalSeparator;

                // Get trimmed curr_line
                string curr_line = streamReader.ReadLine();
                curr_line = curr_line.Replace(",", decimalSeparator);
                curr_line = curr_line.Replace(".", decimalSeparator);

                // Trimmed after the separator swap, because float.Parse here gets the whole line.
                curr_line = curr_line.Trim();
                v[i] = float.Parse(curr_line);

                if (v[i] < vmin)
                {
                    vmin = v[i];
                }

                if (v[i] > vmax)
                {
                    vmax = v[i];
                }
            }
        }

        private String GetCurrentPath()
        {
            // SbFileHelper.ExpandString expands the $OIVNETHOME variable in the path.
            String result = SbFileHelper.ExpandString("$OIVNETHOME/examples/data/MeshViz");

            if (Directory.Exists(result))
            {
                return result;
            }

            // Falls back to the working directory when the expanded folder does not exist.
            return ".";
        }
    }
}
