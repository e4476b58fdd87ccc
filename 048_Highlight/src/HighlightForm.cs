/*
 * Opens a Windows Forms window with an examiner viewer showing a robot built from cubes over a
 * gradient background, with its head already selected and drawn with a yellow halo. The
 * constructor creates the viewer, puts the robot under a selection node and sets up the halo
 * render action. It then finds the node named "head", selects it, and sets a new root holding the
 * background and the selection as the viewer's scene graph. createRobot builds the robot from
 * separators, transforms and cubes made by createCube. Program runs the form on an STA thread.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Win.Viewers;

namespace Highlight
{
    public class HighlightForm : Form
    {
        private System.ComponentModel.IContainer components;

        //MY SOWINEXAMINERVIEWER
        private IXLAVIK.Inventor.Win.Viewers.SoWinExaminerViewer viewer;
        /// <summary>
        /// When disposing is true, the designer container is released before the base form cleans
        /// up.
        /// </summary>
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
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Form1";
        }

        public HighlightForm()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

             //MY OWN STUFF
            viewer = new IXLAVIK.Inventor.Win.Viewers.SoWinExaminerViewer(this, "TrackBall Viewer", true, IXLAVIK.Inventor.Win.Viewers.SoWinFullViewer.BuildFlags.BUILD_ALL, IXLAVIK.Inventor.Win.Viewers.SoWinViewer.Types.BROWSER); //BROWSER = not in edit mode
            // The gradient background becomes the first child of the final root, ahead of the
            // selection subtree.
            SoGradientBackground background = new SoGradientBackground();
            background.color0.SetValue(0.75390625f, 0.8515625f, 0.99609375f);
            background.color1.SetValue(0.0f, 0.20703125f, 0.50f);

            // The selection node records selected paths, and the halo action highlights them; the
            // robot is its only child.
            SoSelection selRoot = new SoSelection();
            selRoot.AddChild(createRobot());
            // Create the SoHaloHighlightRenderAction render action
            SoHaloHighlightRenderAction haloHighlightRenderAction = new SoHaloHighlightRenderAction();
            
            // Specify the width of the glow in pixels. Default value is 5.
            haloHighlightRenderAction.SetHaloWidth(7);

            // Specify the strength of the glow. Default value is 0.5
            haloHighlightRenderAction.SetHaloSmoothFactor(0.75f);

            // Specify the color of glow. Default color is white.
            haloHighlightRenderAction.SetHaloColor(new SbColor(1.0f, 1.0f, 0.0f));

            // Specify that the render area should use the SoHaloHighlightRenderAction render action
            viewer.SetGLRenderAction(haloHighlightRenderAction);

            // Redraw scene graph only when selection is changed.
            viewer.RedrawOnSelectionChange(selRoot);

            // Attach root node of selection node as child of the viewer.
            viewer.SetSceneGraph(selRoot);

            // The name searched for must match the one set on the head separator in createRobot,
            // or nothing is found to select.
            SoSearchAction searchAction = new SoSearchAction();
            searchAction.SetName("head");
            // Call the 'Apply' method.
            searchAction.Apply(selRoot);

            // Select the found path. Since the action is applied to 'selRoot',
            // the found paths will contain 'selRoot'.
            selRoot.Select(searchAction.GetPath());

            // This root replaces the selRoot scene graph set earlier. The selected path still
            // starts at selRoot, which is now a child of this root.
            SoSeparator root = new SoSeparator();
            root.AddChild(background);
            root.AddChild(selRoot);

            viewer.SetSceneGraph(root);

            // Sets the camera so the whole scene, robot included, fits in the view.
            viewer.ViewAll();
          

        }

        /// <summary>
        /// All three edges get the same length, so the result is a cube centred on the current
        /// origin.
        /// </summary>
        private SoCube createCube(float size)
        {
            SoCube cube = new SoCube();

            cube.width.Value = size;
            cube.height.Value = size;
            cube.depth.Value = size;

            return cube;
        }

        /// <summary>
        /// Transforms inside one separator add up, and shared separators appear more than once.
        /// arm1 is used on both sides, and lowerSection is used for both legs. headSize and
        /// armWidth are 3 / 2.1 ≈ 1.4286.
        /// </summary>
        private SoSeparator createRobot()
        {
            float bodyHeight = 1;
            float bodyWidth = 3.0f;
            float bodyDepth = 2f;

            float headSize = bodyWidth / 2.1f;
            float armWidth = headSize;
            float armLength = 0.2f;

            // Body
            SoSeparator body = new SoSeparator();
            // The body is a cube with edge bodyWidth (3), so it spans −1.5 to 1.5 on each axis.
            body.AddChild(createCube(bodyWidth));
            
            // Head
            SoSeparator head = new SoSeparator();
            head.SetName("head");
            SoTransform rightHeadTransform = new SoTransform();
            // With bodyWidth 3, armLength 0.2 and bodyHeight 1, y is 1.5 + 0.2 + 0.5 = 2.2. The
            // unit cube spans 1.7 to 2.7, leaving a 0.2 gap above the body.
            rightHeadTransform.translation.SetValue(0.0f, bodyWidth / 2.0f + armLength + bodyHeight / 2.0f, 0.0f);
            head.AddChild(rightHeadTransform);
            head.AddChild(createCube(bodyHeight));
            SoTransform leftHeadTransform = new SoTransform();
            // This adds 0.5 + 0.2 + 1 = 1.7 to the earlier 2.2, so the size-2 cube is centred at
            // 3.9 and spans 2.9 to 4.9.
            leftHeadTransform.translation.SetValue(0.0f, bodyHeight / 2.0f + armLength + bodyDepth / 2.0f, 0.0f);
            head.AddChild(leftHeadTransform);
            head.AddChild(createCube(bodyDepth));

            // Arms side 1
            SoSeparator arm1 = new SoSeparator();
            SoTransform arm1RightTransform = new SoTransform();
            // Same spacing as the head but along −x. The unit cube sits at x −2.2, and the next
            // step adds −1.414, placing the 1.4286 cube at about −3.614.
            arm1RightTransform.translation.SetValue(-(bodyWidth / 2.0f + armLength + bodyHeight / 2.0f), 0.0f, 0.0f);
            arm1.AddChild(arm1RightTransform);
            arm1.AddChild(createCube(bodyHeight));
            SoTransform arm1LeftTransform = new SoTransform();
            arm1LeftTransform.translation.SetValue(-(bodyHeight / 2.0f + armLength + armWidth / 2.0f), 0.0f, 0.0f);
            arm1.AddChild(arm1LeftTransform);
            arm1.AddChild(createCube(armWidth));

            SoSeparator arm1UpperSection = new SoSeparator();
            SoTransform arm1UpperTranslation = new SoTransform();
            // The side piece is raised by bodyWidth / 4, which is 0.75.
            arm1UpperTranslation.translation.SetValue(0.0f, bodyWidth / 4.0f, 0.0f);
            arm1UpperSection.AddChild(arm1UpperTranslation);
            arm1UpperSection.AddChild(arm1);

            // Arms side 2
            SoSeparator arm2 = new SoSeparator();
            SoTransform arm2Translation = new SoTransform();
            // Rotating π about Y mirrors the shared arm1 subtree to +x. The 0.75 raise along Y is
            // unaffected by that rotation.
            arm2Translation.rotation.SetValue(new SbVec3f(0.0f, 1.0f, 0.0f), (float)Math.PI);
            arm2Translation.translation.SetValue(0.0f, bodyWidth / 4.0f, 0.0f);
            arm2.AddChild(arm2Translation);
            arm2.AddChild(arm1);

            // Lower Sections
            SoSeparator lowerSection = new SoSeparator();
            SoTransform rightLowerSectionTransform = new SoTransform();
            // Same spacing as the head but downward: cubes at y −2.2 and about −3.614.
            rightLowerSectionTransform.translation.SetValue(0.0f, -(bodyWidth / 2.0f + armLength + bodyHeight / 2.0f), 0.0f);
            lowerSection.AddChild(rightLowerSectionTransform);
            lowerSection.AddChild(createCube(bodyHeight));
            SoTransform lowerSectionTransform = new SoTransform();
            lowerSectionTransform.translation.SetValue(0.0f, -(bodyHeight / 2.0f + armLength + armWidth / 2.0f), 0.0f);
            lowerSection.AddChild(lowerSectionTransform);
            lowerSection.AddChild(createCube(armWidth));

            // Left Arm
            SoSeparator leftArm = new SoSeparator();
            SoTransform leftArmTransform = new SoTransform();
            // The legs share lowerSection and are offset by ∓0.75 on x.
            leftArmTransform.translation.SetValue(-bodyWidth / 4.0f, 0.0f, 0.0f);
            leftArm.AddChild(leftArmTransform);
            leftArm.AddChild(lowerSection);

            // Right Arm
            SoSeparator rightArm = new SoSeparator();
            SoTransform rightArmTransform = new SoTransform();
            rightArmTransform.translation.SetValue(bodyWidth / 4.0f, 0.0f, 0.0f);
            rightArm.AddChild(rightArmTransform);
            rightArm.AddChild(lowerSection);

            SoSeparator robot = new SoSeparator();
            robot.AddChild(body);
            robot.AddChild(head);
            robot.AddChild(arm1UpperSection);
            robot.AddChild(arm2);
            robot.AddChild(leftArm);
            robot.AddChild(rightArm);

            return robot;
        }

    }

    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Visual styles and text rendering defaults are set before any window is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new HighlightForm());
        }
    }
}
