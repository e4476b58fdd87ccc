/*
 * Main form of a demo that shows a scene in each of five tabs, each through a different Inventor
 * viewer type. Construction lays out the tabs, picks the data folder and builds the five panels,
 * each of which reads its model file at that point. Start then runs LaunchDemo, which attaches a
 * viewer to every panel and places the panels in their tabs. Initialize fills the panel fields
 * that LaunchDemo consumes, so it must run first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Base;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Fields.SField;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.Inventor.Nodes;

namespace Viewer
{
    public class Viewer : System.Windows.Forms.Form
    {
        private enum ViewerType { RENDER, EXAMINER, PLANE };
        /// <summary>
        /// Created in LaunchDemo; each viewer draws into one panel and is bound to that panel's
        /// root.
        /// </summary>
        private SoWinExaminerViewer _viewerExaminer;
        private SoWinRenderArea _viewerRenderArea;
        private SoWinPlaneViewer _viewerPlane;
        private SoWinFlyViewer _viewerFly;
        private SoWinWalkViewer _viewerWalk;
        private string _currentPathData; // Chemin d'access du dossier data
        private PanelRenderArea _panelRenderArea;
        private PanelExaminerViewer _panelExaminerViewer;
        private PanelPlaneViewer _panelPlaneViewer;
        private PanelWalkViewer _panelWalkViewer;
        private PanelFlyViewer _panelFlyViewer;
        
       
        private Panel _parent;

        private System.Windows.Forms.TabControl TabViewer;
        private System.Windows.Forms.TabPage TabExaminer;
        private System.Windows.Forms.TabPage TabRenderArea;
        private System.Windows.Forms.Panel PanelViewerPlane;
        private System.Windows.Forms.Panel PanelViewerExaminer;
        private System.Windows.Forms.Panel PanelViewerRenderArea;
        private System.Windows.Forms.TabPage TabPlane;
        private Panel PanelFlyViewer;
        private System.Windows.Forms.TabPage TabFlyViewer;
        private TabPage TabWalkViewer;
        private Panel PanelWalkViewer;
        private System.ComponentModel.Container components = null;

        public Viewer()
        {
           
            InitializeComponent();
            // Must precede Initialize, since every panel receives this folder and reads its data
            // file during construction.
            _currentPathData = GetCurrentPath();
            this.Initialize();
            _parent = null;
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Tabs appear in the order they are added to TabViewer, so with SelectedIndex 0 the
        /// examiner tab is shown first; each inner panel fills its tab.
        /// </summary>
        private void InitializeComponent()
        {
            this.TabViewer = new System.Windows.Forms.TabControl();
            this.TabExaminer = new System.Windows.Forms.TabPage();
            this.PanelViewerExaminer = new System.Windows.Forms.Panel();
            this.TabRenderArea = new System.Windows.Forms.TabPage();
            this.PanelViewerRenderArea = new System.Windows.Forms.Panel();
            this.TabPlane = new System.Windows.Forms.TabPage();
            this.PanelViewerPlane = new System.Windows.Forms.Panel();
            this.TabFlyViewer = new System.Windows.Forms.TabPage();
            this.PanelFlyViewer = new System.Windows.Forms.Panel();
            this.TabWalkViewer = new System.Windows.Forms.TabPage();
            this.PanelWalkViewer = new System.Windows.Forms.Panel();
            this.TabViewer.SuspendLayout();
            this.TabExaminer.SuspendLayout();
            this.TabRenderArea.SuspendLayout();
            this.TabPlane.SuspendLayout();
            this.TabFlyViewer.SuspendLayout();
            this.TabWalkViewer.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabViewer
            // 
            this.TabViewer.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.TabViewer.Controls.Add(this.TabExaminer);
            this.TabViewer.Controls.Add(this.TabRenderArea);
            this.TabViewer.Controls.Add(this.TabPlane);
            this.TabViewer.Controls.Add(this.TabFlyViewer);
            this.TabViewer.Controls.Add(this.TabWalkViewer);
            this.TabViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabViewer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabViewer.HotTrack = true;
            this.TabViewer.Location = new System.Drawing.Point(0, 0);
            this.TabViewer.Name = "TabViewer";
            this.TabViewer.Padding = new System.Drawing.Point(31, 3);
            this.TabViewer.SelectedIndex = 0;
            this.TabViewer.Size = new System.Drawing.Size(776, 459);
            this.TabViewer.TabIndex = 0;
            // 
            // TabExaminer
            // 
            this.TabExaminer.Controls.Add(this.PanelViewerExaminer);
            this.TabExaminer.Location = new System.Drawing.Point(4, 27);
            this.TabExaminer.Name = "TabExaminer";
            this.TabExaminer.Size = new System.Drawing.Size(768, 428);
            this.TabExaminer.TabIndex = 0;
            this.TabExaminer.Text = "Examiner Viewer";
            // 
            // PanelViewerExaminer
            // 
            this.PanelViewerExaminer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelViewerExaminer.Location = new System.Drawing.Point(0, 0);
            this.PanelViewerExaminer.Name = "PanelViewerExaminer";
            this.PanelViewerExaminer.Size = new System.Drawing.Size(768, 428);
            this.PanelViewerExaminer.TabIndex = 0;
            // 
            // TabRenderArea
            // 
            this.TabRenderArea.BackColor = System.Drawing.SystemColors.Control;
            this.TabRenderArea.Controls.Add(this.PanelViewerRenderArea);
            this.TabRenderArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabRenderArea.Location = new System.Drawing.Point(4, 27);
            this.TabRenderArea.Name = "TabRenderArea";
            this.TabRenderArea.Size = new System.Drawing.Size(768, 492);
            this.TabRenderArea.TabIndex = 2;
            this.TabRenderArea.Text = "Render Area";
            // 
            // PanelViewerRenderArea
            // 
            this.PanelViewerRenderArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelViewerRenderArea.Location = new System.Drawing.Point(0, 0);
            this.PanelViewerRenderArea.Name = "PanelViewerRenderArea";
            this.PanelViewerRenderArea.Size = new System.Drawing.Size(768, 492);
            this.PanelViewerRenderArea.TabIndex = 0;
            // 
            // TabPlane
            // 
            this.TabPlane.Controls.Add(this.PanelViewerPlane);
            this.TabPlane.Location = new System.Drawing.Point(4, 27);
            this.TabPlane.Name = "TabPlane";
            this.TabPlane.Size = new System.Drawing.Size(768, 492);
            this.TabPlane.TabIndex = 1;
            this.TabPlane.Text = "Plane Viewer";
            // 
            // PanelViewerPlane
            // 
            this.PanelViewerPlane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelViewerPlane.Location = new System.Drawing.Point(0, 0);
            this.PanelViewerPlane.Name = "PanelViewerPlane";
            this.PanelViewerPlane.Size = new System.Drawing.Size(768, 492);
            this.PanelViewerPlane.TabIndex = 0;
            // 
            // TabFlyViewer
            // 
            this.TabFlyViewer.Controls.Add(this.PanelFlyViewer);
            this.TabFlyViewer.Location = new System.Drawing.Point(4, 27);
            this.TabFlyViewer.Name = "TabFlyViewer";
            this.TabFlyViewer.Size = new System.Drawing.Size(768, 492);
            this.TabFlyViewer.TabIndex = 3;
            this.TabFlyViewer.Text = "Fly Viewer";
            // 
            // PanelFlyViewer
            // 
            this.PanelFlyViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelFlyViewer.Location = new System.Drawing.Point(0, 0);
            this.PanelFlyViewer.Name = "PanelFlyViewer";
            this.PanelFlyViewer.Size = new System.Drawing.Size(768, 492);
            this.PanelFlyViewer.TabIndex = 0;
            // 
            // TabWalkViewer
            // 
            this.TabWalkViewer.Controls.Add(this.PanelWalkViewer);
            this.TabWalkViewer.Location = new System.Drawing.Point(4, 27);
            this.TabWalkViewer.Name = "TabWalkViewer";
            this.TabWalkViewer.Size = new System.Drawing.Size(768, 492);
            this.TabWalkViewer.TabIndex = 4;
            this.TabWalkViewer.Text = "Walk Viewer";
            // 
            // PanelWalkViewer
            // 
            this.PanelWalkViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelWalkViewer.Location = new System.Drawing.Point(0, 0);
            this.PanelWalkViewer.Name = "PanelWalkViewer";
            this.PanelWalkViewer.Size = new System.Drawing.Size(768, 492);
            this.PanelWalkViewer.TabIndex = 0;
            // 
            // Viewer
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(776, 459);
            this.Controls.Add(this.TabViewer);
            this.Name = "Viewer";
            this.Text = "Viewer - Main Form";
            this.TabViewer.ResumeLayout(false);
            this.TabExaminer.ResumeLayout(false);
            this.TabRenderArea.ResumeLayout(false);
            this.TabPlane.ResumeLayout(false);
            this.TabFlyViewer.ResumeLayout(false);
            this.TabWalkViewer.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Windows Forms requires the main thread to run in a single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main() 
        {
            Viewer viewer = new Viewer();
            viewer.Start();
            System.Windows.Forms.Application.Run(viewer);
        }

     
        /// <summary>
        /// Each viewer takes its panel as render target and the panel's root as scene; ViewAll fits
        /// the camera to the scene, while the render area keeps the camera its panel already aimed
        /// and is only shown.
        /// </summary>
        public void LaunchDemo()
        {
            try
            {
                // Panneau examiner viewer
                _viewerExaminer = new SoWinExaminerViewer(_panelExaminerViewer, "Name");
                _viewerExaminer.SetSceneGraph(_panelExaminerViewer.root);
                _viewerExaminer.ViewAll();

                // Panneau plane viewer
                _viewerPlane = new SoWinPlaneViewer(_panelPlaneViewer, "PlaneViewer");
                _viewerPlane.SetSceneGraph(_panelPlaneViewer.root);
                _viewerPlane.ViewAll();

                // Panneau render area viewer
                _viewerRenderArea = new SoWinRenderArea(_panelRenderArea,"RenderArea");
                _viewerRenderArea.SetSceneGraph(_panelRenderArea.root);
                _viewerRenderArea.Show();

                // Paneaux walk viewer
                _viewerWalk = new SoWinWalkViewer(_panelWalkViewer, "WalkViewer");
                _viewerWalk.SetSceneGraph(_panelWalkViewer.root);
                _viewerWalk.ViewAll();

                // panneau fly viewer
                _viewerFly = new SoWinFlyViewer(_panelFlyViewer, "PanelFly");
                _viewerFly.SetSceneGraph(_panelFlyViewer.root);
                _viewerFly.ViewAll();

            }
            catch (Exception e)
            {
              // On any failure the message is shown and the method returns before any panel is
              // added to its tab, so every tab stays empty; viewers created before the failure
              // stay in their fields.
              MessageBox.Show(e.ToString());
              return;
            }

            // Panels go into their tabs only after every viewer has been created; Dock Fill makes
            // each panel follow its tab's size.
            this.PanelViewerPlane.Controls.Add(_panelPlaneViewer);
            this._panelPlaneViewer.Dock = System.Windows.Forms.DockStyle.Fill;

            this.PanelViewerExaminer.Controls.Add(_panelExaminerViewer);
            this._panelExaminerViewer.Dock = System.Windows.Forms.DockStyle.Fill;

            this.PanelViewerRenderArea.Controls.Add(_panelRenderArea);
            this._panelRenderArea.Dock = System.Windows.Forms.DockStyle.Fill;

            this.PanelFlyViewer.Controls.Add(_panelFlyViewer);
            this._panelFlyViewer.Dock = System.Windows.Forms.DockStyle.Fill;

            this.PanelWalkViewer.Controls.Add(_panelWalkViewer);
            this._panelWalkViewer.Dock = System.Windows.Forms.DockStyle.Fill;

        }
        public void Start()
        {
            // Lancement de l'application
            this.LaunchDemo();
            this.Show();
        }

        /// <summary>
        /// Returns false whatever panel is passed.
        /// </summary>
        public bool Init(System.Windows.Forms.Panel parent)
        {
            return false;
        }


        public void Stop()
        {
            
            // HideViewer has an empty body, so Stop amounts to closing the form.
            HideViewer();
            this.Close();
        }

        public void SetParent(System.Windows.Forms.Panel P)
        {
            this._parent = P;
        }

        public void HideViewer()
        {
        }
        private void Initialize()
        {
            // Each constructor builds its scene graph at once, so the data files are read here,
            // outside LaunchDemo's try block.
            _panelRenderArea = new PanelRenderArea(_currentPathData);
            _panelExaminerViewer = new PanelExaminerViewer(_currentPathData);
            _panelPlaneViewer = new PanelPlaneViewer(_currentPathData);
            _panelWalkViewer = new PanelWalkViewer(_currentPathData);
            _panelFlyViewer = new PanelFlyViewer(_currentPathData);

        }
        /// <summary>
        /// Uses the expanded $OIVNETHOME examples data folder when it exists, otherwise ".", so the
        /// panels then look for their .iv files relative to the current working directory.
        /// </summary>
        private string GetCurrentPath()
        {
            // Recupération du chemin d'accès des fichiers d'entrée du rendu
            string tmp = IXLAVIK.Inventor.Helpers.SbFileHelper.ExpandString("$OIVNETHOME/examples/data/Inventor");
            if (Directory.Exists(tmp))
            {
                return tmp;
            }
            return ".";
        }


    }
}
