/*
 * Shows a volume-rendered scene read from a file in an examiner viewer in the top panel, with four
 * checkboxes in the bottom panel that change its edge rendering. The constructor builds the scene
 * graph first, then creates the viewer and hands it the root, so that order must be kept. The
 * checkbox handlers all edit the SoVolumeRenderingQuality node found inside the loaded scene.
 * Three of them set or clear one bit of its edge detection flags, and the fourth switches its
 * surface scalar exponent. Surface Scalar starts disabled and is enabled only while Gradient is
 * checked.
 */
using System;
using System.Windows.Forms;

using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.VolumeViz.Nodes;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.Medical.Helpers;
using IXLAVIK.Medical.Nodes;

namespace edge2D
{
    public class edge2D : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel viewerPanel;
        private System.Windows.Forms.FlowLayoutPanel ctrlPanel;
        private System.Windows.Forms.CheckBox chkLuminance;
        private System.Windows.Forms.CheckBox chkDepth;
        private System.Windows.Forms.CheckBox chkGradient;
        private System.Windows.Forms.CheckBox chkSurfaceScalar;

        /// <summary>
        /// Read once at startup; if it cannot be read, the program shows a warning and exits.
        /// </summary>
        private readonly string SCENEGRAPHFILE = "$OIVNETHOME/examples/source/Medical/Rendering/Techniques/MedicalEdge2D/scene.iv";
        private readonly string COLORMAPFILE = "$OIVNETHOME/examples/data/Medical/resources/volrenGlow.am";

        private SoSeparator _root = null;
        private SoWinExaminerViewer _viewer = null;
        /// <summary>
        /// Found inside the loaded scene; it stays null if the scene has no such node, and every
        /// checkbox handler reads it.
        /// </summary>
        private SoVolumeRenderingQuality _volRendQual = null;

        #region Windows Form Designer generated code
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(edge2D));
            this.viewerPanel = new System.Windows.Forms.Panel();
            this.ctrlPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.chkLuminance = new System.Windows.Forms.CheckBox();
            this.chkDepth = new System.Windows.Forms.CheckBox();
            this.chkGradient = new System.Windows.Forms.CheckBox();
            this.chkSurfaceScalar = new System.Windows.Forms.CheckBox();
            this.ctrlPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // viewerPanel
            // 
            this.viewerPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.viewerPanel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.viewerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.viewerPanel.Location = new System.Drawing.Point(0, 0);
            this.viewerPanel.Margin = new System.Windows.Forms.Padding(4);
            this.viewerPanel.Name = "viewerPanel";
            this.viewerPanel.Size = new System.Drawing.Size(1024, 600);
            this.viewerPanel.TabIndex = 0;
            // 
            // ctrlPanel
            // 
            this.ctrlPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrlPanel.Controls.Add(this.chkLuminance);
            this.ctrlPanel.Controls.Add(this.chkDepth);
            this.ctrlPanel.Controls.Add(this.chkGradient);
            this.ctrlPanel.Controls.Add(this.chkSurfaceScalar);
            this.ctrlPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ctrlPanel.Location = new System.Drawing.Point(0, 600);
            this.ctrlPanel.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlPanel.MaximumSize = new System.Drawing.Size(0, 33);
            this.ctrlPanel.Name = "ctrlPanel";
            this.ctrlPanel.Size = new System.Drawing.Size(0, 33);
            this.ctrlPanel.TabIndex = 1;
            // 
            // chkLuminance
            // 
            this.chkLuminance.AutoSize = true;
            this.chkLuminance.Location = new System.Drawing.Point(4, 4);
            this.chkLuminance.Margin = new System.Windows.Forms.Padding(4);
            this.chkLuminance.Name = "chkLuminance";
            this.chkLuminance.Padding = new System.Windows.Forms.Padding(13, 0, 133, 0);
            this.chkLuminance.Size = new System.Drawing.Size(245, 21);
            this.chkLuminance.TabIndex = 0;
            this.chkLuminance.Text = "Luminance";
            this.chkLuminance.UseVisualStyleBackColor = true;
            this.chkLuminance.CheckedChanged += new System.EventHandler(this.chkLuminance_CheckedChanged);
            // 
            // chkDepth
            // 
            this.chkDepth.AutoSize = true;
            this.chkDepth.Checked = true;
            this.chkDepth.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDepth.Location = new System.Drawing.Point(4, 33);
            this.chkDepth.Margin = new System.Windows.Forms.Padding(4);
            this.chkDepth.Name = "chkDepth";
            this.chkDepth.Padding = new System.Windows.Forms.Padding(0, 0, 133, 0);
            this.chkDepth.Size = new System.Drawing.Size(201, 21);
            this.chkDepth.TabIndex = 1;
            this.chkDepth.Text = "Depth";
            this.chkDepth.UseVisualStyleBackColor = true;
            this.chkDepth.CheckedChanged += new System.EventHandler(this.chkDepth_CheckedChanged);
            // 
            // chkGradient
            // 
            this.chkGradient.AutoSize = true;
            this.chkGradient.Location = new System.Drawing.Point(4, 62);
            this.chkGradient.Margin = new System.Windows.Forms.Padding(4);
            this.chkGradient.Name = "chkGradient";
            this.chkGradient.Padding = new System.Windows.Forms.Padding(0, 0, 133, 0);
            this.chkGradient.Size = new System.Drawing.Size(218, 21);
            this.chkGradient.TabIndex = 2;
            this.chkGradient.Text = "Gradient";
            this.chkGradient.UseVisualStyleBackColor = true;
            this.chkGradient.CheckedChanged += new System.EventHandler(this.chkGradient_CheckedChanged);
            // 
            // chkSurfaceScalar
            // 
            this.chkSurfaceScalar.AutoSize = true;
            this.chkSurfaceScalar.Enabled = false;
            this.chkSurfaceScalar.Location = new System.Drawing.Point(4, 91);
            this.chkSurfaceScalar.Margin = new System.Windows.Forms.Padding(4);
            this.chkSurfaceScalar.Name = "chkSurfaceScalar";
            this.chkSurfaceScalar.Size = new System.Drawing.Size(123, 21);
            this.chkSurfaceScalar.TabIndex = 3;
            this.chkSurfaceScalar.Text = "Surface Scalar";
            this.chkSurfaceScalar.UseVisualStyleBackColor = true;
            this.chkSurfaceScalar.CheckedChanged += new System.EventHandler(this.chkSurfaceScalar_CheckedChanged);
            // 
            // edge2D
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 633);
            this.Controls.Add(this.ctrlPanel);
            this.Controls.Add(this.viewerPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "edge2D";
            this.Text = "edge2D";
            this.ctrlPanel.ResumeLayout(false);
            this.ctrlPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Runs the message loop until the window is closed.
            Application.Run(new edge2D());
        }


        public edge2D()
        {
            // Controls must exist before the viewer is attached to viewerPanel, and _root must be
            // built before SetSceneGraph uses it.
            InitializeComponent();

            BuildSceneGraph();

            _viewer = new SoWinExaminerViewer(viewerPanel);

            // Attach the scene to the renderArea for rendering.
            _viewer.SetSceneGraph(_root);

            _viewer.SetDecoration(false);

            // The camera is turned to the coronal view before ViewAll fits the scene, and the
            // result is then saved as the home position.
            MedicalHelper.OrientView(MedicalHelper.Axis.CORONAL, _viewer.GetCamera(), null, 1.01F);

            _viewer.ViewAll();
            _viewer.SaveHomePosition();

            _viewer.Show();
        }




        /////////////////////////////////////////////////////////////////////////
        //
        // Build the scene graph.
        //
        /////////////////////////////////////////////////////////////////////////
        private void BuildSceneGraph()
        {
            // Read the scene graph file.
            SoSeparator scene = IXLAVIK.Medical.Helpers.MedicalHelper.ReadFile(SCENEGRAPHFILE);
            // Nothing can be shown without the scene, so the process ends with exit code 1.
            if (scene == null)
            {
                MessageBox.Show("Cannot open:\n" + SCENEGRAPHFILE, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Environment.Exit(1);
            }

            // The camera is added before the loaded scene, so it comes first among the root's
            // children.
            _root = new SoSeparator();
            _root.AddChild(new SoPerspectiveCamera());

            SoInteractiveComplexity ic = new SoInteractiveComplexity();
            // The setting names the SoVolumeRender node type, its interpolation field, and the two
            // values LINEAR and CUBIC.
            ic.fieldSettings[0] = "SoVolumeRender interpolation LINEAR CUBIC";
            _root.AddChild(ic);

            _root.AddChild(scene);

            // Set the colormap file for transferFunction.
            SoTransferFunction transFunc = MedicalHelper.Find<SoTransferFunction>(scene);
            // A scene without a transfer function is accepted; it simply keeps its own colormap.
            if (transFunc != null)
                transFunc.LoadColormap(COLORMAPFILE);


            //
            // Retrieve the SoVolumeRenderingQuality
            // node and set its edgeDetect2DMethod field value.
            //
            _volRendQual = MedicalHelper.Find<SoVolumeRenderingQuality>(scene);
            // Without this node the method returns early, so the logo and gnomon are not added
            // either.
            if (_volRendQual == null)
            {
                MessageBox.Show("SoVolumeRenderingQuality not found!\n");
                return;
            }

            //
            // Enable Depth by default.
            //
            _volRendQual.edgeDetect2DMethod.Value = SoVolumeRenderingQuality.EdgeDetect2DMethods.DEPTH;

            //
            // Make the edges stronger than the surfaces
            //
            _volRendQual.surfaceScalarExponent.Value = 8.0f;

            // Logo and gnomon
            _root.AddChild(MedicalHelper.ExampleLogoNode());
            _root.AddChild(new Gnomon());
        }

        /////////////////////////////////////////////////////////////////////////
        //
        // Called when the  chkLuminance is toggled.
        //
        /////////////////////////////////////////////////////////////////////////
        private void chkLuminance_CheckedChanged(object sender, EventArgs e)
        {
            bool on = chkLuminance.Checked;
            var info = _volRendQual.edgeDetect2DMethod.Value;

            // Only the LUMINANCE bit changes, and the others are kept. For example, with DEPTH
            // set, checking gives DEPTH | LUMINANCE, and unchecking ANDs with the complement,
            // leaving DEPTH.
            _volRendQual.edgeDetect2DMethod.Value = (SoVolumeRenderingQuality.EdgeDetect2DMethods)(on ? info | SoVolumeRenderingQuality.EdgeDetect2DMethods.LUMINANCE : info & ~SoVolumeRenderingQuality.EdgeDetect2DMethods.LUMINANCE);
        }

        /////////////////////////////////////////////////////////////////////////
        //
        // Called when the  chkDepth is toggled.
        //
        /////////////////////////////////////////////////////////////////////////
        private void chkDepth_CheckedChanged(object sender, EventArgs e)
        {
            bool on = chkDepth.Checked;
            var info = _volRendQual.edgeDetect2DMethod.Value;

            // Same set-or-clear pattern as Luminance, applied to the DEPTH bit.
            _volRendQual.edgeDetect2DMethod.Value = (SoVolumeRenderingQuality.EdgeDetect2DMethods)(on ? info | SoVolumeRenderingQuality.EdgeDetect2DMethods.DEPTH : info & ~SoVolumeRenderingQuality.EdgeDetect2DMethods.DEPTH);
        }

        /////////////////////////////////////////////////////////////////////////
        //
        // Called when the  chkGradient is toggled.
        //
        /////////////////////////////////////////////////////////////////////////
        private void chkGradient_CheckedChanged(object sender, EventArgs e)
        {
            bool on = chkGradient.Checked;
            var info = _volRendQual.edgeDetect2DMethod.Value;

            // Same set-or-clear pattern, applied to the GRADIENT bit.
            _volRendQual.edgeDetect2DMethod.Value = (SoVolumeRenderingQuality.EdgeDetect2DMethods)(on ? info | SoVolumeRenderingQuality.EdgeDetect2DMethods.GRADIENT : info & ~SoVolumeRenderingQuality.EdgeDetect2DMethods.GRADIENT);
            // Surface Scalar can only be changed while Gradient is on. Disabling the box leaves
            // its checked state and the exponent as they are.
            chkSurfaceScalar.Enabled = (on == true);
        }


        /////////////////////////////////////////////////////////////////////////
        //
        // Called when the  chkSurfaceScalar is toggled.
        //
        /////////////////////////////////////////////////////////////////////////
        private void chkSurfaceScalar_CheckedChanged(object sender, EventArgs e)
        {
            // Checked gives an exponent of 8, matching the startup value, and unchecked gives 0.
            _volRendQual.surfaceScalarExponent.Value = (chkSurfaceScalar.Checked == true) ? 8.0f : 0.0f;
        }
    }
}
