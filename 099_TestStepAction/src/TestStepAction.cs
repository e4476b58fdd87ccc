/*
 * Builds a Windows Forms window that shows a blue cone over a gradient background in an examiner
 * viewer. Main creates the form and calls Start, which runs LaunchDemo. LaunchDemo creates the
 * viewer inside the panel held in _parent and builds the scene graph. Midway through, it runs a
 * step-by-step search whose callback prints each found node. It then gives the finished graph to
 * the viewer. Stop and HideViewer work only after LaunchDemo has set _viewer.
 */
using System;
using System.Linq;
using IXLAVIK.Inventor;
using System.Windows.Forms;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.Inventor.Win;
using System.Drawing;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Actions;

namespace TestStepAction
{
    public class TestStepAction : System.Windows.Forms.Form
    {
        #region Fields

        /// <summary>
        /// Root separator of the scene, created in LaunchDemo and handed to the viewer.
        /// </summary>
        private IXLAVIK.Inventor.Nodes.SoSeparator _root;

        private IXLAVIK.Inventor.Win.Viewers.SoWinExaminerViewer _viewer;

        private System.Windows.Forms.Panel _parent;

        #endregion //  Fields

        #region Constructor and Destructor

        private System.Windows.Forms.Panel controlPanel;
        private System.Windows.Forms.Panel viewerPanel;

        private System.ComponentModel.Container components = null;

        public TestStepAction()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // The viewer goes into viewerPanel unless SetParent replaces it before LaunchDemo
            // runs. This line must follow InitializeComponent, which creates that panel.
            _parent = this.viewerPanel;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion //  Constructor and Destructor

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.controlPanel = new System.Windows.Forms.Panel();
            this.viewerPanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // controlPanel
            // 
            this.controlPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.controlPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.controlPanel.Location = new System.Drawing.Point(552, 0);
            this.controlPanel.Name = "controlPanel";
            this.controlPanel.Size = new System.Drawing.Size(0, 525);
            this.controlPanel.TabIndex = 0;
            // 
            // viewerPanel
            // 
            this.viewerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewerPanel.Location = new System.Drawing.Point(0, 0);
            this.viewerPanel.Name = "viewerPanel";
            this.viewerPanel.Size = new System.Drawing.Size(552, 525);
            this.viewerPanel.TabIndex = 1;
            // 
            // TestStepAction
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(552, 525);
            this.Controls.Add(this.viewerPanel);
            this.Controls.Add(this.controlPanel);
            this.Name = "TestStepAction";
            this.Text = "TestStepAction - Main Form";
            this.ResumeLayout(false);

        }
        #endregion
        [STAThread]
        static void Main()
        {
            TestStepAction test = new TestStepAction();

            // Builds the viewer and scene before Application.Run shows the form.
            test.Start();

            System.Windows.Forms.Application.Run(test);
        }

        #region Methods

        public void LaunchDemo()
        {
            // Create the viewer
            _viewer = new SoWinExaminerViewer((System.Windows.Forms.Control)(this._parent), "Name");

            // Create the root node and keep it locally
            _root = new SoSeparator();

            // Create a light gradient background 
            SoGradientBackground bg = new SoGradientBackground();
            _root.AddChild(bg);
            
            SoSearchStepAction searchStepAction = new SoSearchStepAction();
            searchStepAction.SetInterest(SoSearchAction.Interests.ALL);
            searchStepAction.SetFind((int)SoSearchStepAction.LookFors.TYPE);
            searchStepAction.SetType(typeof(IXLAVIK.Inventor.Nodes.SoNode));
            searchStepAction.AddingPathCallBack = new IXLAVIK.Inventor.Actions.SoSearchStepAction.AddingPathCB(SearchStepActionCB);
            // At this point the root holds only the background, so the material and cone added
            // below are not part of this search.
            searchStepAction.Apply(_root);

            // Set material to blue
            SoMaterial mat = new SoMaterial();
            mat.diffuseColor.SetValue(0.0f, 0.0f, 1.0f);
            _root.AddChild(mat); // You can add the child directly from the new object

            SoNode cone = new SoCone();

            _root.AddChild(cone);

            // Affect the scene graph to the viewer
            _viewer.SetSceneGraph(_root);
            // Comes after SetSceneGraph so the camera frames the cone that was just attached.
            _viewer.ViewAll();
        }

        public void Start()
        {
            LaunchDemo();
        }

        public void Init(Panel parent)
        {
        }

        public void Stop()
        {
            HideViewer();
            Close();
        }

        public void SetParent(Panel P)
        {
            // Takes effect only if called before Start, because LaunchDemo reads _parent once.
            _parent = P;
        }

        public void HideViewer()
        {
            _viewer.Hide();
        }


        /// <summary>
        /// Callback for each path the search step action reports. It prints the path's tail node
        /// and whether the action's current path is null.
        /// </summary>
        public bool SearchStepActionCB(IXLAVIK.Inventor.SoPath path, IXLAVIK.Inventor.Actions.SoSearchStepAction sa)
        {
            Console.WriteLine(path.GetTail().ToString());
            bool is_path_empty = sa.GetPath() == null;
            Console.WriteLine("Liste vide : " + is_path_empty.ToString());
            return false;
        }
        #endregion //  Methods
    }

}
