namespace MPEGNavRenderer
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Windows.Forms;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Nodes;
    using IXLAVIK.Inventor.Events;
    using IXLAVIK.Inventor.MPEG;
    using IXLAVIK.Inventor.Win;
    using IXLAVIK.Inventor.Win.Viewers;
    using IXLAVIK.Inventor.Helpers;

    public class MPEGNavRenderer : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel controlPanel;
        private System.Windows.Forms.Panel viewerPanel;
        private System.ComponentModel.Container components = null;

        // Used to access the example datafile.
        private String _currentPathData;

        // Viewer window
        private IXLAVIK.Inventor.Win.Viewers.SoWinExaminerViewer _viewer = null;

        // Parent window for the MPEG renderer.
        private System.Windows.Forms.Panel _parent = null; 

		// Root node
        private IXLAVIK.Inventor.Nodes.SoSeparator _root = null;

		// Displays instructions, toggled with the H key.
        private IXLAVIK.Inventor.Nodes.SoSwitch InfoSwitch;

		// MPEG renderer object.
        private IXLAVIK.Inventor.MPEG.SoMPEGNavRenderer MPEGRenderer;

        // True while the MPEG file is open.
        private bool _fileOpen = false;

        public MPEGNavRenderer()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            _currentPathData = GetCurrentPath();
            // LaunchDemo reads _parent, so SetParent or Init only changes where the viewer goes if
            // called before Start.
            _parent = viewerPanel;
    }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && _fileOpen)
            {
                _fileOpen = false;
                MPEGRenderer.CloseFile();
            }
            if (disposing && components != null)
            {
                components.Dispose();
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
            // MPEGNavRenderer
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(879, 523);
            this.Controls.Add(this.viewerPanel);
            this.Controls.Add(this.controlPanel);
            this.Name = "MPEGNavRenderer";
            this.Text = "MPEGNavRenderer - Main Form";
            this.ResumeLayout(false);

        }
#endregion

        /// <summary>
        /// Main function
        /// </summary>
        [STAThread]
        static void Main()
        {
            MPEGNavRenderer MPEGNav = new MPEGNavRenderer();
            // Start runs before the message loop so the viewer is built inside viewerPanel before
            // the form is shown.
            MPEGNav.Start();   
            System.Windows.Forms.Application.Run(MPEGNav);
    }

        /// <summary>
        /// Launches the Open Inventor demo program -
        /// Called by Start method.
        /// </summary>
        public void LaunchDemo()
        {
            try
            {
                // Init Open Inventor
                _viewer = new SoWinExaminerViewer(_parent, "Name", true, SoWinFullViewer.BuildFlags.BUILD_ALL, SoWinViewer.Types.BROWSER);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            // Generate scene graph
            _root = new SoSeparator();

            // Apply material
            SoMaterial objColor = new SoMaterial();
            objColor.diffuseColor.SetValue(0, 0, 1);
            _root.AddChild(objColor);

            // Read geometry
            SoSeparator obj = SoDB.ReadAll(_currentPathData + "/jumpyMan.iv");

            // The help text sits before the camera, so the camera does not transform it. That is
            // why its translation near (-1, 1) lands in the top-left corner of the view.
            InfoSwitch = DisplayInfo();
            _root.AddChild(InfoSwitch);

            // Perspective camera
            SoPerspectiveCamera objCamera = new SoPerspectiveCamera();
            // The camera must precede the geometry to apply to it.
            _root.AddChild(objCamera);

            _root.AddChild(obj);
            SoEventCallback kCB = new SoEventCallback();
            kCB.AddEventCallback(typeof(SoKeyboardEvent), keyCB);
            _root.AddChild(kCB);

            // View geometry
            _viewer.SetSceneGraph(_root);
            _viewer.ViewAll();
            // Frames only the model, so the help text does not affect the zoom.
            objCamera.ViewAll(obj, _viewer.GetViewportRegion());

            // Object to display the scene graph to the MPEG File.
            MPEGRenderer = new SoMPEGNavRenderer(_viewer.GetSceneGraph());	
                       
            // MPEGOutput frame size
            MPEGRenderer.SetSize(new SbVec2s(300, 300));
		
            // Automatically adjust the number of Frames per second.
            MPEGRenderer.AdjustNumFramesPerSecond(true);

            // Adjust your own value
            MPEGRenderer.SetBitPerSec(-1);

            // Let Open Inventor apply compression
            MPEGRenderer.SetCompressionRate(0);

            // Open MPEG File 
            int i = 1; 
            // Picks the first unused number so an earlier movie is never overwritten: if
            // MPEGOutput1.mpg and MPEGOutput2.mpg exist, MPEGOutput3.mpg is opened. The name is
            // relative to the working directory.
            while (File.Exists("MPEGOutput" + i + ".mpg"))
                i++;
            MPEGRenderer.OpenFile("MPEGOutput" + i + ".mpg"); 
            _fileOpen = true;
        }

        /// <summary>
        /// Starts the demo.
        /// </summary>
        public void Start()
        {
            LaunchDemo();
    }

        /// <summary>
        /// Intialize the demo with specified parent.
        /// </summary>
		/// <returns>Always true.</returns>
		public bool Init(System.Windows.Forms.Panel parent)
        {
            SetParent(parent);
            return true;
        }

        /// <summary>
        /// Stops the demo.
        /// </summary>
        public void Stop()
        {
            // The viewer is hidden before the form is closed.
            HideViewer();
            Close();
        }

        /// <summary>
        /// Set the parent of this component
        /// </summary>
		/// <param name="P">Parent window.</param>
        public void SetParent(Panel P) { _parent = P; }

        /// <summary>
        /// Hides the viewer
        /// </summary>
        public void HideViewer()
        {
            _viewer.Hide();
        }

        /// <summary>
        /// Go on/off with the H key.
        /// </summary>
		/// <returns>Instructions switch</returns>
        private SoSwitch DisplayInfo()	    
        {
            SoSwitch sw = new SoSwitch();
            // The help text is visible when the demo starts.
            sw.whichChild.Value = SoSwitch.SO_SWITCH_ALL;
            SoSeparator infoSep = new SoSeparator();
            sw.AddChild(infoSep);

            // Turn off lighting
            SoLightModel ltModel = new SoLightModel();
            ltModel.model.Value = SoLightModel.Models.BASE_COLOR;
            infoSep.AddChild(ltModel);

            SoFont myFont = new SoFont();
            myFont.size.Value = 12;	// pixels high
            infoSep.AddChild(myFont);
            
            // Turn info text yellow
            SoBaseColor myColor = new SoBaseColor();
            myColor.rgb.SetValue(new SbColor(1, 1, 0));
            infoSep.AddChild(myColor);
            
            // Translate to show text near edge of image
            SoTranslation trans = new SoTranslation();
            trans.translation.SetValue(-0.95f, 0.95f, 0);
            infoSep.AddChild(trans);

            SoText2 txt = new SoText2();
            string[] strTab = {"H : Toggle this display ",                
				"R : Record camera movements to the MPEG file ",
                "S : Stop recording ",                                     
				"C : Generate the file MPEGOutputx.mpg and Exit "};

            // One string per text line, starting at index 0.
            txt.stringField.SetValues(0,strTab);
            infoSep.AddChild(txt);
            return sw;
        }

        /// <summary>
        /// Handles key events.
        /// The callback is called whenever any event happens:
        /// we must filter the events to ignore unwanted ones.
        /// </summary>
		/// <param name="sender">Event callback.</param>
        void keyCB(SoEventCallback sender)
        {
            SoKeyboardEvent keyEvent = (SoKeyboardEvent)sender.GetEvent();

            // Only key releases pass. Otherwise a press and its release would both act, and H
            // would toggle the text twice per keystroke.
            if (!SoKeyboardEvent.IsKeyReleaseEvent(keyEvent, keyEvent.GetKey()))
            {
                return;
            }
			if (keyEvent.GetKey() == SoKeyboardEvent.Keys.H)
			{                                                            
				// Flips between showing every child and showing none; the switch starts at all
				// (see DisplayInfo).
				InfoSwitch.whichChild.Value = (InfoSwitch.whichChild.Value == SoSwitch.SO_SWITCH_ALL) ?
	                SoSwitch.SO_SWITCH_NONE : SoSwitch.SO_SWITCH_ALL;				

			}
		    else if (keyEvent.GetKey() == SoKeyboardEvent.Keys.R)
				MPEGRenderer.Record();  // Start recording the current frame to the file       
            else if (keyEvent.GetKey() == SoKeyboardEvent.Keys.S)
				MPEGRenderer.Stop();    // Stop recording the current frame to the file    
            else if (keyEvent.GetKey() == SoKeyboardEvent.Keys.C)
            {
				// The file is closed before the window so the movie is finished before the form
				// goes away.
				_fileOpen = false;
				MPEGRenderer.CloseFile();  // Close the file      
                Close();
            }
        }

        /// <summary>
        /// Return the current path
        /// </summary>
        private String GetCurrentPath()
        {
			// Falls back to the working directory when the data folder is absent, so jumpyMan.iv
			// must then sit beside the program.
			if (Directory.Exists( SbFileHelper.ExpandString( "$OIVNETHOME/examples/data/Inventor")))
				return SbFileHelper.ExpandString( "$OIVNETHOME/examples/data/Inventor");
			else
				return ".";
		}
    }
}
