/*
 * Loads a 32 by 32 by 30 Cartesian grid from two text files, maps its value range onto five colors
 * and draws four level surfaces in an examiner viewer placed on a panel. Main builds the form and
 * calls Start, which runs LaunchDemo before the message loop begins. The constructor must already
 * have set _parent to viewerPanel, because the viewer is created on that panel. ReadFiles parses
 * one number per line from each file into node arrays and adds evenly spaced x and y coordinates.
 * A parse failure inside its try block yields null, and LaunchDemo then builds no scene.
 */
using System;
using System.Windows.Forms;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.MeshViz.Nodes;
using IXLAVIK.MeshViz.Data;
using IXLAVIK.Inventor.Helpers;
using System.IO;
using System.Globalization;

namespace MeshLevelSurf
{
    /// <summary>
    /// Main Form for MeshLevelSurf demo
    /// </summary>
    public class MeshLevelSurf : System.Windows.Forms.Form
    {
        private SoSeparator _root;
        private SoWinExaminerViewer _viewer;
        private Panel _parent = null;
        private System.Windows.Forms.Panel controlPanel;
        private System.Windows.Forms.Panel viewerPanel;

        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Grid dimensions; each data file must supply numX*numY*numZ = 30720 lines, one value per
        /// line.
        /// </summary>
        private int numX = 32;
        private int numY = 32;
        private int numZ = 30;
        /// <summary>
        /// Data folder resolved once in the constructor; ReadFiles appends the file names to it.
        /// </summary>
        private string _currentPathData = "";

        public MeshLevelSurf()
        {
            _currentPathData = GetCurrentPath();
            InitializeComponent();
            // Assigned after InitializeComponent because viewerPanel is only created there;
            // SetParent can replace it before LaunchDemo runs.
            _parent = viewerPanel;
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

        #region Windows Form Designer generated code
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
            // Form1
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(879, 523);
            this.Controls.Add(this.viewerPanel);
            this.Controls.Add(this.controlPanel);
            this.Name = "MeshLevelSurf";
            this.Text = "MeshLevelSurf - Main Form";
            this.ResumeLayout(false);

        }
        #endregion

        [STAThread]
        static void Main() 
        {
            // Start builds the scene graph before Application.Run shows the form.
            MeshLevelSurf myDemo = new MeshLevelSurf();
            // launch demo scene graph
            myDemo.Start();
            System.Windows.Forms.Application.Run(myDemo);
        }

        /// <summary>
        /// Create scene graph graph
        /// 
        /// </summary>
        public void LaunchDemo()
        {
            // the viewer
            _viewer = new SoWinExaminerViewer(_parent, "Name", true, SoWinFullViewer.BuildFlags.BUILD_ALL, SoWinViewer.Types.BROWSER);

            // create some shared data
            _root = new SoSeparator();

            // cartesian grid
            PoCartesianGrid3D cartGrid = ReadFiles(_currentPathData + "/poi3z32.txt", _currentPathData + "/poi3v32.txt");

            // The viewer already exists at this point, but it receives no scene graph.
            if (cartGrid == null)
            {
                return;
            }

            // get min/max
            PbMesh mesh = cartGrid.GetMesh();
            // Value set 0 is the only one ReadFiles adds, so these bounds cover every data value.
            mesh.GetMinValuesSet(0, out float minValue);
            mesh.GetMaxValuesSet(0, out float maxValue);
            // non linear data mapping 2
            SbColor[] colorArray = { new SbColor(0.0f, 0.0f, 1.0f),
          new SbColor(0.0f, 1.0f, 1.0f),
          new SbColor(0.0f, 1.0f, 0.0f),
          new SbColor(1.0f, 1.0f, 0.0f),
          new SbColor(1.0f, 0.0f, 0.0f),
        };
            // Five evenly spaced breakpoints pair with the five colors from blue to red; for
            // example, min 0 and max 100 give 0, 25, 50, 75 and 100.
            float[] valueArray = new float[5];
            valueArray[0] = minValue;
            for (int i = 1; i < 5; i++)
            {
                valueArray[i] = valueArray[i-1] + (maxValue-minValue)/4.0f;
            }
            PoNonLinearDataMapping2 nldMapping2 = new PoNonLinearDataMapping2();
            nldMapping2.type.Value = PoNonLinearDataMapping2.Types.NON_LINEAR_PER_LEVEL;
            nldMapping2.color.SetValues(0, colorArray);
            nldMapping2.value.SetValues(0, valueArray);

            // level surf root
            SoSeparator levelSurfRoot = new SoSeparator();
            // The mapping and grid are added before the level surface nodes so that they come
            // first in traversal.
            levelSurfRoot.AddChild(nldMapping2);
            levelSurfRoot.AddChild(cartGrid);

            // add plane level surf
            int nbOfLevels = 4;
            // Levels sit at band midpoints: with min 0 and max 100, delta is 25 and the levels are
            // 12.5, 37.5, 62.5 and 87.5. If min equals max, all four levels equal min.
            float delta = (maxValue - minValue)/nbOfLevels;
            float startCutValue = minValue  + delta/2.0f;
            for (int i = 0; i < nbOfLevels; i++)
            {
                PoMeshLevelSurf levelSurf = new PoMeshLevelSurf();
                levelSurf.valuesIndex.Value = 0;
                levelSurf.coloringType.Value = IXLAVIK.MeshViz.Data.PoMesh.ColoringTypes.COLOR_CONTOURING;
                levelSurf.levelValue.Value = startCutValue;
                levelSurfRoot.AddChild(levelSurf);
                startCutValue += delta;
            }

            // Add to viewer
            _viewer.SetSceneGraph(levelSurfRoot);
            // Frames the camera so that the whole grid is visible.
            _viewer.ViewAll();
        }

        /// <summary>
        /// Open Inventor scene in viewer
        /// </summary>
        public void Start()
        {
            LaunchDemo();
        }

        /// <summary>
        /// Init viewer
        /// </summary>
        /// <param name="parent"></param>
        /// <returns>true if Init complete else return false</returns>
        public bool Init(Panel parent)
        {
            SetParent(parent);
            return true;
        }

        /// <summary>
        /// Stop viewer
        /// </summary>
        public void Stop()
        {
            // Hides the viewer and then closes the form.
            HideViewer();
            Close();
        }

        /// <summary>
        /// Set parent frame for viewer. 
        /// Use another if you want to display viewer at an other place.
        /// </summary>
        /// <param name="P">IXLAVIK Frame to set as parent</param>
        public void SetParent(Panel P)
        {
            _parent = P;
        }

        /// <summary>
        /// Hide parent frame for viewer.
        /// </summary>
        public void HideViewer()
        {
            _viewer.Hide();
        }
        /// <summary>
        /// Read cart files
        /// </summary>
        /// <param name="topoFile"></param>
        /// <param name="dataFile"></param>
        /// <returns></returns>
        PoCartesianGrid3D ReadFiles(string topoFile, string dataFile)
        {
            PoCartesianGrid3D cart = null;
            // These readers are opened outside the try block, so an exception from opening a file
            // reaches the caller instead of producing null.
            StreamReader readTopoFile = new StreamReader(topoFile);
            StreamReader readDataFile = new StreamReader(dataFile);
            string sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            try
            {
                // topo and data
                float[] topoArray = new float[numX*numY*numZ];
int k = 0;
for (; k < numZ; k++)
{
int j = 0;
for (; j < numY; j++)
{
int i = 0;
for (; i < numX; i++)
                    {
  string line = readTopoFile.ReadLine();

  
  // Both ',' and '.' are turned into the culture's decimal separator, so either form parses; for
  // example, "1.5" becomes "1,5" under a comma culture. A file that ends early gives a null line,
  // which throws and is caught below.
  float flt = Convert.ToSingle(line.Replace(",", sep).Replace(".", sep));
// The file lists i fastest, but the array stores k fastest; for example, i=1, j=0, k=0 lands at
// index 960.
topoArray[i * numY * numZ + j * numZ + k] = flt;
}
}
}
float[] dataArray = new float[numX*numY*numZ];
k = 0;
for (; k < numZ; k++)
{
int j = 0;
for (; j < numY; j++)
{
int i = 0;
for (; i < numX; i++)
                    {
  string line = readDataFile.ReadLine();

  float flt = Convert.ToSingle(line.Replace(",", sep).Replace(".", sep));

dataArray[i * numY * numZ + j * numZ + k] = flt;
}
}
}
                // grid
                float[] xOrtho = new float[numX * numY * numZ];
                float[] yOrtho = new float[numX * numY * numZ];
                // Spacing of 625 between neighbouring nodes in both x and y: every node in column
                // i gets x = i*625, so i=2 gives 1250. The z coordinate comes from the topography
                // file.
                float theValue = 625.0f;
                float fltl = 0.0f;
for (int i = 0; i < numX; i++)
{
for (int j = 0; j < numY; j++)
{
for (int k1 = 0; k1 < numZ; k1++)
                    {
xOrtho[i * numY * numZ + j * numZ + k1] = fltl;
}
}
fltl += theValue;
}
float fltk = 0.0f;
for (int j = 0; j < numY; j++)
{
for (int i = 0; i < numX; i++)
{
for (int k1 = 0; k1 < numZ; k1++)
                    {
yOrtho[i * numY * numZ + j * numZ + k1] = fltk;
}
}
fltk += theValue;
}
cart = new PoCartesianGrid3D();
                // Full per-node coordinate arrays are passed, with the topography values used as
                // z.
                cart.SetGeometry(numX, numY, numZ, xOrtho, yOrtho, topoArray);
                cart.AddValuesSet(0, dataArray);
            }
            catch
            {
                cart = null;
            }
            return cart;
        }

        /// <summary>
        /// Use IxlavikNetHome environment variable to build data path
        /// </summary>
        /// <returns></returns>
        string GetCurrentPath()
        {
            // Expands the OIVNETHOME environment variable into the sample data folder; if that
            // folder does not exist, files are read relative to the working directory.
            string dataPath = SbFileHelper.ExpandString("$OIVNETHOME/examples/data/MeshViz");
            if (!Directory.Exists(dataPath))
            {
              dataPath = ".";
            }
            return dataPath;
        }

    }
}
