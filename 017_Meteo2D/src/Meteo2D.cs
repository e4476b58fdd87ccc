using System;
using System.IO;
using System.Drawing;
using System.Globalization;
using System.ComponentModel;
using System.Windows.Forms;

using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Base;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.TupleClasses;
using IXLAVIK.Inventor.Helpers;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.MeshViz.Nodes;

namespace Meteo2D
{
  /// <summary>
  /// Exemple de lecture d'un maillage 
  /// </summary>
  public class Meteo2D : Form
  {
        private Parameters parameterWindow;
        private System.Windows.Forms.Panel _parent;
        private System.Windows.Forms.Panel controlPanel;
        private System.Windows.Forms.Panel viewerPanel;
        private System.ComponentModel.Container components = null;

        private SoSeparator _root;
        private SoWinExaminerViewer _viewer;

        private int num_data_Set;           // Nombre de variables
        private int numx, numy;             // Nombre de noeuds du maillage
        private String[] data_names;        // Tableau conternant le nom des variables
        private SbVec3f[] vec;              // Tableau des directions du vent
        private float[][] v;                // Tableau des valeurs d'une variables
        private MeshViewer _meshViewer;

        private String _currentPathData = ""; //path of the package

        /// <summary>
        /// Constructeur
        /// </summary>
        public Meteo2D()
        {
			InitializeComponent();
            _currentPathData = GetCurrentPath();
            // The viewer panel is the default host. SetParent only takes effect if it is called
            // before LaunchDemo.
            _parent = viewerPanel;
        }

        /// <summary>
        /// Limpia los recursos que estén utilizándose.
        /// </summary>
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

        #region Código generado por el Diseñador de Windows Forms
        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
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
            // Meteo2D
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(879, 523);
            this.Controls.Add(this.viewerPanel);
            this.Controls.Add(this.controlPanel);
            this.Name = "Meteo2D";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Meteo2D - Main Form";
            this.ResumeLayout(false);
        }
        #endregion

        public MeshViewer meshViewer 
        {
            get {return _meshViewer;}
        }

        /// <summary>
        /// Procédure principale utilisé pour executer le programme
        /// </summary>
        [STAThread]
        static void Main()
        {
            Meteo2D myForm = new Meteo2D();
            // The viewer is built and the form shown before Application.Run starts the message
            // loop.
            myForm.Start();
            System.Windows.Forms.Application.Run(myForm);
        }

        /// <summary>
        /// Fonction launching the demo
        /// </summary>
        public void LaunchDemo() 
        {
            _viewer = new SoWinExaminerViewer(_parent, "Name", true, SoWinFullViewer.BuildFlags.BUILD_ALL,  SoWinViewer.Types.BROWSER);

            _root = new SoSeparator();
       
            // Lecture du fichier METEO2D.DAT
            ReadMesh(_currentPathData+"/METEO2D.DAT");

            // Definition des données
            data_names = new String[] {"the", "ect", "vect.u", "vect.v", "vect.w" };

            // Définition du maillage du MeshViz
            PoRegularCartesianGrid2D grid2 = new PoRegularCartesianGrid2D();
            // The grid always spans 0 to 50 on both axes, split into numx by numy nodes, whatever
            // origin and step the file holds.
            grid2.SetGeometry(numx, numy,0,0,50,50);

            // Attribution d'un ensemble de valeurs à chaque node 
            for(int i=0; i<data_names.GetLength(0); i++)
               grid2.AddValuesSet(i, v[i], data_names[i]);

            // Attribution d'un ensemble de vecteurs a chaque node
            grid2.AddVecsSet(0,vec);

            // Définition du domaine du maillage
            PoDomain domaine = new PoDomain();
            // The domain matches the grid's 0..50 extent, with z from 0 to 1.
            domaine.min.Value = new SbVec3f(0,0,0);
            domaine.max.Value = new SbVec3f(50,50,1);
            
            // Affichage de la scène
            _meshViewer = new MeshViewer();
            _meshViewer.Show(grid2,domaine,_viewer);

            // Fenêtre des paramètres, placée à côté de la fenêtre principale
            parameterWindow = new Parameters(this);
            parameterWindow.Show();
            parameterWindow.Top = Screen.PrimaryScreen.Bounds.Height/2 - parameterWindow.Height/2;
            // The form and the settings window are centred as one block with a 2-pixel gap. For
            // example, with a 1920 screen, a 300 settings window and an 895 form, left = 960 -
            // (300+895+2)/2 = 362, and the settings window goes to 362+895+2 = 1259.
            int left = Screen.PrimaryScreen.Bounds.Width/2 - (parameterWindow.Width + this.Width + 2)/2;
            this.Left = left;
            parameterWindow.Left = this.Left + this.Width + 2;
            this.Top = parameterWindow.Top;
        }

        /// <summary>
        /// Exemple start
        /// </summary>
        public void Start() 
        {
            LaunchDemo();
            this.Show();
        }

        public bool Init(System.Windows.Forms.Panel parent) 
        {
            return false;
        }

        public void Stop()
        {
            // _viewer exists only after LaunchDemo, so Stop must not be called before it.
            HideViewer();
            this.Close();
        }

        public void SetParent(System.Windows.Forms.Panel P)
        {
            _parent = P;
        }


        /// <summary>
        /// Function hiding the SoWinExaminerViewer
        /// </summary>
        public void HideViewer() 
        {
            _viewer.Hide();
        }

        /// <summary>
        /// Function reading the file METEO2D.DAT and extracting the node, the nodes values and the node wind directions
        /// </summary>
        private void ReadMesh(String filename)
        {
            // Ouverture du fichier
            StreamReader data = new StreamReader(filename);
            String[] Tagv;
            // The separator is taken from the machine's culture, not from the file.
            string separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            
            // Lecture du nombre de noeuds du grille
            Tagv = data.ReadLine().Split(' ');
            // Fields are split on single spaces, so a doubled space yields an empty field and
            // Convert throws FormatException.
            numx = Convert.ToInt32(Tagv[0]);
            numy = Convert.ToInt32(Tagv[1]);

            // Lecture des origines et pas du grille
            Tagv = data.ReadLine().Split(' ');
            // Both ',' and '.' become the current culture's decimal separator, so Convert.ToSingle
            // reads the file either way. For example, "12.5" becomes "12,5" under a culture that
            // uses a comma.
            Tagv[0] = Tagv[0].Replace(",", separator).Replace(".", separator);
            Tagv[1] = Tagv[1].Replace(",", separator).Replace(".", separator);
            Tagv[2] = Tagv[2].Replace(",", separator).Replace(".", separator);
            Tagv[3] = Tagv[3].Replace(",", separator).Replace(".", separator);
            
            float posRefX = Convert.ToSingle(Tagv[0]);
            float posRefY = Convert.ToSingle(Tagv[1]);
            float pasX = Convert.ToSingle(Tagv[2]);
            float pasY = Convert.ToSingle(Tagv[3]);

            // Lecture du nombre de variables definies par noeud
            num_data_Set = Convert.ToInt32(data.ReadLine().Trim());

            // Lecture des valeurs associees a chaques noeuds du grill
            int totalNodes = numx*numy;

            // One array of numx*numy values is kept per declared variable. LaunchDemo reads v[0]
            // to v[4], so the file must declare at least five variables.
            v = new float[num_data_Set][];
            String val = "";
            for(int i=0;i<num_data_Set;i++)
            {
                v[i] = new float[totalNodes];
                for(int j=0;j<totalNodes;j++)
                {
                    // Each value sits alone on its own line. With numx=3 and numy=4, every
                    // variable takes 12 consecutive lines.
                    val = data.ReadLine().Trim().Replace(",", separator).Replace(".", separator);
                    v[i][j] = Convert.ToSingle(val);
                }
            }
                            
            // Lecture du maillage 2D
            int shapeCode = Convert.ToInt32(data.ReadLine().Trim().Replace(",", separator).Replace(".", separator));
                
            // Lecture des valeurs des vecteurs de directions associees a chaques noeuds du grill
            vec = new SbVec3f[totalNodes];
            float valx;
            float valy;
            float valz;

            // One line per node follows, holding the wind x, y and z separated by single spaces.
            for(int j=0;j<totalNodes;j++)
            {
                Tagv = data.ReadLine().Split(' ');
                valx = Convert.ToSingle(Tagv[0].Replace(",", separator).Replace(".", separator));
                valy = Convert.ToSingle(Tagv[1].Replace(",", separator).Replace(".", separator));
                valz = Convert.ToSingle(Tagv[2].Replace(",", separator).Replace(".", separator));
                vec[j].SetValue(valx,valy,valz);
            }
        }

        /// <summary>
        /// Returns the current directory
        /// </summary>
        private String GetCurrentPath()
        {
            //rootDir
            String currentPath = SbFileHelper.ExpandString(@"$OIVNETHOME/examples/data/MeshViz");
            if (System.IO.Directory.Exists(currentPath))
                return currentPath;
            
            // If the OIVNETHOME data folder is missing, METEO2D.DAT is looked for in the working
            // directory.
            return ".";
        }
    }
}
