using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Devices;
using IXLAVIK.Inventor.Draggers;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Helpers;
using IXLAVIK.Inventor.Manips;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Win.Viewers;

namespace TextureCoordinates
{
    /////////////////////////////////////////////////////////////////
    //
    //  Texture coordinates
    //
    /////////////////////////////////////////////////////////////////

    /// <summary>
    /// Summary Description for TextureCoordinates
    /// </summary>
    public class TextureCoordinates : System.Windows.Forms.Form
    {
        SoSeparator _root;
        private SoWinExaminerViewer _viewer;
        private Panel _parent;
        private String _currentPathData = "";
        private System.Windows.Forms.Panel viewerPanel;
        private System.Windows.Forms.Panel controlPanel;

        // Required designer variable.
        private System.ComponentModel.Container components = null;

        public TextureCoordinates()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // The $OIVNETHOME path is expanded once here, and LaunchDemo passes the result to the
            // texture node.
            _currentPathData = SbFileHelper.ExpandString(@"$OIVNETHOME/examples/data/Inventor/brick.1.jpg");
            // This is the default host panel. SetParent can replace it, but only a call made
            // before Start changes where the viewer appears.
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

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.viewerPanel = new System.Windows.Forms.Panel();
            this.controlPanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // viewerPanel
            // 
            this.viewerPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.viewerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewerPanel.Location = new System.Drawing.Point(0, 0);
            this.viewerPanel.Name = "viewerPanel";
            this.viewerPanel.Size = new System.Drawing.Size(879, 523);
            this.viewerPanel.TabIndex = 1;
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
            // TextureCoordinates
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(879, 523);
            this.Controls.Add(this.controlPanel);
            this.Controls.Add(this.viewerPanel);
            this.Name = "TextureCoordinates";
            this.Text = "TextureCoordinates - Main Form";
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The constructor only builds the form. The scene and viewer are built by Start,
            // before the message loop runs.
            TextureCoordinates demo = new TextureCoordinates();

            //
            // Start the demo in demo(c) mode
            //  
            demo.Start();

            //
            // Launch the Application
            //
            Application.Run(demo);
        }

        /// <summary>
        /// Main program execution method.
        /// </summary>
        public void LaunchDemo()
        {
            //
            // Create an examiner viewer 
            //
            try
            {
                // The viewer is created inside whatever panel _parent holds at this moment.
                _viewer = new SoWinExaminerViewer(_parent,
                                                "Name",
                                                true,
                                                SoWinFullViewer.BuildFlags.BUILD_ALL,
                                                SoWinFullViewer.Types.BROWSER);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }

            _root = new SoSeparator();

            SoDirectionalLight l = new SoDirectionalLight();
            _root.AddChild(l);

            //
            // Define the Texture
            //
            SoTexture2 mytexture = new SoTexture2();
            // Property nodes affect only shapes traversed after them in this separator, so the
            // light, texture, coordinates, normal, texture coordinates and binding must all stay
            // before the face set.
            _root.AddChild(mytexture);
            mytexture.filename.Value = _currentPathData;

            //
            // Define Coordinates for vertices
            //
            var m = new SoCoordinate3();
            _root.AddChild(m);
            m.point[0] = new SbVec3f(-3.0f, -3.0f, 0.0f);
            m.point[1] = new SbVec3f(3.0f, -3.0f, 0.0f);
            m.point[2] = new SbVec3f(3.0f, 3.0f, 0.0f);
            m.point[3] = new SbVec3f(-3.0f, 3.0f, 0.0f);

            //
            // Define Normals for polygon the vertices
            //
            SoNormal n = new SoNormal();
            _root.AddChild(n);
            n.vector[0] = new SbVec3f(0.0f, 0.0f, 1.0f);

            //
            // Define the Texture Coordinates
            //
            SoTextureCoordinate2 t = new SoTextureCoordinate2();
            _root.AddChild(t);
            // Texture coordinate i goes with vertex i, so image corner (0,0) sits at (-3,-3) and
            // (1,1) at (3,3). The whole image covers the square exactly once.
            t.point[0] = new SbVec2f(0.0f, 0.0f);
            t.point[1] = new SbVec2f(1.0f, 0.0f);
            t.point[2] = new SbVec2f(1.0f, 1.0f);
            t.point[3] = new SbVec2f(0.0f, 1.0f);

            //
            // Define Normal Bindings
            // to use 1 normal for the entire polygon
            SoNormalBinding normalBinding
             = new SoNormalBinding();

            _root.AddChild(normalBinding);
            // OVERALL makes the single normal in vector[0] apply to all four vertices, so no other
            // normals are needed.
            normalBinding.value.Value = SoNormalBinding.Bindings.OVERALL;

            //
            // Define the face set
            //
            var fs = new SoFaceSet();
            _root.AddChild(fs);
            // One polygon built from the first four coordinates in order. Seen from +z they run
            // counterclockwise, matching the normal (0, 0, 1).
            fs.numVertices[0] = 4;

            //
            // Set root node
            //
            _viewer.SetSceneGraph(_root);
            // ViewAll fits the camera to the scene's bounds, so it must come after SetSceneGraph.
            _viewer.ViewAll();
        } // LaunchDemo

        /// <summary>
        /// Demo (c) interface; start running the demo.
        /// </summary>
        public void Start()
        {
            LaunchDemo();
        }

        /// <summary>
        /// Initialize demo(c).
        /// </summary>
        /// <param name="parent">Panel that contains the demo</param>
        /// <returns></returns>
        public bool Init(Panel parent)
        {
            SetParent(parent);
            return true;
        }

        /// <summary>
        /// Stop demo.
        /// </summary>
        public void Stop()
        {
            HideViewer();
            this.Close();
        }

        /// <summary>
        /// Set Parent panel.
        /// </summary>
        /// <param name="P">Parent Panel</param>
        public void SetParent(Panel P)
        {
            _parent = P;
        }

        /// <summary>
        /// Hide viewer.
        /// </summary>
        public void HideViewer()
        {
            // Requires LaunchDemo to have created the viewer.
            _viewer.Hide();
        }
    }
}
