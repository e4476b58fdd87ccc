/*
 * Runs a Windows Forms demo that builds an Inventor scene graph holding one angular axis, shows it
 * in an examiner viewer and opens an editor attached to that axis. Main constructs the form, whose
 * constructor makes the viewer panel the host, then Start calls LaunchDemo before the message loop
 * runs. Init or SetParent can swap the host panel, but only before LaunchDemo creates the viewer
 * and editor.
 */
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.MeshViz.Graph;
using IXLAVIK.MeshViz.Graph.Editors;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AngularAxisEditor
{
    public partial class AngularAxisEditor : System.Windows.Forms.Form
    {
        #region Internal state variables

        /// <summary>
        /// Host panel for both the viewer and the editor; it is read only when LaunchDemo runs.
        /// </summary>
        private Panel _parent;

        #endregion Internal state variables

        #region Main Form

        /// <summary>
        /// Docked right with zero width in InitializeComponent, so it takes no visible space.
        /// </summary>
        private Panel controlPanel;

        private Panel viewerPanel;

        private Container components;

        public AngularAxisEditor()
        {
            InitializeComponent();

            // Must follow InitializeComponent, because viewerPanel is created there.
            _parent = viewerPanel;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.controlPanel = new Panel();
            this.viewerPanel = new Panel();
            this.SuspendLayout();
            //
            // controlPanel
            //
            this.controlPanel.BorderStyle = BorderStyle.FixedSingle;
            this.controlPanel.Dock = DockStyle.Right;
            this.controlPanel.Location = new System.Drawing.Point(879, 0);
            this.controlPanel.Name = "controlPanel";
            this.controlPanel.Size = new System.Drawing.Size(0, 523);
            this.controlPanel.TabIndex = 0;
            //
            // viewerPanel
            //
            this.viewerPanel.Dock = DockStyle.Fill;
            this.viewerPanel.Location = new System.Drawing.Point(0, 0);
            this.viewerPanel.Name = "viewerPanel";
            this.viewerPanel.Size = new System.Drawing.Size(879, 523);
            this.viewerPanel.TabIndex = 1;
            //
            // AngularAxisEditor : Main Form
            //
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(879, 523);
            this.Controls.Add(this.viewerPanel);
            this.Controls.Add(this.controlPanel);
            this.Name = "AngularAxisEditor";
            this.Text = "AngularAxisEditor - Main Form";
            this.ResumeLayout(false);
        }

        #endregion Main Form

        #region Entry point

        [STAThread]
        private static void Main()
        {
            AngularAxisEditor form = new AngularAxisEditor();
            // Builds the scene before Application.Run, so the viewer already exists when the form
            // first shows.
            form.Start();
            Application.Run(form);
        }

        #endregion Entry point

        /// <summary>
        /// Launch the demo
        /// </summary>
        public void LaunchDemo()
        {
            // Creates the viewer
            _viewer = new SoWinExaminerViewer(_parent, "Name", true,
                                              SoWinFullViewer.BuildFlags.BUILD_ALL,
                                              SoWinViewer.Types.BROWSER);

            // Creates the root node
            _root = new SoSeparator();

            // Creates the axis
            PoAngularAxis angularAxis = new PoAngularAxis(0.5f, 0, 2.5f, 1, 0);
            // A black diffuse color keeps the axis visible against the white background set below.
            angularAxis.Set("appearance.material", "diffuseColor 0 0 0");
            _root.AddChild(angularAxis);

            // Creates editor
            PoXtAngularAxisEditor editor = new PoXtAngularAxisEditor(_parent, "angularAxis",
                                              false);
            editor.SetPresentation(PoXtAxisEditor.Presentations.LABEL_UNFOLD);
            // The editor works on the same axis instance that was added to the scene graph.
            editor.Attach(angularAxis);

            // Scene graph and viewer settings
            _viewer.SetSceneGraph(_root);
            _viewer.SetTitle("Angular Axis");
            _viewer.Show();
            _viewer.SetBackgroundColor(new SbColor(1f, 1f, 1f));
            // Runs after the scene graph is set, so the camera frames the axis.
            _viewer.ViewAll();

            // Shows the editor
            editor.Show();
        }

        /// <summary>
        /// Start the demo
        /// </summary>
        public void Start()
        {
            LaunchDemo();
        }

        public bool Init(Panel parent)
        {
            SetParent(parent);
            // Always reports success, because the panel is only stored.
            return true;
        }

        /// <summary>
        /// Stop the demo
        /// </summary>
        public void Stop()
        {
            // Needs LaunchDemo to have run first, since that is where _viewer is created.
            HideViewer();
            Close();
        }

        public void SetParent(Panel P)
        {
            _parent = P;
        }

        public void HideViewer()
        {
            _viewer.Hide();
        }
    }
}
