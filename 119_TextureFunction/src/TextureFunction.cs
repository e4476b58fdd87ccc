/*
 * Builds a scene of three spheres that share one texture image, each with a different planar
 * texture-coordinate function, and shows it in an examiner viewer inside the form's viewer panel.
 * Main creates the form, which lays out the panels, resolves the image directory and selects the
 * viewer panel as the host. Main then calls Start to build the scene and runs the message loop. A
 * different host panel must be set through Init or SetParent before LaunchDemo for it to take
 * effect.
 */
using System;
using System.Windows.Forms;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Helpers;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win.Viewers;

namespace TextureFunction
{
    public class TextureFunction : System.Windows.Forms.Form
    {
        // Members
        #region Private Fields

        private SoSeparator _root;
        private SoWinExaminerViewer _viewer;
        private Panel _parent;
        private String _currentPathData;
        private System.Windows.Forms.Panel viewerPanel;
        private System.Windows.Forms.Panel controlPanel;
        private System.ComponentModel.Container components;

        #endregion Private Fields

        public TextureFunction()
        {
            this.InitializeComponent();

            this._currentPathData = this.GetCurrentPath();
            this._parent = viewerPanel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Private Methods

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
            // TextureFunction
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(879, 523);
            this.Controls.Add(this.controlPanel);
            this.Controls.Add(this.viewerPanel);
            this.Name = "TextureFunction";
            this.Text = "TextureFunction - Main Form";
            this.ResumeLayout(false);
        }

        [STAThread]
        static void Main()
        {
            TextureFunction F = new TextureFunction();
            F.Start();
            System.Windows.Forms.Application.Run(F);
        }


        #endregion Private Methods

        #region Public Methods



        public void LaunchDemo()
        {
            try
            {
                // The viewer is created inside whichever panel _parent holds at this point. If
                // construction throws, the exception text is shown in a message box and the method
                // carries on.
                _viewer = new SoWinExaminerViewer(this._parent, "Name");
            }
            catch (System.Exception Exc)
            {
                System.Windows.Forms.MessageBox.Show(Exc.ToString());
            }

            _root = new SoSeparator();

            SoTexture2 texture = new SoTexture2();
            _root.AddChild(texture);
            // When the data directory is missing, the base path is "." and the file is looked up
            // relative to the working directory.
            texture.filename.Value = _currentPathData + "/sillyFace.jpg";

            SoMaterial mtrl = new SoMaterial();
            mtrl.diffuseColor.SetValue(1f, 1f, 1f);
            _root.AddChild(mtrl);

            SoTexture2Transform xform = new SoTexture2Transform();
            // Nodes under the separator accumulate, so this half-unit shift of the texture applies
            // to all three spheres.
            xform.translation.SetValue(0.5f, 0.5f);
            _root.AddChild(xform);

            SoTextureCoordinatePlane plane = new SoTextureCoordinatePlane();
            // Each coordinate is the dot product of the point with these vectors, so x from -1 to
            // 1 on the unit sphere maps to s from -2 to 2, giving four repeats across it.
            plane.directionS.Value = new SbVec3f(2, 0, 0);
            plane.directionT.Value = new SbVec3f(0, 2, 0);
            _root.AddChild(plane);

            _root.AddChild(new SoSphere());

            // Move right and apply a different function
            SoTranslation trans = new SoTranslation();
            trans.translation.SetValue(2.5f, 0f, 0f);

            plane = new SoTextureCoordinatePlane();
            plane.directionS.Value = new SbVec3f(1, 0, 0);
            plane.directionT.Value = new SbVec3f(0, 1, 0);

            _root.AddChild(trans);
            _root.AddChild(plane);
            _root.AddChild(new SoSphere());

            plane = new SoTextureCoordinatePlane();
            plane.directionS.Value = new SbVec3f(0.5f, 0, 0);
            plane.directionT.Value = new SbVec3f(0, 0.5f, 0);

            // The same translation node is traversed a second time, adding another 2.5, so the
            // third sphere sits at x = 5.
            _root.AddChild(trans);
            _root.AddChild(plane);
            _root.AddChild(new SoSphere());

            _viewer.SetSceneGraph(_root);
            // Fits the camera to all three spheres.
            _viewer.ViewAll();
        }

        public void Start()
        {
            LaunchDemo();
        }
        /// <summary>
        /// Always returns true.
        /// </summary>
        public bool Init(System.Windows.Forms.Panel parent)
        {
            SetParent(parent);
            return true;
        }
        public void Stop()
        {
            HideViewer();
            this.Close();
        }
        public void SetParent(Panel P)
        {
            _parent = P;
        }
        public void HideViewer()
        {
            _viewer.Hide();
        }
        #endregion

        #region Help Methods

        private string GetCurrentPath()
        {
            string path = SbFileHelper.ExpandString("$OIVNETHOME/examples/data/Inventor");
            return System.IO.Directory.Exists(path) ? path : ".";
        }

        #endregion Help Methods
    }
}
