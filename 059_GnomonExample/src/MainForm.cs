using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Gui.View;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Win.Viewers;

namespace GnomonExample
{
    public class MainForm : Form
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Used as both the start position and the focal distance, which the callback keeps as the
        /// orbit radius.
        /// </summary>
        const float GNOMON_CAMDIST = 3.5f;
        const int GNOMON_WIDTH = 75;
        const int GNOMON_HEIGHT = 75;

        public struct GnomonCallbackInfo
        {
            public SoWinExaminerViewer viewer;
            public SoCamera gnomonCamera;
        }

        private SoWinExaminerViewer myViewer;
        private SoPerspectiveCamera myCamera;


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Form1";
        }

        public MainForm()
        {
            InitializeComponent();
            CreateScene();
        }

        public void CreateScene()
        {
            // Create our scene graph.
            SoSeparator root = new SoSeparator();

            SoSeparator shape = new SoSeparator();
            root.AddChild(shape);

            SoMaterial myMaterial = new SoMaterial();
            myMaterial.diffuseColor.SetValue(1.0f, 0.0f, 0.0f);
            shape.AddChild(myMaterial);

            SoCone cone = new SoCone();
            shape.AddChild(cone);

            // Create our viewer.  For this example, we will create an SoWinExaminerViewer
            myViewer = new SoWinExaminerViewer(this);
            myViewer.SetSceneGraph(root);
            myViewer.SetTitle("Gnomon Test");

            // get the gnomon geometry
            SoSeparator gnomonGeometry = makeGnomon();

            // Add a PoView node to the beginning of the gnomon scene graph to convert 
            // 3d coordinates into 2d, we need to set the viewport size it will render into
            SbViewportRegion viewportRegion = myViewer.GetViewportRegion();
            SbVec2s vpSize = viewportRegion.ViewportSizePixels;

            SbVec2f viewportSize = new SbVec2f();
            // Gnomon size as a fraction of the viewport, e.g. 75 / 750 px = 0.1. It is computed
            // once here, so later window resizes do not change it. A zero-sized viewport gives
            // infinity, not an exception.
            viewportSize[0] = (float)GNOMON_WIDTH / (float)vpSize[0];
            viewportSize[1] = (float)GNOMON_HEIGHT / (float)vpSize[1];

            PoView myPoView = new PoView();
            myPoView.viewportSize.Value = viewportSize;
            // Index 0 puts the PoView ahead of every other gnomon child, so all of them render in
            // the small viewport.
            gnomonGeometry.InsertChild(myPoView, 0);

            // add the gnomon to our scene
            root.AddChild(gnomonGeometry);
            
        }

        private SoSeparator makeGnomon()
        {
            SoSeparator gnomonRoot = new SoSeparator();

            // When the switch is turned off, the gnomon will not be visible.  When set to all (-3), it will be seen.
            SoSwitch gnomonSwitch = new SoSwitch(2);

            // We will use an SoCallback node to track the main viewer's camera orientation.  The SoCallback will run
            //  at traversal time and take all the viewer's camera information and apply it to our gnomon camera
            SoCallback gnomonCallback = new SoCallback();

            // Our camera we will use to view our gnomon geometry.  We must set it's near and far distance so our geometry is visible
            // during rendering, an SoDepthBuffer node can help us with any clipping issues
            myCamera = new SoPerspectiveCamera();

            // The reset transform node when encountered during traversal will reset all modeling-based transforms (like translate, rotate, scale, etc)
            // we will likely use this node quite a bit in complex scenes to ensure that our gnomon always has the same size and position at
            // the bottom left part of the window
            SoResetTransform gnomonResetTransform = new SoResetTransform();

            // Set the name of the root gnomon geometry separator and of its switch
            gnomonRoot.SetName("Gnomon");
            gnomonSwitch.SetName("GnomonSwitch");
            
            // switch all children of the gnomon on
            gnomonSwitch.whichChild.Value = SoSwitch.SO_SWITCH_ALL;
            gnomonRoot.AddChild(gnomonSwitch);

            // This clears the depth buffer to give us something to render into
            SoDepthBuffer depthBuff = new SoDepthBuffer();
            // Clearing depth lets the gnomon draw over the cone instead of being hidden behind it.
            depthBuff.clearBuffer.Value = true;
            gnomonSwitch.AddChild(depthBuff);

            // update our callback handler to pull in the viewer's camera before rendering our gnomon geometry
            gnomonCallback.CallbackHandler = GnomonCallback;
            // The callback must come before myCamera in the switch so the camera is updated before
            // it is traversed.
            gnomonSwitch.AddChild(gnomonCallback);

            // Initialize our camera
            myCamera.position.Value = new SbVec3f(0f, 0f, GNOMON_CAMDIST);
            // Near 1 and far 6 bracket the 3.5 camera distance, so geometry within 2.5 of the
            // origin along the view axis is not clipped.
            myCamera.nearDistance.Value = 1f;
            myCamera.farDistance.Value = 6f;
            myCamera.focalDistance.Value = GNOMON_CAMDIST;
            gnomonSwitch.AddChild(myCamera);

            // we will be manually synching our cameras through the callback above so don't need Inventor's notification mechanism
            // triggered by the SoCallback node 
            myCamera.EnableNotify(false);

            // read in our gnomon geometry 
            gnomonSwitch.AddChild(InventorTools.SceneGraph.ReadFile("$OIVNETHOME/examples/source/Inventor/GnomonExample/data/GnomonGeometry.iv"));

            // Place an SoResetTransform after our geometry so we reset the bounding box after our
            // gnomon's traversal.
            gnomonResetTransform.whatToReset.Value = SoResetTransform.ResetTypes.BBOX;
            gnomonSwitch.AddChild(gnomonResetTransform);

            return gnomonRoot;
        }

		/// <summary>
		/// Runs for every action that traverses the callback node, copying the viewer camera's
		/// rotation to myCamera.
		/// </summary>
		public void GnomonCallback(SoAction action )
		{
			SoCamera m = myViewer.GetCamera();
			SoCamera c = this.myCamera;
		
			// The camera's orientation is a quaternion, which we convert
			// to a rotation matrix, and apply it to the default direction (0,0,-1).
			// This is so our camera is always looking at the gnomon.
			SbRotation r = m.orientation.Value;
			r.GetValue(out SbMatrix mv);
			// The negated third matrix row is the view direction, because cameras look down -Z by
			// default. The identity rotation gives (0,0,-1).
			SbVec3f camdir = new SbVec3f(-mv[2,0], -mv[2,1], -mv[2,2]);
            float f = c.focalDistance.Value;
			c.orientation.Value = r;
            // Backs the camera off the origin by the focal distance along the view direction, so
            // it always aims at the origin. Identity with f = 3.5 gives (0,0,3.5).
            c.position.Value = new SbVec3f(0.0f, 0.0f, 0.0f) - (f * camdir);
		}

	}
}
