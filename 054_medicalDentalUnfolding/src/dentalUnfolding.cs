/*
 * Shows a medical example scene in a Windows Forms window: a camera, a logo, a gnomon, a DICOM
 * annotation, a help line, a light and a clipping scene graph read from an .iv file. The
 * constructor builds the graph first and then hands it to an examiner viewer. Pressing U toggles a
 * time counter and touches the volume rendering quality node found in the loaded graph, so the
 * next render picks up the change. If the file cannot be opened or parsed, the process exits with
 * code 1.
 */
using System;
using System.Windows.Forms;

using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.Medical.Helpers;
using IXLAVIK.Medical.Nodes;

using DICOMEXAMPLE = IXLAVIK.VolumeViz.Nodes;

namespace medicalDentalUnfolding
{
    public partial class dentalUnfolding : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Opened by BuildSceneGraph; if it cannot be opened, the application stops before any
        /// window is shown.
        /// </summary>
        const string SCENEGRAPHFILE = "$OIVNETHOME/examples/source/Medical/Rendering/Visualization/medicalDentalUnfolding/dentalUnfolding.iv";
        const string DATA_PATH = "$OIVNETHOME/examples/data/Medical/files/";

        /// <summary>
        /// Disposes the designer components only on an explicit dispose (disposing true), then
        /// always lets the base form release its own resources.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dentalUnfolding));
            this.SuspendLayout();
            // 
            // ClientSize
            // 
            this.ClientSize = new System.Drawing.Size(1024, 633);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "dentalUnfolding";
            this.Text =  "Dental Unfolding";
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new dentalUnfolding());
        }

        private SoSeparator _root;
        private SoTimeCounter _translationTimer;
        private DICOMEXAMPLE.SoVolumeRenderingQuality _unFoldingPosition;

        private SoWinExaminerViewer _viewer;
        private float index;
        private float increment = 0.2f;

        public dentalUnfolding()
        {

            InitializeComponent();

            BuildSceneGraph();

            // The viewer is created after BuildSceneGraph because SetSceneGraph needs _root to be
            // built already.
            _viewer = new SoWinExaminerViewer(this);
            _viewer.SetSceneGraph(_root);
            _viewer.SetSize(MedicalHelper.ExampleWindowSize());
            _viewer.SetTitle("Dental unfolding");
            _viewer.SetTransparencyType(IXLAVIK.Inventor.Actions.SoGLRenderAction.TransparencyTypes.SORTED_OBJECT);
            _viewer.SetDecoration(false);
            // With viewing mode off, mouse and keyboard events go to the scene graph instead of
            // moving the camera, which is how the SoEventCallback receives the U key.
            _viewer.SetViewing(false);
            _viewer.PostRenderCallback = RenderCallback;
            // Rotates the camera 0.78 radians (about 45 degrees) around the X axis. ViewAll then
            // places the camera to frame the scene, and SaveHomePosition stores that result, so
            // these three calls must stay in this order.
            _viewer.GetCamera().orientation.SetValue(new SbVec3f(1.0f, 0.0f, 0.0f), 0.78f);
            _viewer.ViewAll();
            _viewer.SaveHomePosition();
            _viewer.Show();
        }


        private void BuildSceneGraph()
        {
            //reading example scene graph file
            SoInput input = new SoInput();
            if (!input.OpenFile(SCENEGRAPHFILE))
            {
                MessageBox.Show("Cannot open:\n$OIVNETHOME/examples/source/Medical/Rendering/Visualization/medicalDentalUnfolding/dentalUnfolding.iv", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Environment.Exit(1);
            }
            //For windows othewise, the real 2D text could not appear
            SoPreferences.SetValue("IXLAVIK_BUFFER_REGION_ENABLE", "0");

            _root = new SoSeparator();
            // The examiner viewer uses the camera it finds in the scene graph, which is the one
            // GetCamera returns in the constructor.
            _root.AddChild(new SoPerspectiveCamera());
            _root.AddChild(MedicalHelper.ExampleLogoNode());
            _root.AddChild(new Gnomon());
            _root.AddChild(MedicalHelper.ExampleDicomAnnotation("$OIVNETHOME/examples/data/Medical/dicomSample/CVH001.dcm"));

            //adding text on how to use 
            var text = new IXLAVIK.Medical.Nodes.TextBox();
            text.position.SetValue(0.0f, -0.99f, 0.0f);
            text.alignmentH.Value = IXLAVIK.Medical.Nodes.TextBox.AlignmentH.CENTER;
            text.alignmentV.Value = IXLAVIK.Medical.Nodes.TextBox.AlignmentV.BOTTOM;
            text.AddLine("Press 'U' to start/stop animation");
            _root.AddChild(text);

            //adding lighter
            SoDirectionalLight light = new SoDirectionalLight();
            _root.AddChild(light);

            //create the clipping scene graph
            SoSeparator readRoot = SoDB.ReadAll(input);
            // ReadAll returns null when the file content cannot be parsed.
            if (readRoot == null)
            {
                MessageBox.Show("Cannot create Clipping scenegraph");
                Environment.Exit(1);
            }
            readRoot.SetName("Clipping Root");
            _root.AddChild(readRoot);

            //adding keyboard callback to switch the unFolding type
            var eventCB = new SoEventCallback();
            eventCB.AddEventCallback(typeof(SoKeyboardEvent), KeyPressCB);
            // The callback sits inside readRoot, so it receives events only when event traversal
            // reaches that subgraph.
            readRoot.AddChild(eventCB);

            //load the node to unfolding
            _unFoldingPosition = MedicalHelper.Find<DICOMEXAMPLE.SoVolumeRenderingQuality>(readRoot, "", false);

            //Time to animate the move
            _translationTimer = new SoTimeCounter();
            // A frequency of 0.5 gives one counting cycle every 2 seconds. The counter starts
            // switched off, so nothing animates until U is pressed.
            _translationTimer.frequency.Value = 0.5f;
            _translationTimer.on.Value = false;
        }
        private void KeyPressCB(SoEventCallback _eventCB)
        {

            // Only the press of U reacts. Key releases and all other keys are ignored, so one
            // press flips the state exactly once.
            if (SoKeyboardEvent.IsKeyPressEvent(_eventCB.GetEvent(), SoKeyboardEvent.Keys.U))
            {
                //inverse the state condition
                _translationTimer.on.Value = !_translationTimer.on.Value;
                //touch the unfolding position, to be refresh for the next rendering
                _unFoldingPosition.Touch();
            }
        }
    }
}
