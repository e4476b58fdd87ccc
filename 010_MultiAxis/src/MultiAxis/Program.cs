using System;
using System.Drawing;
using System.Windows.Forms;

using IXLAVIK.Inventor;
using IXLAVIK.MeshViz.Graph;
using IXLAVIK.MeshViz.Nodes;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win.Viewers;

#pragma warning disable CS1591

namespace MultiAxis
{
    public partial class MultiAxis : System.Windows.Forms.Form
    {
        public MultiAxis()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // viewerPanel exists only after InitializeComponent, so this must follow it; the
            // viewer is later built inside this panel.
            _parent = this.viewerPanel;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, not from the finalizer.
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
            this.controlPanel = new System.Windows.Forms.Panel();
            this.viewerPanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // controlPanel
            // 
            this.controlPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.controlPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.controlPanel.Location = new System.Drawing.Point(872, 0);
            this.controlPanel.Name = "controlPanel";
            this.controlPanel.Size = new System.Drawing.Size(0, 523);
            this.controlPanel.TabIndex = 0;
            // 
            // viewerPanel
            // 
            this.viewerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewerPanel.Location = new System.Drawing.Point(0, 0);
            this.viewerPanel.Name = "viewerPanel";
            this.viewerPanel.Size = new System.Drawing.Size(872, 523);
            this.viewerPanel.TabIndex = 1;
            // 
            // MultiAxis
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(872, 523);
            this.Controls.Add(this.viewerPanel);
            this.Controls.Add(this.controlPanel);
            this.Name = "MultiAxis";
            this.Text = "MultiAxis - Main Form";
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// The Main Demo program that handles the Win32 MeshViz Demonstration program
        /// </summary>
        [STAThread]
        static void Main()
        {
            MultiAxis app = new MultiAxis();
            // Start builds the viewer and scene before Application.Run shows the form, so _parent
            // must already be set by this point.
            app.Start();

            Application.Run(app);
        }

        /// <summary>
        /// Setup the render area and add the axes
        /// </summary>
        public void LaunchDemo()
        {
            // _parent must be non-null here; a SetParent call has an effect only if made before
            // this line.
            _viewer = new SoWinExaminerViewer(_parent, "Name", true, SoWinFullViewer.BuildFlags.BUILD_ALL, SoWinViewer.Types.BROWSER);

            //First domain.
            PoDomain domain = new PoDomain();
            domain.min.SetValue(50, 0, 0);
            domain.max.SetValue(100, 0.1f, 1);

            //Second domain.
            PoDomain domain2 = new PoDomain();
            domain2.min.SetValue(50, 5, 0);
            domain2.max.SetValue(100, 10, 1);

            //Third domain.
            PoDomain domain3 = new PoDomain();
            domain3.min.SetValue(50, -3, 0);
            domain3.max.SetValue(100, -2, 1);

            PoMiscTextAttr miscText = new PoMiscTextAttr();
            miscText.fontName.Value = "Courier New";

            //X axis linked to the second domain.
            PoLinearAxis linearAxis = new PoLinearAxis();

            linearAxis.titleVisibility.Value = PoAxis.Visibilities.VISIBILITY_ON;
            linearAxis.titleString.Value = "X-Axis";
            linearAxis.start.SetValue(50, 5, 0);
            linearAxis.end.Value = 100;

            //Axis linked to the second domain.
            PoLinearAxis newLinAxis = new PoLinearAxis();

            //Axis linked to the first domain.
            PoLinearAxis newLinAxis2 = new PoLinearAxis();

            // Explicitly set up start and end for every axis

            newLinAxis.start.Value = new SbVec3f(50, 5, 0);
            newLinAxis.end.Value = 10;
            newLinAxis.type.Value = PoCartesianAxis.Types.YX;
            newLinAxis.step.Value = 0;

            // Starting at x 40, left of the domain minimum of 50, keeps this axis apart from the
            // one at x 50.
            newLinAxis2.start.Value = new SbVec3f(40, 0, 0);
            newLinAxis2.end.Value = 0.1f;
            newLinAxis2.type.Value = PoCartesianAxis.Types.YX;
            newLinAxis2.step.Value = 0;

            //Start and end of the third domain, type defines the position of the axis.
            PoLinearAxis newLinAxis1 = new PoLinearAxis();
            // At x 30 this axis sits further left than the ones at 40 and 50.
            newLinAxis1.start.Value = new SbVec3f(30, -3, 0);
            newLinAxis1.end.Value = -2;
            newLinAxis1.type.Value = PoCartesianAxis.Types.YX;
            newLinAxis1.step.Value = 0;

            //Covers the first axis.
            PoRectangle rect = new PoRectangle
            (
                 new SbVec2f(60, 6),
                 new SbVec2f(70, 7.5f)
            );

            //Covers the second axis.
            PoRectangle rect2 = new PoRectangle
            (
                    new SbVec2f(90, 0.05f),
                    new SbVec2f(95, 0.08f)
            );

            //Covers the third axis.
            PoRectangle rect3 = new PoRectangle
            (
                    new SbVec2f(65, -2.4f),
                    new SbVec2f(70, -2.1f)
            );

            SoTranslation moveFrame = new SoTranslation();
            moveFrame.translation.SetValue(80, 7, 0);

            SoCube frame = new SoCube();
            frame.width.Value = 10;
            frame.height.Value = 1;
            frame.depth.Value = .02f;

            SoTranslation move = new SoTranslation();
            move.translation.SetValue(0, 50, 0);

            // A transform separator restores only the transformation after its children, so the
            // 50-unit shift reaches just newLinAxis2 and rect2.
            SoTransformSeparator separ = new SoTransformSeparator();
            separ.AddChild(move);
            separ.AddChild(newLinAxis2);
            separ.AddChild(rect2);

            // Set edits a part of the axis node kit; the value string uses Inventor field syntax.
            newLinAxis2.Set("bodyApp.material", "diffuseColor 1 0 0"); //axis color is red.
            rect2.Set("appearance.material", "diffuseColor 1 0 0"); // axis color equals line color.

            SoTranslation move2 = new SoTranslation();
            move2.translation.SetValue(0, 200, 0); //move axis along y.

            SoTransformSeparator separ2 = new SoTransformSeparator();
            separ2.AddChild(move2);
            separ2.AddChild(newLinAxis1);
            separ2.AddChild(rect3);

            newLinAxis1.Set("bodyApp.material", "diffuseColor 0 1 0"); //axis color is green.
            rect3.Set("appearance.material", "diffuseColor 0 1 0"); // axis color equals line color.

            // Property nodes such as PoDomain affect the nodes after them, so this order decides
            // each node's domain: domain2 for rect and the first two axes, domain for separ,
            // domain3 for separ2.
            _root = new SoSeparator();
            _root.AddChild(miscText);
            _root.AddChild(domain2);
            _root.AddChild(rect);
            _root.AddChild(linearAxis);
            _root.AddChild(newLinAxis);
            _root.AddChild(domain);
            _root.AddChild(separ);
            _root.AddChild(domain3);
            _root.AddChild(separ2);
            // This puts moveFrame and frame in domain2's coordinates; the cube centred at (80, 7)
            // spans x 75 to 85 and y 6.5 to 7.5.
            _root.AddChild(domain2.GetTransform()); // Add to domain 2 transformation node.
            _root.AddChild(moveFrame);
            _root.AddChild(frame);

            _viewer.SetSceneGraph(_root);
            // This is called after SetSceneGraph so the camera fits the whole graph, shifted axes
            // included.
            _viewer.ViewAll();
        }

        /// <summary>
        /// Setup the application before launching the render area.
        /// </summary>
        public void Start()
        {
            LaunchDemo();  //Launch demo
        }

        /// <summary>
        /// Initialises the demo with the given parent panel.
        /// </summary>
        public bool Init(Panel parent)
        {
            // This only changes _parent and always returns true.
            SetParent(parent);
            return true;
        }

        /// <summary>
        /// Hides the viewer and closes the form.
        /// </summary>
        public void Stop()
        {
            // This needs LaunchDemo to have run, since _viewer is assigned only there.
            HideViewer();
            this.Close();
        }

        /// <summary>
        /// Set the main panel as parent
        /// </summary>
        public void SetParent(Panel P)
        {
            _parent = P; // our future parent;
        }

        /// <summary>
        /// Hides the viewer
        /// </summary>
        public void HideViewer()
        {
            _viewer.Hide();
        }
    } // End class demonstration
}
