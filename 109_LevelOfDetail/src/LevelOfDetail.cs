/*
 * Shows a Windows Forms window with a 3D examiner viewer whose scene is a gradient background plus
 * a level-of-detail node holding eight coloured shapes. Main builds the form, whose constructor
 * sets the fill-docked viewer panel as the default viewer host. Start then builds the scene graph
 * before Application.Run shows the form. SetParent and Init can swap the host panel, but only
 * before LaunchDemo creates the viewer. Stop and HideViewer use the viewer, so they need
 * LaunchDemo to have run first.
 */
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Win.Viewers;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LevelOfDetail
{
    public class LevelOfDetail : Form
    {
        SoSeparator _root;
        SoWinExaminerViewer _viewer;
        Panel _parent;
        /// <summary>
        /// Screen-area thresholds in descending order, one per child added in LaunchDemo. The
        /// level-of-detail node compares the scene's projected screen area against them to pick the
        /// child to draw.
        /// </summary>
        public float[] indexLevelOfDetail = new float[] { 800000, 600000, 40000, 30000, 20000, 10000, 8000, 5000 };

        Panel controlPanel;
        Panel viewerPanel;
        private System.ComponentModel.Container components;

        public LevelOfDetail()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // LaunchDemo creates the viewer inside whatever panel _parent holds at that moment, so
            // this default must be in place before Start runs.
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
        private void InitializeComponent() {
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
            // LevelOfDetail
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(879, 523);
            this.Controls.Add(this.viewerPanel);
            this.Controls.Add(this.controlPanel);
            this.Name = "LevelOfDetail";
            this.Text = "LevelOfDetail - Main Form";
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main() 
        {
            var demo = new LevelOfDetail();
            // The scene is built before Application.Run, so the viewer already has its graph when
            // the form first appears.
            demo.Start();
            Application.Run(demo);
        }

        public void LaunchDemo()
        {
            _viewer = new SoWinExaminerViewer(_parent);
            _root = new SoSeparator();

            // Added before the level-of-detail node so it is drawn first, behind the shapes.
            SoGradientBackground gradientBG = new SoGradientBackground(); 
            _root.AddChild(gradientBG);

            SoLevelOfDetail level = new SoLevelOfDetail();
            // Writes the whole threshold array into the field starting at index 0.
            level.screenArea.SetValues(0, indexLevelOfDetail);

            // Each child wraps its own colour, light and shape in a separator, so whichever child
            // is selected renders complete on its own and leaks no colour or light state to
            // siblings.
            SoSeparator redCube = new SoSeparator();
            SoBaseColor redColor = new SoBaseColor();
            redColor.rgb.SetValue(1, .5f, .5f);
            redCube.AddChild(redColor);
            redCube.AddChild(new SoDirectionalLight());
            redCube.AddChild(new SoCube());
            level.AddChild(redCube);

            SoSeparator greenCone = new SoSeparator();
            SoBaseColor greenColor = new SoBaseColor();
            greenColor.rgb.SetValue(0, 1, 0);
            greenCone.AddChild(greenColor);
            greenCone.AddChild(new SoDirectionalLight());
            greenCone.AddChild(new SoCone());
            level.AddChild(greenCone);

            SoSeparator blueCylindre = new SoSeparator();
            SoBaseColor blueColor = new SoBaseColor();
            blueColor.rgb.SetValue(0, 0, 1);
            blueCylindre.AddChild(blueColor);
            blueCylindre.AddChild(new SoDirectionalLight());
            blueCylindre.AddChild(new SoCylinder());
            level.AddChild(blueCylindre);

            SoSeparator magentaCube = new SoSeparator();
            SoBaseColor magentaColor = new SoBaseColor();
            magentaColor.rgb.SetValue(1, 0, 1);
            magentaCube.AddChild(magentaColor);
            magentaCube.AddChild(new SoDirectionalLight());
            magentaCube.AddChild(new SoCube());
            level.AddChild(magentaCube);

            SoSeparator cyanSphere = new SoSeparator();
            SoBaseColor cyanColor = new SoBaseColor();
            cyanColor.rgb.SetValue(0, 1, 1);
            cyanSphere.AddChild(cyanColor);
            cyanSphere.AddChild(new SoDirectionalLight());
            cyanSphere.AddChild(new SoSphere());
            level.AddChild(cyanSphere);

            SoSeparator yellowCone = new SoSeparator();
            SoBaseColor yellowColor = new SoBaseColor();
            yellowColor.rgb.SetValue(1, 1, 0);
            yellowCone.AddChild(yellowColor);
            yellowCone.AddChild(new SoDirectionalLight());
            yellowCone.AddChild(new SoCone());
            level.AddChild(yellowCone);

            SoSeparator cyan08Cube = new SoSeparator();
            SoBaseColor cyan08Color = new SoBaseColor();
            cyan08Color.rgb.SetValue(.5f, 1, 1);
            cyan08Cube.AddChild(cyan08Color);
            cyan08Cube.AddChild(new SoDirectionalLight());
            cyan08Cube.AddChild(new SoCube());
            level.AddChild(cyan08Cube);

            SoSeparator red08Cylindre = new SoSeparator();
            SoBaseColor red08Color = new SoBaseColor();
            red08Color.rgb.SetValue(1, .2f, .2f);
            red08Cylindre.AddChild(red08Color);
            red08Cylindre.AddChild(new SoDirectionalLight());
            red08Cylindre.AddChild(new SoCylinder());
            level.AddChild(red08Cylindre);

            // Child order is significant: the i-th child added pairs with the i-th threshold, so
            // reordering these blocks changes which shape appears at each zoom level.
            _root.AddChild(level);
            _viewer.SetSceneGraph(_root);
            // Framing the whole scene sets the starting camera distance, which fixes the initial
            // screen area and so the first child shown.
            _viewer.ViewAll();
        }

        public void Start()
        {
            LaunchDemo();
        }

        /// <summary>
        /// Only stores the panel and always returns true.
        /// </summary>
        public bool Init(Panel parent)
        {
            SetParent(parent);
            return true;
        }

        public void Stop()
        {
            // Throws if called before LaunchDemo, since _viewer is still null then.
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

    }
}
