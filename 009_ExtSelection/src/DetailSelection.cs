/*
 * Builds a Windows Forms window whose viewer shows a globe model and 5000 random points on a unit
 * sphere, and colours lasso-selected points red. LaunchDemo assembles the scene under an
 * extended-selection root and wires the callbacks. Each selection then runs in a fixed order:
 * startCallback clears the per-point flags, soExtSelectionPointCB sets one flag for each point the
 * lasso reaches, and finishCallback rewrites the point colours from those flags. The flags array
 * and the shared vertex property node are the state that links these steps.
 */
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Details;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Generic;
using IXLAVIK.Inventor.Helpers;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor.SoXtViewers;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Win.Viewers;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ExtSelection
{
    /// <summary>
    /// Example demo based on ExtSelection.
    /// </summary>
    public partial class DetailSelection : Form
    {
        public DetailSelection()
        {
            InitializeComponent();
            // Field initializers run before the constructor body, so numPoints is already 5000
            // here and the flag array gets one slot per point.
            primitiveSelected = new bool[numPoints];

            _currentDataPath = GetCurrentPath();
            // Defaults the host to the form's own fill panel; SetParent can replace it, but only
            // before LaunchDemo creates the viewer.
            _parent = viewerPanel;
        }

        /// <summary>
        /// Clean up any resources being used.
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

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            // DetailSelection
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(879, 523);
            this.Controls.Add(this.viewerPanel);
            this.Controls.Add(this.controlPanel);
            this.Name = "ExtSelection";
            this.Text = "ExtSelection - Main Form";
            this.ResumeLayout(false);

        }
        #endregion


        /// <summary>
        /// The main entry point for the demo.
        /// </summary>
        [STAThread]
        static void Main()
        {
            DetailSelection main = new DetailSelection();

            // The scene and viewer are built before the message loop starts, so the first painted
            // frame already shows the initial selection.
            main.Start();

            Application.Run(main);
        }

        /// <summary>
        /// Launch demo
        /// </summary>
        public void LaunchDemo()
        {
            // A unit square traced corner to corner, with the first corner repeated to close the
            // outline, giving five points.
            SbVec2f[] lasso = { new SbVec2f(0, 0), new SbVec2f(0, 1), new SbVec2f(1, 1), new SbVec2f(1, 0), new SbVec2f(0, 0) };

            SoGradientBackground gradientBack = new SoGradientBackground();

            _viewer = new SoWinExaminerViewer(_parent, "Name", true, SoWinFullViewer.BuildFlags.BUILD_ALL, SoWinViewer.Types.BROWSER);
            _root = new SoExtSelection();

            _root.AddChild(gradientBack);

            // The lasso is drawn in the normal planes rather than an overlay, so the lasso colour
            // set on the next step is what appears.
            _root.UseOverlay(false);

            _root.SetLassoColor(redColor);

            // SINGLE replaces the previous selection each time; PART lets points partly inside the
            // lasso count; LASSO makes the drag a freehand outline.
            _root.policy.Value = SoSelection.Policies.SINGLE;
            _root.lassoPolicy.Value = SoExtSelection.LassoPolicies.PART;
            _root.lassoType.Value = SoExtSelection.LassoTypes.LASSO;

            _root.StartSelection += new SoSelection.ClassCB(startCallback);
            _root.FinishSelection += new SoSelection.ClassCB(finishCallback);

            // The filter returns null for every picked point.
            _root.SetPickFilterCallback(new SoSelection.PickCB(pickFilterCB));

            SoSeparator scene = SoDB.ReadAll(_currentDataPath + @"/earth.iv");
            if (scene != null)
            {
                _root.AddChild(scene);
            }

            // Add Base Color
            SoBaseColor baseColor = new SoBaseColor();
            baseColor.rgb.SetValue(greyColor);
            _root.AddChild(baseColor);

            // Create a PointSet
            myVertexProp = new SoVertexProperty();
            SoPointSet pointSet = new SoPointSet();
            pointSet.vertexProperty.SetValue(myVertexProp);
            pointSet.numPoints.SetValue(numPoints);
            // Both fields are sized to numPoints before editing so that every index from 0 to
            // numPoints - 1 is valid in the loop below.
            myVertexProp.vertex.Count = numPoints;
            myVertexProp.orderedRGBA.Count = numPoints;
            myVertexProp.materialBinding.SetValue(SoVertexProperty.Bindings.PER_VERTEX);
            // Per-point selection is reported through soExtSelectionPointCB, which relies on this
            // point set's coordinate indices.
            _root.PointFilterCallback = new SoExtSelection.PointCB(soExtSelectionPointCB);

            _root.AddChild(pointSet);

            SbNativeArray<SbVec3f> positions = myVertexProp.vertex.StartEditing();
            SbNativeArray<uint> myColrs = myVertexProp.orderedRGBA.StartEditing();
            Random rand = new Random();

            // Create points in a sphere
            for (int posNum = 0; posNum < numPoints; posNum++)
            {
                double lon, lat;

                // Longitude covers 0 to 2π and latitude covers -π/2 to π/2. For example, lon = 0
                // and lat = 0 gives (1, 0, 0), and lat = π/2 gives (0, 0, 1), so every point has
                // length 1.
                lon = rand.NextDouble() * Math.PI * 2.0;
                lat = (rand.NextDouble() - 0.5) * Math.PI;

                float x, y, z;
                x = (float)(Math.Cos(lon) * Math.Cos(lat));
                y = (float)(Math.Sin(lon) * Math.Cos(lat));
                z = (float)Math.Sin(lat);
                positions[posNum] = new SbVec3f(x, y, z);

                myColrs[posNum] = greyColor.GetPackedValue();
            }

            // Each StartEditing above is paired with a FinishEditing so the edited values are
            // committed back to the fields.
            myVertexProp.orderedRGBA.FinishEditing();
            myVertexProp.vertex.FinishEditing();

            _viewer.SetSceneGraph(_root);

            // Calls the start and finish callbacks by hand around a programmatic lasso, which runs
            // one full selection cycle before the user interacts.
            startCallback(null);

            _root.Select(_viewer.GetSceneGraph(), lasso.Length, lasso, _viewer.GetViewportRegion(), false);

            finishCallback(null);

            _viewer.SetTitle("Detail selection");
            // With viewing off, mouse drags reach the selection node and draw a lasso instead of
            // moving the camera.
            _viewer.SetViewing(false);
            _viewer.Show();

            _viewer.ViewAll();
        }

        /// <summary>
        /// Starts the demo (Called by outside the DLL).
        /// </summary>
        public void Start()
        {
            LaunchDemo();
        }

        /// <summary>
        /// Initializes the demo (Called by the outside of the DLL).
        /// </summary>
        /// <param name="parent">The parent window</param>
        /// <returns>True if the initialization is successful</returns>
        public Boolean Init(Panel parent)
        {
            SetParent(parent);
            return true;
        }

        /// <summary>
        /// Stops the demo (Called by the outside of the DLL)
        /// </summary>
        public void Stop()
        {
            HideViewer();
            Close();
        }

        /// <summary>
        /// Sets the parent (Called by outside of the DLL)
        /// </summary>
        /// <param name="P">The parent</param>
        public void SetParent(Panel P)
        {
            _parent = P;
        }

        /// <summary>
        /// Hides the viewer (Called by outside of the DLL)
        /// </summary>
        public void HideViewer()
        {
            _viewer.Hide();
        }

        void selectionCallback(SoPath path)
        {
            MessageBox.Show("Instance method selection callback " + path, "Test");
        }

        void startCallback(SoSelection selection)
        {
            for (int i = 0; i < numPoints; i++)
            {
                // Resets every flag so only points reached by the current lasso are marked;
                // without it, earlier selections would stay red.
                primitiveSelected[i] = false;
            }
        }

        void finishCallback(SoSelection selection)
        {
            int i;
            SbVec3f cameraDir;

            // Rotating the default view direction (0, 0, -1) by the camera orientation gives the
            // world-space direction the camera looks along.
            _viewer.GetCamera().orientation.Value.MultVec(new SbVec3f(0.0f, 0.0f, -1.0f), out cameraDir);

            SbNativeArray<uint> myColors = myVertexProp.orderedRGBA.StartEditing();

            for (i = 0; i < numPoints; i++)
            {
                // On a unit sphere a point's position is also its outward normal. If cameraDir is
                // (0, 0, -1), point (0, 0, 1) gives a dot product of -1 and faces the viewer,
                // while (0, 0, -1) gives 1 and faces away, so it stays grey even when selected.
                SbVec3f v = myVertexProp.vertex[i];

                /*
                 * Selected points facing the user are red, all others are grey.
                 */
                if (primitiveSelected[i] && (cameraDir.Dot(v) <= 0.0f))
                {
                    myColors[i] = redColor.GetPackedValue();
                }
                else
                {
                    myColors[i] = greyColor.GetPackedValue();
                }
            }

            myVertexProp.orderedRGBA.FinishEditing();
        }

        Boolean soExtSelectionPointCB(SoCallbackAction action, ref SoPrimitiveVertex v)
        {
            // The point set is given no index list, so the coordinate index is the point's
            // position in the vertex field and falls within the flag array.
            int pointIndex = ((SoPointDetail)v.Detail).GetCoordinateIndex();

            primitiveSelected[pointIndex] = true;

            return false;
        }

        SoPath pickFilterCB(SoPickedPoint p)
        {
            return null;
        }

        #region Private Methods

        /// <summary>
        /// Returns the path to the data files.
        /// </summary>
        /// <returns> The directory that contains the data used in the samples.</returns>
        string GetCurrentPath()
        {
            // Expands the environment variable in the path. If the resulting directory does not
            // exist, the current directory is used, and ReadAll in LaunchDemo may then find no
            // file and return null.
            string path = SbFileHelper.ExpandString(@"$OIVNETHOME/examples/data/Inventor");

            if (Directory.Exists(path))
            {
                return path;
            }
            else
            {
                return ".";
            }
        }
        #endregion Private methods

        #region Private properties

        SoExtSelection _root;
        int numPoints = 5000;
        /// <summary>
        /// One flag per point. startCallback clears it, soExtSelectionPointCB sets it and
        /// finishCallback reads it.
        /// </summary>
        bool[] primitiveSelected;
        SbColor redColor = new SbColor(1.0f, 0.0f, 0.0f);
        SbColor greenColor = new SbColor(0.0f, 1.0f, 0.0f);
        SbColor blueColor = new SbColor(0.0f, 0.0f, 1.0f);
        SbColor greyColor = new SbColor(0.6f, 0.6f, 0.6f);
        /// <summary>
        /// Shared by LaunchDemo, which fills the positions, and finishCallback, which recolours
        /// them with one packed RGBA value per vertex.
        /// </summary>
        SoVertexProperty myVertexProp;
        private string _currentDataPath;
        private SoWinExaminerViewer _viewer;
        private Panel _parent;
        #endregion Private properties

        #region Private Fields

        private Panel controlPanel;
        private Panel viewerPanel;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        #endregion Private Fields

    }
}
