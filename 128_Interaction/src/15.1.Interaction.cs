/*
 * Builds a Windows Forms window that hosts an Inventor examiner viewer beside two groups of radio
 * buttons, one for manipulators and one for draggers. Picking a manipulator rebuilds a three-shape
 * scene and puts the manipulator in the place of the shared transRoot transform, so its handles
 * move all three shapes. Picking a dragger builds a different scene (the dragger, then transRoot,
 * then a cube) and connects transRoot's fields to the dragger's fields, so dragging moves the
 * cube. Every choice first calls ClearScene, which removes the previous manipulator or dragger
 * while the old graph still holds it. The None option in each group only clears.
 */
using System;
using System.Windows.Forms;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Draggers;
using IXLAVIK.Inventor.Manips;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Win.Viewers;

namespace Interaction
{
    public class Interaction : Form
    {
        /// <summary>
        /// Top node handed to the viewer. It is created once in LaunchDemo and never replaced; its
        /// children are removed and rebuilt on every manipulator or dragger choice.
        /// </summary>
        private SoSeparator root;
        private SoWinExaminerViewer viewer;
        /// <summary>
        /// Manipulator now standing in the graph in place of transRoot, or null when none is
        /// active. RemoveManipulator needs this reference to find that spot again.
        /// </summary>
        private SoTransformManip currentManipulator;
        /// <summary>
        /// Dragger now held as a child of seproot, or null when no dragger is shown.
        /// </summary>
        private SoDragger currentDragger;
        /// <summary>
        /// Separator holding the shapes. In dragger mode it also holds the dragger and transRoot.
        /// LoadScene and ApplyDragger create a new one each time.
        /// </summary>
        private SoSeparator seproot;
        /// <summary>
        /// Transform that a manipulator replaces, or whose fields a dragger drives. A new instance
        /// is made on each rebuild, so links made to an earlier instance are not on the current
        /// one.
        /// </summary>
        private SoTransform transRoot;
        /// <summary>
        /// Panel the viewer is created inside. The constructor sets it to viewerControl.
        /// </summary>
        private Panel _parent;
        private System.Windows.Forms.Panel viewerPanel;
        private System.Windows.Forms.Panel viewerControl;
        private System.Windows.Forms.Panel panelDragger;
        private System.Windows.Forms.Label labelDragger;
        private System.Windows.Forms.Label labelManipulator;
        private System.Windows.Forms.RadioButton optManipUniversalTransformer;
        private System.Windows.Forms.RadioButton optManipTrackball;
        private System.Windows.Forms.RadioButton optManipHandleBox;
        private System.Windows.Forms.RadioButton optManipJack;
        private System.Windows.Forms.RadioButton optManipCenterball;
        private System.Windows.Forms.RadioButton optManipTransformBox;
        private System.Windows.Forms.RadioButton optManipTabBox;
        private System.Windows.Forms.RadioButton optManipNone;
        private System.Windows.Forms.Panel panelManipulator;
        private System.Windows.Forms.RadioButton optDraggerTranslate2;
        private System.Windows.Forms.RadioButton optDraggerRotateDisc;
        private System.Windows.Forms.RadioButton optDraggerRotateSpherical;
        private System.Windows.Forms.RadioButton optDraggerScale1;
        private System.Windows.Forms.RadioButton optDraggerScale2;
        private System.Windows.Forms.RadioButton optDraggerScale2Uniform;
        private System.Windows.Forms.RadioButton optDraggerScaleUniform;
        private System.Windows.Forms.RadioButton optDraggerSpotLight;
        private System.Windows.Forms.RadioButton optDraggerTabBox;
        private System.Windows.Forms.RadioButton optDraggerTabPlane;
        private System.Windows.Forms.RadioButton optDraggerTrackball;
        private System.Windows.Forms.RadioButton optDraggerTransformBox;
        private System.Windows.Forms.RadioButton optDraggerTransformer;
        private System.Windows.Forms.RadioButton optDraggerTranslate1;
        private System.Windows.Forms.RadioButton optDraggerPointLight;
        private System.Windows.Forms.RadioButton optDraggerRotateCylindrical;
        private System.Windows.Forms.RadioButton optDraggerCenterBall;
        private System.Windows.Forms.RadioButton optDraggerHandleBox;
        private System.Windows.Forms.RadioButton optDraggerDragPoint;
        private System.Windows.Forms.RadioButton optDraggerDirectionalLight;
        private System.Windows.Forms.RadioButton optDraggerJack;
        private System.Windows.Forms.RadioButton optDraggerNone;
        private System.ComponentModel.Container components;
        /// <summary>
        /// InitializeComponent must run first, because InitializeRadioButtonsEvents walks the
        /// dragger panel's controls, which InitializeComponent creates.
        /// </summary>
        public Interaction()
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();
            this.InitializeRadioButtonsEvents();
            this._parent = this.viewerControl;
        }
        /// <summary>
        /// Calls Hide on the viewer field, which stays null until LaunchDemo has built the viewer.
        /// </summary>
        public void HideViewer()
        {
            viewer.Hide();
        }
        /// <summary>
        /// Releases the designer components when disposing. The viewer and the scene nodes are not
        /// released here.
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

        /// <summary>
        /// Designer-built layout: a right-docked column holds the dragger panel above the
        /// manipulator panel, and viewerControl fills the rest of the form. Radio buttons that
        /// share a panel form one exclusive group, both groups start on None, and each button's
        /// Click event is wired to its own handler below.
        /// </summary>
        private void InitializeComponent()
        {
            this.viewerPanel = new System.Windows.Forms.Panel();
            this.panelManipulator = new System.Windows.Forms.Panel();
            this.optManipNone = new System.Windows.Forms.RadioButton();
            this.optManipTabBox = new System.Windows.Forms.RadioButton();
            this.optManipTransformBox = new System.Windows.Forms.RadioButton();
            this.optManipCenterball = new System.Windows.Forms.RadioButton();
            this.optManipJack = new System.Windows.Forms.RadioButton();
            this.optManipHandleBox = new System.Windows.Forms.RadioButton();
            this.optManipTrackball = new System.Windows.Forms.RadioButton();
            this.optManipUniversalTransformer = new System.Windows.Forms.RadioButton();
            this.labelManipulator = new System.Windows.Forms.Label();
            this.panelDragger = new System.Windows.Forms.Panel();
            this.optDraggerNone = new System.Windows.Forms.RadioButton();
            this.optDraggerTranslate2 = new System.Windows.Forms.RadioButton();
            this.optDraggerTranslate1 = new System.Windows.Forms.RadioButton();
            this.optDraggerTransformer = new System.Windows.Forms.RadioButton();
            this.optDraggerTransformBox = new System.Windows.Forms.RadioButton();
            this.optDraggerTrackball = new System.Windows.Forms.RadioButton();
            this.optDraggerTabPlane = new System.Windows.Forms.RadioButton();
            this.optDraggerTabBox = new System.Windows.Forms.RadioButton();
            this.optDraggerSpotLight = new System.Windows.Forms.RadioButton();
            this.optDraggerScaleUniform = new System.Windows.Forms.RadioButton();
            this.optDraggerScale2Uniform = new System.Windows.Forms.RadioButton();
            this.optDraggerScale2 = new System.Windows.Forms.RadioButton();
            this.optDraggerScale1 = new System.Windows.Forms.RadioButton();
            this.optDraggerRotateSpherical = new System.Windows.Forms.RadioButton();
            this.optDraggerRotateDisc = new System.Windows.Forms.RadioButton();
            this.optDraggerRotateCylindrical = new System.Windows.Forms.RadioButton();
            this.optDraggerPointLight = new System.Windows.Forms.RadioButton();
            this.optDraggerJack = new System.Windows.Forms.RadioButton();
            this.optDraggerDirectionalLight = new System.Windows.Forms.RadioButton();
            this.optDraggerDragPoint = new System.Windows.Forms.RadioButton();
            this.optDraggerHandleBox = new System.Windows.Forms.RadioButton();
            this.optDraggerCenterBall = new System.Windows.Forms.RadioButton();
            this.labelDragger = new System.Windows.Forms.Label();
            this.viewerControl = new System.Windows.Forms.Panel();
            this.viewerPanel.SuspendLayout();
            this.panelManipulator.SuspendLayout();
            this.panelDragger.SuspendLayout();
            this.SuspendLayout();
            // 
            // viewerPanel
            // 
            this.viewerPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.viewerPanel.Controls.Add(this.panelManipulator);
            this.viewerPanel.Controls.Add(this.panelDragger);
            this.viewerPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.viewerPanel.Location = new System.Drawing.Point(800, 0);
            this.viewerPanel.Name = "viewerPanel";
            this.viewerPanel.Size = new System.Drawing.Size(216, 719);
            this.viewerPanel.TabIndex = 1;
            // 
            // panelManipulator
            // 
            this.panelManipulator.AutoScroll = true;
            this.panelManipulator.BackColor = System.Drawing.Color.White;
            this.panelManipulator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelManipulator.Controls.Add(this.optManipNone);
            this.panelManipulator.Controls.Add(this.optManipTabBox);
            this.panelManipulator.Controls.Add(this.optManipTransformBox);
            this.panelManipulator.Controls.Add(this.optManipCenterball);
            this.panelManipulator.Controls.Add(this.optManipJack);
            this.panelManipulator.Controls.Add(this.optManipHandleBox);
            this.panelManipulator.Controls.Add(this.optManipTrackball);
            this.panelManipulator.Controls.Add(this.optManipUniversalTransformer);
            this.panelManipulator.Controls.Add(this.labelManipulator);
            this.panelManipulator.Location = new System.Drawing.Point(8, 424);
            this.panelManipulator.Name = "panelManipulator";
            this.panelManipulator.Size = new System.Drawing.Size(200, 184);
            this.panelManipulator.TabIndex = 1;
            // 
            // optManipNone
            // 
            this.optManipNone.Checked = true;
            this.optManipNone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optManipNone.Location = new System.Drawing.Point(8, 152);
            this.optManipNone.Name = "optManipNone";
            this.optManipNone.Size = new System.Drawing.Size(150, 16);
            this.optManipNone.TabIndex = 9;
            this.optManipNone.TabStop = true;
            this.optManipNone.Text = "None";
            this.optManipNone.Click += new System.EventHandler(this.optManipNone_Click);
            // 
            // optManipTabBox
            // 
            this.optManipTabBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optManipTabBox.Location = new System.Drawing.Point(8, 136);
            this.optManipTabBox.Name = "optManipTabBox";
            this.optManipTabBox.Size = new System.Drawing.Size(150, 16);
            this.optManipTabBox.TabIndex = 8;
            this.optManipTabBox.Text = "TabBox";
            this.optManipTabBox.Click += new System.EventHandler(this.optManipTabBox_Click);
            // 
            // optManipTransformBox
            // 
            this.optManipTransformBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optManipTransformBox.Location = new System.Drawing.Point(8, 120);
            this.optManipTransformBox.Name = "optManipTransformBox";
            this.optManipTransformBox.Size = new System.Drawing.Size(150, 16);
            this.optManipTransformBox.TabIndex = 7;
            this.optManipTransformBox.Text = "TransformBox";
            this.optManipTransformBox.Click += new System.EventHandler(this.optManipTransformBox_Click);
            // 
            // optManipCenterball
            // 
            this.optManipCenterball.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optManipCenterball.Location = new System.Drawing.Point(8, 104);
            this.optManipCenterball.Name = "optManipCenterball";
            this.optManipCenterball.Size = new System.Drawing.Size(150, 16);
            this.optManipCenterball.TabIndex = 6;
            this.optManipCenterball.Text = "Centerball";
            this.optManipCenterball.Click += new System.EventHandler(this.optManipCenterball_Click);
            // 
            // optManipJack
            // 
            this.optManipJack.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optManipJack.Location = new System.Drawing.Point(8, 88);
            this.optManipJack.Name = "optManipJack";
            this.optManipJack.Size = new System.Drawing.Size(150, 16);
            this.optManipJack.TabIndex = 5;
            this.optManipJack.Text = "Jack";
            this.optManipJack.Click += new System.EventHandler(this.optManipJack_Click);
            // 
            // optManipHandleBox
            // 
            this.optManipHandleBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optManipHandleBox.Location = new System.Drawing.Point(8, 72);
            this.optManipHandleBox.Name = "optManipHandleBox";
            this.optManipHandleBox.Size = new System.Drawing.Size(150, 16);
            this.optManipHandleBox.TabIndex = 4;
            this.optManipHandleBox.Text = "HandleBox";
            this.optManipHandleBox.Click += new System.EventHandler(this.optManipHandleBox_Click);
            // 
            // optManipTrackball
            // 
            this.optManipTrackball.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optManipTrackball.Location = new System.Drawing.Point(8, 56);
            this.optManipTrackball.Name = "optManipTrackball";
            this.optManipTrackball.Size = new System.Drawing.Size(150, 16);
            this.optManipTrackball.TabIndex = 3;
            this.optManipTrackball.Text = "Trackball";
            this.optManipTrackball.Click += new System.EventHandler(this.optManipTrackball_Click);
            // 
            // optManipUniversalTransformer
            // 
            this.optManipUniversalTransformer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optManipUniversalTransformer.Location = new System.Drawing.Point(8, 40);
            this.optManipUniversalTransformer.Name = "optManipUniversalTransformer";
            this.optManipUniversalTransformer.Size = new System.Drawing.Size(150, 16);
            this.optManipUniversalTransformer.TabIndex = 2;
            this.optManipUniversalTransformer.Text = "Universal Transformer";
            this.optManipUniversalTransformer.Click += new System.EventHandler(this.optManipUniversalTransformer_Click);
            // 
            // labelManipulator
            // 
            this.labelManipulator.BackColor = System.Drawing.Color.SteelBlue;
            this.labelManipulator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelManipulator.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelManipulator.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelManipulator.ForeColor = System.Drawing.Color.White;
            this.labelManipulator.Location = new System.Drawing.Point(0, 0);
            this.labelManipulator.Name = "labelManipulator";
            this.labelManipulator.Size = new System.Drawing.Size(198, 32);
            this.labelManipulator.TabIndex = 1;
            this.labelManipulator.Text = "Manipulator";
            this.labelManipulator.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelDragger
            // 
            this.panelDragger.AutoScroll = true;
            this.panelDragger.BackColor = System.Drawing.Color.White;
            this.panelDragger.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDragger.Controls.Add(this.optDraggerNone);
            this.panelDragger.Controls.Add(this.optDraggerTranslate2);
            this.panelDragger.Controls.Add(this.optDraggerTranslate1);
            this.panelDragger.Controls.Add(this.optDraggerTransformer);
            this.panelDragger.Controls.Add(this.optDraggerTransformBox);
            this.panelDragger.Controls.Add(this.optDraggerTrackball);
            this.panelDragger.Controls.Add(this.optDraggerTabPlane);
            this.panelDragger.Controls.Add(this.optDraggerTabBox);
            this.panelDragger.Controls.Add(this.optDraggerSpotLight);
            this.panelDragger.Controls.Add(this.optDraggerScaleUniform);
            this.panelDragger.Controls.Add(this.optDraggerScale2Uniform);
            this.panelDragger.Controls.Add(this.optDraggerScale2);
            this.panelDragger.Controls.Add(this.optDraggerScale1);
            this.panelDragger.Controls.Add(this.optDraggerRotateSpherical);
            this.panelDragger.Controls.Add(this.optDraggerRotateDisc);
            this.panelDragger.Controls.Add(this.optDraggerRotateCylindrical);
            this.panelDragger.Controls.Add(this.optDraggerPointLight);
            this.panelDragger.Controls.Add(this.optDraggerJack);
            this.panelDragger.Controls.Add(this.optDraggerDirectionalLight);
            this.panelDragger.Controls.Add(this.optDraggerDragPoint);
            this.panelDragger.Controls.Add(this.optDraggerHandleBox);
            this.panelDragger.Controls.Add(this.optDraggerCenterBall);
            this.panelDragger.Controls.Add(this.labelDragger);
            this.panelDragger.Location = new System.Drawing.Point(8, 8);
            this.panelDragger.Name = "panelDragger";
            this.panelDragger.Size = new System.Drawing.Size(200, 408);
            this.panelDragger.TabIndex = 0;
            // 
            // optDraggerNone
            // 
            this.optDraggerNone.Checked = true;
            this.optDraggerNone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optDraggerNone.Location = new System.Drawing.Point(8, 376);
            this.optDraggerNone.Name = "optDraggerNone";
            this.optDraggerNone.Size = new System.Drawing.Size(168, 16);
            this.optDraggerNone.TabIndex = 22;
            this.optDraggerNone.TabStop = true;
            this.optDraggerNone.Text = "None";
            this.optDraggerNone.Click += new System.EventHandler(this.optDraggerNone_Click);
            // 
            // optDraggerTranslate2
            // 
            this.optDraggerTranslate2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optDraggerTranslate2.Location = new System.Drawing.Point(8, 360);
            this.optDraggerTranslate2.Name = "optDraggerTranslate2";
            this.optDraggerTranslate2.Size = new System.Drawing.Size(168, 16);
            this.optDraggerTranslate2.TabIndex = 21;
            this.optDraggerTranslate2.Text = "Translate2";
            this.optDraggerTranslate2.Click += new System.EventHandler(this.optDraggerTranslate2_Click);
            // 
            // optDraggerTranslate1
            // 
            this.optDraggerTranslate1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optDraggerTranslate1.Location = new System.Drawing.Point(8, 344);
            this.optDraggerTranslate1.Name = "optDraggerTranslate1";
            this.optDraggerTranslate1.Size = new System.Drawing.Size(168, 16);
            this.optDraggerTranslate1.TabIndex = 20;
            this.optDraggerTranslate1.Text = "Translate1";
            this.optDraggerTranslate1.Click += new System.EventHandler(this.optDraggerTranslate1_Click);
            // 
            // optDraggerTransformer
            // 
            this.optDraggerTransformer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optDraggerTransformer.Location = new System.Drawing.Point(8, 328);
            this.optDraggerTransformer.Name = "optDraggerTransformer";
            this.optDraggerTransformer.Size = new System.Drawing.Size(168, 16);
            this.optDraggerTransformer.TabIndex = 19;
            this.optDraggerTransformer.Text = "Transformer";
            this.optDraggerTransformer.Click += new System.EventHandler(this.optDraggerTransformer_Click);
            // 
            // optDraggerTransformBox
            // 
            this.optDraggerTransformBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optDraggerTransformBox.Location = new System.Drawing.Point(8, 312);
            this.optDraggerTransformBox.Name = "optDraggerTransformBox";
            this.optDraggerTransformBox.Size = new System.Drawing.Size(168, 16);
            this.optDraggerTransformBox.TabIndex = 18;
            this.optDraggerTransformBox.Text = "TransformBox";
            this.optDraggerTransformBox.Click += new System.EventHandler(this.optDraggerTransformBox_Click);
            // 
            // optDraggerTrackball
            // 
            this.optDraggerTrackball.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optDraggerTrackball.Location = new System.Drawing.Point(8, 296);
            this.optDraggerTrackball.Name = "optDraggerTrackball";
            this.optDraggerTrackball.Size = new System.Drawing.Size(168, 16);
            this.optDraggerTrackball.TabIndex = 17;
            this.optDraggerTrackball.Text = "Trackball";
            this.optDraggerTrackball.Click += new System.EventHandler(this.optDraggerTrackball_Click);
            // 
            // optDraggerTabPlane
            // 
            this.optDraggerTabPlane.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optDraggerTabPlane.Location = new System.Drawing.Point(8, 280);
            this.optDraggerTabPlane.Name = "optDraggerTabPlane";
            this.optDraggerTabPlane.Size = new System.Drawing.Size(168, 16);
            this.optDraggerTabPlane.TabIndex = 16;
            this.optDraggerTabPlane.Text = "TabPlane";
            this.optDraggerTabPlane.Click += new System.EventHandler(this.optDraggerTabPlane_Click);
            // 
            // optDraggerTabBox
            // 
            this.optDraggerTabBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optDraggerTabBox.Location = new System.Drawing.Point(8, 264);
            this.optDraggerTabBox.Name = "optDraggerTabBox";
            this.optDraggerTabBox.Size = new System.Drawing.Size(168, 16);
            this.optDraggerTabBox.TabIndex = 15;
            this.optDraggerTabBox.Text = "TabBox";
            this.optDraggerTabBox.Click += new System.EventHandler(this.optDraggerTabBox_Click);
            // 
            // optDraggerSpotLight
            // 
            this.optDraggerSpotLight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optDraggerSpotLight.Location = new System.Drawing.Point(8, 248);
            this.optDraggerSpotLight.Name = "optDraggerSpotLight";
            this.optDraggerSpotLight.Size = new System.Drawing.Size(168, 16);
            this.optDraggerSpotLight.TabIndex = 14;
            this.optDraggerSpotLight.Text = "SpotLight";
            this.optDraggerSpotLight.Click += new System.EventHandler(this.optDraggerSpotLight_Click);
            // 
            // optDraggerScaleUniform
            // 
            this.optDraggerScaleUniform.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optDraggerScaleUniform.Location = new System.Drawing.Point(8, 232);
            this.optDraggerScaleUniform.Name = "optDraggerScaleUniform";
            this.optDraggerScaleUniform.Size = new System.Drawing.Size(168, 16);
            this.optDraggerScaleUniform.TabIndex = 13;
            this.optDraggerScaleUniform.Text = "ScaleUniform";
            this.optDraggerScaleUniform.Click += new System.EventHandler(this.optDraggerScaleUniform_Click);
            // 
            // optDraggerScale2Uniform
            // 
            this.optDraggerScale2Uniform.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optDraggerScale2Uniform.Location = new System.Drawing.Point(8, 216);
            this.optDraggerScale2Uniform.Name = "optDraggerScale2Uniform";
            this.optDraggerScale2Uniform.Size = new System.Drawing.Size(168, 16);
            this.optDraggerScale2Uniform.TabIndex = 12;
            this.optDraggerScale2Uniform.Text = "Scale2Uniform";
            this.optDraggerScale2Uniform.Click += new System.EventHandler(this.optDraggerScale2Uniform_Click);
            // 
            // optDraggerScale2
            // 
            this.optDraggerScale2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optDraggerScale2.Location = new System.Drawing.Point(8, 200);
            this.optDraggerScale2.Name = "optDraggerScale2";
            this.optDraggerScale2.Size = new System.Drawing.Size(168, 16);
            this.optDraggerScale2.TabIndex = 11;
            this.optDraggerScale2.Text = "Scale2";
            this.optDraggerScale2.Click += new System.EventHandler(this.optDraggerScale2_Click);
            // 
            // optDraggerScale1
            // 
            this.optDraggerScale1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optDraggerScale1.Location = new System.Drawing.Point(8, 184);
            this.optDraggerScale1.Name = "optDraggerScale1";
            this.optDraggerScale1.Size = new System.Drawing.Size(168, 16);
            this.optDraggerScale1.TabIndex = 10;
            this.optDraggerScale1.Text = "Scale1";
            this.optDraggerScale1.Click += new System.EventHandler(this.optDraggerScale1_Click);
            // 
            // optDraggerRotateSpherical
            // 
            this.optDraggerRotateSpherical.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optDraggerRotateSpherical.Location = new System.Drawing.Point(8, 168);
            this.optDraggerRotateSpherical.Name = "optDraggerRotateSpherical";
            this.optDraggerRotateSpherical.Size = new System.Drawing.Size(168, 16);
            this.optDraggerRotateSpherical.TabIndex = 9;
            this.optDraggerRotateSpherical.Text = "RotateSpherical";
            this.optDraggerRotateSpherical.Click += new System.EventHandler(this.optDraggerRotateSpherical_Click);
            // 
            // optDraggerRotateDisc
            // 
            this.optDraggerRotateDisc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optDraggerRotateDisc.Location = new System.Drawing.Point(8, 152);
            this.optDraggerRotateDisc.Name = "optDraggerRotateDisc";
            this.optDraggerRotateDisc.Size = new System.Drawing.Size(168, 16);
            this.optDraggerRotateDisc.TabIndex = 8;
            this.optDraggerRotateDisc.Text = "RotateDisc";
            this.optDraggerRotateDisc.Click += new System.EventHandler(this.optDraggerRotateDisc_Click);
            // 
            // optDraggerRotateCylindrical
            // 
            this.optDraggerRotateCylindrical.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optDraggerRotateCylindrical.Location = new System.Drawing.Point(8, 136);
            this.optDraggerRotateCylindrical.Name = "optDraggerRotateCylindrical";
            this.optDraggerRotateCylindrical.Size = new System.Drawing.Size(168, 16);
            this.optDraggerRotateCylindrical.TabIndex = 7;
            this.optDraggerRotateCylindrical.Text = "RotateCylindrical";
            this.optDraggerRotateCylindrical.Click += new System.EventHandler(this.optDraggerRotateCylindrical_Click);
            // 
            // optDraggerPointLight
            // 
            this.optDraggerPointLight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optDraggerPointLight.Location = new System.Drawing.Point(8, 120);
            this.optDraggerPointLight.Name = "optDraggerPointLight";
            this.optDraggerPointLight.Size = new System.Drawing.Size(168, 16);
            this.optDraggerPointLight.TabIndex = 6;
            this.optDraggerPointLight.Text = "PointLight";
            this.optDraggerPointLight.Click += new System.EventHandler(this.optDraggerPointLight_Click);
            // 
            // optDraggerJack
            // 
            this.optDraggerJack.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optDraggerJack.Location = new System.Drawing.Point(8, 104);
            this.optDraggerJack.Name = "optDraggerJack";
            this.optDraggerJack.Size = new System.Drawing.Size(168, 16);
            this.optDraggerJack.TabIndex = 5;
            this.optDraggerJack.Text = "Jack";
            this.optDraggerJack.Click += new System.EventHandler(this.optDraggerJack_Click);
            // 
            // optDraggerDirectionalLight
            // 
            this.optDraggerDirectionalLight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optDraggerDirectionalLight.Location = new System.Drawing.Point(8, 56);
            this.optDraggerDirectionalLight.Name = "optDraggerDirectionalLight";
            this.optDraggerDirectionalLight.Size = new System.Drawing.Size(168, 16);
            this.optDraggerDirectionalLight.TabIndex = 4;
            this.optDraggerDirectionalLight.Text = "Directional Light";
            this.optDraggerDirectionalLight.Click += new System.EventHandler(this.optDraggerDirectionalLight_Click);
            // 
            // optDraggerDragPoint
            // 
            this.optDraggerDragPoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optDraggerDragPoint.Location = new System.Drawing.Point(8, 72);
            this.optDraggerDragPoint.Name = "optDraggerDragPoint";
            this.optDraggerDragPoint.Size = new System.Drawing.Size(168, 16);
            this.optDraggerDragPoint.TabIndex = 3;
            this.optDraggerDragPoint.Text = "DragPoint";
            this.optDraggerDragPoint.Click += new System.EventHandler(this.optDraggerDragPoint_Click);
            // 
            // optDraggerHandleBox
            // 
            this.optDraggerHandleBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optDraggerHandleBox.Location = new System.Drawing.Point(8, 88);
            this.optDraggerHandleBox.Name = "optDraggerHandleBox";
            this.optDraggerHandleBox.Size = new System.Drawing.Size(168, 16);
            this.optDraggerHandleBox.TabIndex = 2;
            this.optDraggerHandleBox.Text = "HandleBox";
            this.optDraggerHandleBox.Click += new System.EventHandler(this.optDraggerHandleBox_Click);
            // 
            // optDraggerCenterBall
            // 
            this.optDraggerCenterBall.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optDraggerCenterBall.Location = new System.Drawing.Point(8, 40);
            this.optDraggerCenterBall.Name = "optDraggerCenterBall";
            this.optDraggerCenterBall.Size = new System.Drawing.Size(168, 16);
            this.optDraggerCenterBall.TabIndex = 1;
            this.optDraggerCenterBall.Text = "CenterBall";
            this.optDraggerCenterBall.Click += new System.EventHandler(this.optDraggerCenterBall_Click);
            // 
            // labelDragger
            // 
            this.labelDragger.BackColor = System.Drawing.Color.SteelBlue;
            this.labelDragger.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDragger.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelDragger.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDragger.ForeColor = System.Drawing.Color.White;
            this.labelDragger.Location = new System.Drawing.Point(0, 0);
            this.labelDragger.Name = "labelDragger";
            this.labelDragger.Size = new System.Drawing.Size(198, 32);
            this.labelDragger.TabIndex = 0;
            this.labelDragger.Text = "Draggers";
            this.labelDragger.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // viewerControl
            // 
            this.viewerControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.viewerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewerControl.Location = new System.Drawing.Point(0, 0);
            this.viewerControl.Name = "viewerControl";
            this.viewerControl.Size = new System.Drawing.Size(800, 719);
            this.viewerControl.TabIndex = 0;
            // 
            // Interaction
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(1016, 719);
            this.Controls.Add(this.viewerControl);
            this.Controls.Add(this.viewerPanel);
            this.Name = "Interaction";
            this.Text = "Interaction - Main Form";
            this.viewerPanel.ResumeLayout(false);
            this.panelManipulator.ResumeLayout(false);
            this.panelDragger.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            var form = new Interaction();
            // Start builds the viewer and the scene and shows the form before the message loop
            // begins. It relies on viewerControl already existing from the constructor.
            form.Start();
            Application.Run(form);
        }

        /// <summary>
        /// Creates the examiner viewer inside _parent, then makes the root separator once and fills
        /// it through LoadScene. An exception from the viewer constructor is shown in a message box
        /// instead of being rethrown.
        /// </summary>
        public void LaunchDemo()
        {
            try
            {
                viewer = new SoWinExaminerViewer(_parent, "Name", true,
                                 SoWinFullViewer.BuildFlags.BUILD_ALL,
                                 SoWinViewer.Types.BROWSER);
            }
            catch (Exception E)
            {
                MessageBox.Show( E.ToString());
            }
            var tmp = new SoTransformBoxManip();

            root = new SoSeparator();
            // LoadScene uses both root and viewer, so it has to come after both are created.
            LoadScene();
        }

        public bool Init(Panel parent)
        {
            return false;
        }
        /// <summary>
        /// Called by Main: builds the viewer and the scene, then shows the form.
        /// </summary>
        public void Start()
        {
            LaunchDemo();

            Show();
        }
        /// <summary>
        /// Hides the viewer before closing the form.
        /// </summary>
        public void Stop()
        {
            HideViewer();
            Close();
        }
        /// <summary>
        /// Only affects where the viewer appears if called before LaunchDemo, since the viewer is
        /// built into _parent just once.
        /// </summary>
        public void SetParent(Panel P)
        {
            _parent = P;
        }
        private void optDraggerPointLight_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Adds radioButtonDragger_Click to each dragger option, alongside the option's own Click
        /// handler. The bound Count - 1 leaves out the last control, labelDragger, which
        /// InitializeComponent adds last. With 23 controls, indices 0 to 21 are the 22 radio
        /// buttons; casting the label to RadioButton would throw.
        /// </summary>
        private void InitializeRadioButtonsEvents()
        {
            for (var i = 0; i < panelDragger.Controls.Count - 1; i++)
            {
                var radioButton = (RadioButton)panelDragger.Controls[i];
                radioButton.Click += radioButtonDragger_Click;
            }
        }
       
        /// <summary>
        /// Runs after ClearScene and after currentManipulator has been set. Setting Checked in code
        /// raises CheckedChanged but not Click, so optDraggerNone_Click does not run here.
        /// LoadScene rebuilds the shapes with a new transRoot. A search action then finds the path
        /// from root to that node, and ReplaceNode puts the manipulator in its place, so the
        /// handles transform every shape that follows it.
        /// </summary>
        private void ApplyManipulator()
        {
            optDraggerNone.Checked = true;
            LoadScene();
            var search = new SoSearchAction();
            search.SetNode(transRoot);
            // The search runs on the rebuilt root, because the transRoot it looks for is the new
            // one LoadScene just added.
            search.Apply(root);
            var path = search.GetPath();

            currentManipulator.ReplaceNode(path);

            viewer.ViewAll();
        }
            
        /// <summary>
        /// Searches root for the current manipulator and puts transRoot back in its spot with
        /// ReplaceManip. This has to run while the manipulator is still in root, which is why every
        /// handler calls ClearScene before anything empties root.
        /// </summary>
        private void RemoveManipulator()
        {
            if (currentManipulator != null)
            {
                var search = new SoSearchAction();
                search.SetNode(currentManipulator);
                search.Apply(root);
                var path = search.GetPath();

                // After this, the graph is back to the layout LoadScene built.
                currentManipulator.ReplaceManip(path, transRoot);
                currentManipulator = null;
            }
        }

        /// <summary>
        /// Detaches the dragger from seproot. In manipulator mode currentDragger is null, so
        /// nothing happens.
        /// </summary>
        private void RemoveDragger()
        {
            if (currentDragger != null)
            {
                seproot.RemoveChild(currentDragger);
                currentDragger = null;
            }
        }

        /// <summary>
        /// Empties root and rebuilds it as background, blue material, transRoot, then seproot with
        /// three transform-and-shape pairs. Transforms inside one separator add up in traversal
        /// order. The cone sits at (-2,0,0), the cube at (-2+4, 0+2, 0) = (2,2,0), and the sphere
        /// at (2, 2-4, 0) = (2,-2,0). Finally it hands root to the viewer and frames the whole
        /// scene.
        /// </summary>
        private void LoadScene()
        {
            root.RemoveAllChildren();
            seproot = new SoSeparator();

            // Place a gradient background behind the scene
            var gradbackground = new SoGradientBackground();
            root.AddChild(gradbackground);

            // Material for root object
            var material = new SoMaterial();

            // Define material of objects
            material.diffuseColor.SetValue(0.0F, 0.0F, 1.0F);
            // The material comes before the shapes, so all of them are drawn with diffuse blue
            // (0,0,1).
            root.AddChild(material);

            // object 1 (left)
            var objectTrans1 = new SoTransform();
            objectTrans1.translation.SetValue(-2, 0, 0);
            SoNode myShape1 = new SoCone();
            seproot.AddChild(objectTrans1);
            seproot.AddChild(myShape1);

            // object 2 (top right)
            var objectTrans2 = new SoTransform();
            objectTrans2.translation.SetValue(4, 2, 0);
            SoNode myShape2 = new SoCube();
            seproot.AddChild(objectTrans2);
            seproot.AddChild(myShape2);

            // Object 3 (bottom)
            var objectTrans3 = new SoTransform();
            objectTrans3.translation.SetValue(0, -4, 0);
            SoNode myShape3 = new SoSphere();
            seproot.AddChild(objectTrans3);
            seproot.AddChild(myShape3);

            // line dragger root object
            transRoot = new SoTransform();
            // transRoot comes before seproot, so whatever stands in its place applies to all three
            // shapes.
            root.AddChild(transRoot);
            root.AddChild(seproot);

            viewer.SetSceneGraph(root);
            viewer.ViewAll();
        }

        private void ClearScene()
        {
            RemoveManipulator();
            RemoveDragger();
        }
        /// <summary>
        /// Empties root and builds seproot as dragger, then transRoot, then a cube, but does not
        /// add seproot to root. The caller must link transRoot to the dragger, add seproot to root
        /// and call SetSceneGraph. Because the dragger sits before transRoot, it is not moved by
        /// the transform it drives, while the cube after transRoot is.
        /// </summary>
        private void ApplyDragger(SoDragger dragger)
        {
            root.RemoveAllChildren();
            seproot = new SoSeparator();

            // Place a gradient background behind the scene
            var gradbackground = new SoGradientBackground();
            root.AddChild(gradbackground);

            // Material for root object
            var material = new SoMaterial();

            // Define material of objects
            material.diffuseColor.SetValue(0.0F, 0.0F, 1.0F);
            root.AddChild(material);

            currentDragger = dragger;

            seproot.AddChild(currentDragger);

            // line dragger root object
            transRoot = new SoTransform();
            seproot.AddChild(transRoot);

            var cube = new SoCube();
            cube.height.Value = 1;
            seproot.AddChild(cube);
        }

        private void radioButtonDragger_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Every manipulator handler follows the same order. ClearScene removes the old manipulator
        /// or dragger while root still holds it, then the new manipulator is stored for
        /// ApplyManipulator to swap in.
        /// </summary>
        private void optManipUniversalTransformer_Click(object sender, EventArgs e)
        {
            ClearScene();
            currentManipulator = new SoTransformerManip();
            ApplyManipulator();
        }

        private void optManipTrackball_Click(object sender, EventArgs e)
        {
            ClearScene();
            currentManipulator = new SoTrackballManip();
            ApplyManipulator();
        }

        private void optManipHandleBox_Click(object sender, EventArgs e)
        {
            ClearScene();
            currentManipulator = new SoHandleBoxManip();
            ApplyManipulator();
        }

        private void optManipJack_Click(object sender, EventArgs e)
        {
            ClearScene();
            currentManipulator = new SoJackManip();
            ApplyManipulator();
        }

        private void optManipCenterball_Click(object sender, EventArgs e)
        {
            ClearScene();
            currentManipulator = new SoCenterballManip();
            ApplyManipulator();
        }

        private void optManipTransformBox_Click(object sender, EventArgs e)
        {
            ClearScene();
            currentManipulator = new SoTransformBoxManip();
            ApplyManipulator();
           
        }

        private void optManipTabBox_Click(object sender, EventArgs e)
        {
            ClearScene();
            currentManipulator = new SoTabBoxManip();
            ApplyManipulator();
        }

        /// <summary>
        /// Only clears. The last scene stays, with transRoot back in place of any manipulator.
        /// </summary>
        private void optManipNone_Click(object sender, EventArgs e)
        {
            ClearScene();
        }

        /// <summary>
        /// Every dragger handler follows this order: set the manipulator group to None, clear the
        /// old manipulator or dragger while root still holds it, and build the dragger scene. It
        /// then connects transRoot's fields to the dragger's fields so the cube follows the drag,
        /// adds seproot to root, and gives root to the viewer.
        /// </summary>
        private void optDraggerCenterBall_Click(object sender, EventArgs e)
        {
            optManipNone.Checked = true;
            ClearScene();

            ApplyDragger(new SoCenterballDragger());

            var centerBall = (SoCenterballDragger) currentDragger;

            // Only rotation is linked, so this dragger turns the cube but does not move or scale
            // it.
            transRoot.rotation.ConnectFrom(centerBall.rotation);

            root.AddChild(seproot);

            viewer.SetSceneGraph(root);
            viewer.ViewAll();
            viewer.ViewAll();
        }

        private void optDraggerHandleBox_Click(object sender, EventArgs e)
        {
            optManipNone.Checked = true;
            ClearScene();

            ApplyDragger(new SoHandleBoxDragger());

            var handleBox = (SoHandleBoxDragger) currentDragger;

            // Translation and scale are linked; rotation keeps transRoot's own value.
            transRoot.translation.ConnectFrom(handleBox.translation);
            transRoot.scaleFactor.ConnectFrom(handleBox.scaleFactor);

            root.AddChild(seproot);

            viewer.SetSceneGraph(root);
            viewer.ViewAll();
            viewer.ViewAll();
        }

        private void optDraggerDragPoint_Click(object sender, EventArgs e)
        {
            optManipNone.Checked = true;
            ClearScene();

            ApplyDragger(new SoDragPointDragger());

            var dragPoint = (SoDragPointDragger) currentDragger;

            // Only translation is linked.
            transRoot.translation.ConnectFrom(dragPoint.translation);

            root.AddChild(seproot);

            viewer.SetSceneGraph(root);
            viewer.ViewAll();
            viewer.ViewAll();
        }

        private void optDraggerDirectionalLight_Click(object sender, EventArgs e)
        {
            optManipNone.Checked = true;
            ClearScene();

            ApplyDragger(new SoDirectionalLightDragger());

            var directionalDragger = (SoDirectionalLightDragger) currentDragger;

            // Translation and rotation are linked; scale keeps transRoot's own value.
            transRoot.translation.ConnectFrom(directionalDragger.translation);
            transRoot.rotation.ConnectFrom(directionalDragger.rotation);

            root.AddChild(seproot);

            viewer.SetSceneGraph(root);
            viewer.ViewAll();
            viewer.ViewAll();
        }

        private void optDraggerJack_Click(object sender, EventArgs e)
        {
            optManipNone.Checked = true;
            ClearScene();

            ApplyDragger(new SoJackDragger());

            var jackDragger = (SoJackDragger) currentDragger;

            // Rotation, translation and scale are all linked.
            transRoot.rotation.ConnectFrom(jackDragger.rotation);
            transRoot.translation.ConnectFrom(jackDragger.translation);
            transRoot.scaleFactor.ConnectFrom(jackDragger.scaleFactor);

            root.AddChild(seproot);

            viewer.SetSceneGraph(root);
            viewer.ViewAll();
            viewer.ViewAll();
        }

        private void optDraggerPointLight_Click(object sender, EventArgs e)
        {
            optManipNone.Checked = true;
            ClearScene();

            ApplyDragger(new SoPointLightDragger());

            var pointDragger = (SoPointLightDragger) currentDragger;

            // Only translation is linked.
            transRoot.translation.ConnectFrom(pointDragger.translation);

            root.AddChild(seproot);

            viewer.SetSceneGraph(root);
            viewer.ViewAll();
            viewer.ViewAll();
        }

      

        private void optDraggerTranslate2_Click(object sender, EventArgs e)
        {
            optManipNone.Checked = true;
            ClearScene();

            ApplyDragger(new SoTranslate2Dragger());

            var translate = (SoTranslate2Dragger) currentDragger;

            // Only translation is linked.
            transRoot.translation.ConnectFrom(translate.translation);

            root.AddChild(seproot);

            viewer.SetSceneGraph(root);
            viewer.ViewAll();
            viewer.ViewAll();
        }

        private void optDraggerTranslate1_Click(object sender, EventArgs e)
        {
            optManipNone.Checked = true;
            ClearScene();

            ApplyDragger(new SoTranslate1Dragger());

            var translate = (SoTranslate1Dragger) currentDragger;

            // Only translation is linked.
            transRoot.translation.ConnectFrom(translate.translation);

            root.AddChild(seproot);

            viewer.SetSceneGraph(root);
            viewer.ViewAll();
            viewer.ViewAll();
        }

        private void optDraggerTransformer_Click(object sender, EventArgs e)
        {
            optManipNone.Checked = true;
            ClearScene();

            ApplyDragger(new SoTransformerDragger());

            var transDragger = (SoTransformerDragger) currentDragger;

            // Scale, translation and rotation are all linked.
            transRoot.scaleFactor.ConnectFrom(transDragger.scaleFactor);
            transRoot.translation.ConnectFrom(transDragger.translation);
            transRoot.rotation.ConnectFrom(transDragger.rotation);

            root.AddChild(seproot);

            viewer.SetSceneGraph(root);
            viewer.ViewAll();
            viewer.ViewAll();
        }

        private void optDraggerTransformBox_Click(object sender, EventArgs e)
        {
            optManipNone.Checked = true;
            ClearScene();

            ApplyDragger(new SoTransformBoxDragger());

            var transDragger = (SoTransformBoxDragger) currentDragger;

            // Rotation, scale and translation are all linked.
            transRoot.rotation.ConnectFrom(transDragger.rotation);
            transRoot.scaleFactor.ConnectFrom(transDragger.scaleFactor);
            transRoot.translation.ConnectFrom(transDragger.translation);

            root.AddChild(seproot);

            viewer.SetSceneGraph(root);
            viewer.ViewAll();
            viewer.ViewAll();
        }

        private void optDraggerTrackball_Click(object sender, EventArgs e)
        {
            optManipNone.Checked = true;
            ClearScene();

            ApplyDragger(new SoTrackballDragger());

            var trackDragger = (SoTrackballDragger) currentDragger;

            // Rotation and scale are linked; translation keeps transRoot's own value.
            transRoot.rotation.ConnectFrom(trackDragger.rotation);
            transRoot.scaleFactor.ConnectFrom(trackDragger.scaleFactor);

            root.AddChild(seproot);

            viewer.SetSceneGraph(root);
            viewer.ViewAll();
            viewer.ViewAll();
        }

        private void optDraggerTabPlane_Click(object sender, EventArgs e)
        {
            optManipNone.Checked = true;
            ClearScene();

            ApplyDragger(new SoTabPlaneDragger());

            var tabPlaneDragger = (SoTabPlaneDragger) currentDragger;

            // Scale and translation are linked; rotation keeps transRoot's own value.
            transRoot.scaleFactor.ConnectFrom(tabPlaneDragger.scaleFactor);
            transRoot.translation.ConnectFrom(tabPlaneDragger.translation);

            root.AddChild(seproot);

            viewer.SetSceneGraph(root);
            viewer.ViewAll();
            viewer.ViewAll();
        }

        private void optDraggerTabBox_Click(object sender, EventArgs e)
        {
            optManipNone.Checked = true;
            ClearScene();

            ApplyDragger(new SoTabBoxDragger());

            var tabPlaneDragger = (SoTabBoxDragger) currentDragger;

            // Scale and translation are linked; rotation keeps transRoot's own value.
            transRoot.scaleFactor.ConnectFrom(tabPlaneDragger.scaleFactor);
            transRoot.translation.ConnectFrom(tabPlaneDragger.translation);

            root.AddChild(seproot);

            viewer.SetSceneGraph(root);
            viewer.ViewAll();
            viewer.ViewAll();
        }

        private void optDraggerScale2_Click(object sender, EventArgs e)
        {
            optManipNone.Checked = true;
            ClearScene();

            ApplyDragger(new SoScale2Dragger());

            var scaleDragger = (SoScale2Dragger) currentDragger;

            // Only scale is linked.
            transRoot.scaleFactor.ConnectFrom(scaleDragger.scaleFactor);

            root.AddChild(seproot);

            viewer.SetSceneGraph(root);
            viewer.ViewAll();
            viewer.ViewAll();
        }

        private void optDraggerScale2Uniform_Click(object sender, EventArgs e)
        {
            optManipNone.Checked = true;
            ClearScene();

            ApplyDragger(new SoScale2UniformDragger());

            var scaleDragger = (SoScale2UniformDragger) currentDragger;

            // Only scale is linked.
            transRoot.scaleFactor.ConnectFrom(scaleDragger.scaleFactor);

            root.AddChild(seproot);

            viewer.SetSceneGraph(root);
            viewer.ViewAll();
            viewer.ViewAll();
        }

        private void optDraggerScaleUniform_Click(object sender, EventArgs e)
        {
            optManipNone.Checked = true;
            ClearScene();

            ApplyDragger(new SoScaleUniformDragger());

            var scaleDragger = (SoScaleUniformDragger) currentDragger;

            // Only scale is linked.
            transRoot.scaleFactor.ConnectFrom(scaleDragger.scaleFactor);

            root.AddChild(seproot);

            viewer.SetSceneGraph(root);
            viewer.ViewAll();
            viewer.ViewAll();
        }

        private void optDraggerScale1_Click(object sender, EventArgs e)
        {
            optManipNone.Checked = true;
            ClearScene();

            ApplyDragger(new SoScale1Dragger());

            var scaleDragger = (SoScale1Dragger) currentDragger;

            // Only scale is linked.
            transRoot.scaleFactor.ConnectFrom(scaleDragger.scaleFactor);

            root.AddChild(seproot);

            viewer.SetSceneGraph(root);
            viewer.ViewAll();
            viewer.ViewAll();
        }

        private void optDraggerRotateSpherical_Click(object sender, EventArgs e)
        {
            optManipNone.Checked = true;
            ClearScene();

            ApplyDragger(new SoRotateSphericalDragger());

            var sphericalDragger = (SoRotateSphericalDragger) currentDragger;

            // Only rotation is linked.
            transRoot.rotation.ConnectFrom(sphericalDragger.rotation);

            root.AddChild(seproot);

            viewer.SetSceneGraph(root);
            viewer.ViewAll();
            viewer.ViewAll();
        }

        private void optDraggerRotateDisc_Click(object sender, EventArgs e)
        {
            optManipNone.Checked = true;
            ClearScene();

            ApplyDragger(new SoRotateDiscDragger());

            var discDragger = (SoRotateDiscDragger) currentDragger;

            // Only rotation is linked.
            transRoot.rotation.ConnectFrom(discDragger.rotation);

            root.AddChild(seproot);

            viewer.SetSceneGraph(root);
            viewer.ViewAll();
            viewer.ViewAll();
        }

        private void optDraggerRotateCylindrical_Click(object sender, EventArgs e)
        {
            optManipNone.Checked = true;
            ClearScene();

            ApplyDragger(new SoRotateCylindricalDragger());

            var cylindricalDragger = (SoRotateCylindricalDragger) currentDragger;

            // Only rotation is linked.
            transRoot.rotation.ConnectFrom(cylindricalDragger.rotation);

            root.AddChild(seproot);

            viewer.SetSceneGraph(root);
            viewer.ViewAll();
            viewer.ViewAll();
        }

        private void optDraggerSpotLight_Click(object sender, EventArgs e)
        {
            optManipNone.Checked = true;
            ClearScene();
            ApplyDragger(new SoSpotLightDragger());

            var spotDragger = (SoSpotLightDragger) currentDragger;

            // Rotation and translation are linked; scale keeps transRoot's own value.
            transRoot.rotation.ConnectFrom(spotDragger.rotation);
            transRoot.translation.ConnectFrom(spotDragger.translation);

            root.AddChild(seproot);

            viewer.SetSceneGraph(root);

            viewer.ViewAll();

            viewer.ViewAll();
        }

        /// <summary>
        /// Removes only the dragger from seproot; the cube and transRoot stay in root.
        /// </summary>
        private void optDraggerNone_Click(object sender, EventArgs e)
        {
            ClearScene();
        }
    }
}
