/*
 * Opens a Windows Forms window whose examiner viewer shows a robot built from cubes over a
 * gradient background. Main runs RobotForm, and its constructor builds the scene graph and hands
 * it to the viewer, which then handles display and interaction. The robot's proportions come from
 * static sizes that are all derived from unit. createRobot places each part by chaining
 * translations so that neighbouring cubes sit one space apart. createRobotBase builds a separate
 * assembly of a cylinder, a sphere and two legs from fixed numbers.
 */
using IXLAVIK.Inventor.Win.Viewers;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor;

namespace Robot {
    static class Program {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new RobotForm());
            Console.Write("");
        }
    }

    public class RobotForm : Form {

        /// <summary>
        /// Static initializers run in textual order, so unit must stay declared before the sizes
        /// derived from it; if moved below them, it would still be 0 when they are computed. With
        /// unit 1: body 3, head 2, hand and foot 3/2.1 ≈ 1.43, gap 0.2.
        /// </summary>
        private static float unit = 1;
        private static float bodySize = unit * 3;
        private static float headSize = unit * 2;
        private static float handSize = bodySize / 2.1f;
        private static float footSize = handSize;
        private static float space = unit / 5;
        private static float fingerSize = handSize / 3;

        private System.ComponentModel.IContainer components = null;
        private SoWinExaminerViewer viewer;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Form1";
        }

       

        public RobotForm() {
            InitializeComponent();
            // The viewer is created with this form as its parent window.
            this.viewer = new SoWinExaminerViewer(this, "TrackBall Viewer", true, SoWinFullViewer.BuildFlags.BUILD_ALL, IXLAVIK.Inventor.Win.Viewers.SoWinViewer.Types.BROWSER);


            SoGradientBackground gradientBackground = new SoGradientBackground();
            // Dividing by 256 brings byte-style components into the 0..1 range the colour fields
            // take; color0 and color1 are the two ends of the gradient.
            gradientBackground.color0.SetValue(193.0f / 256.0f, 218.0f / 256.0f, 255.0f / 256.0f);
            gradientBackground.color1.SetValue(0.0f, 53.0f / 256.0f, 128.0f / 256.0f);

            SoSeparator root = new SoSeparator();
            root.AddChild(gradientBackground);
            root.AddChild(createRobot());

            // The graph must be set before ViewAll, which fits the camera to the graph the viewer
            // currently holds.
            this.viewer.SetSceneGraph(root);
            this.viewer.ViewAll();
        }

        /// <summary>
        /// Each call makes a new cube node with equal sides, so parts built with it do not share
        /// geometry.
        /// </summary>
        private SoCube createCube(float size) {
            SoCube cube = new SoCube();
            cube.width.Value = size;
            cube.height.Value = size;
            cube.depth.Value = size;
            return cube;
        }

        private SoTranslation createTranslation(float x, float y, float z) {
            SoTranslation translation = new SoTranslation();
            translation.translation.SetValue(x, y, z);
            return translation;
        }

        private SoSeparator createRobot() {
            SoSeparator body = new SoSeparator();
            body.AddChild(createCube(bodySize));

            SoSeparator head = new SoSeparator();
            SoTransform headTransform = new SoTransform();
            // Transforms inside one separator accumulate: the neck cube is centred at 1.5 + 0.2 +
            // 0.5 = 2.2 above the body centre, leaving a 0.2 gap between the body top and the neck
            // bottom.
            headTransform.translation.SetValue(0f, bodySize / 2 + space + unit / 2, 0);
            head.AddChild(headTransform);
            head.AddChild(createCube(unit));

            SoTransform neckTransform = new SoTransform();
            // This adds to the neck offset, so the head centre ends at 2.2 + 0.5 + 0.2 + 1 = 3.9.
            neckTransform.translation.SetValue(0f, unit / 2 + space + headSize / 2, 0);
            head.AddChild(neckTransform);
            head.AddChild(createCube(headSize));

            SoSeparator arm = new SoSeparator();
            // The upper arm centre sits at x = -2.2; the next translation adds -(0.5 + 0.2 +
            // 0.714) ≈ -1.414, putting the hand centre at about x = -3.61.
            arm.AddChild(createTranslation(-(bodySize / 2 + space + unit / 2), 0, 0));
            arm.AddChild(createCube(unit));

            arm.AddChild(createTranslation(-(unit / 2 + space + handSize / 2), 0, 0));
            arm.AddChild(createCube(handSize));

            // Measured from the hand centre, this moves right by a quarter hand and up past the
            // hand top plus space, placing a half-unit cube just above the hand.
            arm.AddChild(createTranslation(handSize / 4, handSize / 2 + space + unit / 4, 0));
            arm.AddChild(createCube(unit / 2));


            SoSeparator topArm = new SoSeparator();
            SoTransform topArmTrasnform = new SoTransform();
            // Both arms are raised by a quarter of the body height, 0.75.
            topArmTrasnform.translation.SetValue(0, bodySize / 4, 0);
            topArm.AddChild(topArmTrasnform);
            topArm.AddChild(arm);

            SoTransform botArmTransform = new SoTransform();
            // Because arm is a separator, its own translations are undone after it, so this
            // half-turn about Y acts at shoulder height only. It flips x and z, so the second use
            // of the same arm node appears mirrored at positive x. The arm node is shared, so any
            // change to it changes both arms.
            botArmTransform.rotation.SetValue(new SbVec3f(0, 1, 0), (float)Math.PI);
            topArm.AddChild(botArmTransform);
            topArm.AddChild(arm);

            SoSeparator foot = new SoSeparator();
            SoTransform foot1Transform = new SoTransform();
            // The foot is built like the arm but downward: the leg cube is centred at y = -2.2 and
            // the foot cube at about -3.61.
            foot1Transform.translation.SetValue(0, -(bodySize / 2 + space + unit / 2), 0);
            foot.AddChild(foot1Transform);
            foot.AddChild(createCube(unit));

            SoTransform foot2Transform = new SoTransform();
            foot2Transform.translation.SetValue(0, -(unit / 2 + space + footSize / 2), 0);
            foot.AddChild(foot2Transform);
            foot.AddChild(createCube(footSize));


            SoSeparator legs = new SoSeparator();
            SoTransform backFootTransform = new SoTransform();
            backFootTransform.translation.SetValue(-bodySize / 4, 0, 0);
            legs.AddChild(backFootTransform);
            legs.AddChild(foot);

            SoTransform frontFootTransform = new SoTransform();
            // foot is a separator, so its inner translations do not leak out, but the -0.75 above
            // does persist. Adding +1.5 therefore puts the second foot at +0.75, symmetric about
            // the body.
            frontFootTransform.translation.SetValue(bodySize / 2, 0, 0);
            legs.AddChild(frontFootTransform);
            legs.AddChild(foot);



            // Each child is a separator, so their order here does not change any part's position.
            SoSeparator trunk = new SoSeparator();
            trunk.AddChild(body);
            trunk.AddChild(head);
            trunk.AddChild(topArm);
            trunk.AddChild(legs);

            return trunk;
        }

        private SoSeparator createRobotBase() {
            // box
            SoCube box = new SoCube();
            box.width.Value = 1.2f;
            box.height.Value = 2.2f;
            box.depth.Value = 1.1f;
            SoTransform boxTransform = new SoTransform();
            boxTransform.translation.SetValue(0.0f, -2.25f, 0.0f);

            SoCube cube = new SoCube();
            cube.width.Value = 1.0f;
            cube.height.Value = 2.2f;
            cube.depth.Value = 1.0f;
            SoTransform cubeTransform = new SoTransform();
            cubeTransform.translation.SetValue(0.0f, -1.5f, 0.5f);

            SoCube cylinder = new SoCube();
            cylinder.width.Value = 0.8f;
            cylinder.height.Value = 0.8f;
            cylinder.depth.Value = 2.0f;

            // leg is a plain group, so its transforms are not reset between children, and each
            // transform affects only nodes after it. The box draws at the group origin, the next
            // cube at y = -2.25, and the cube named cylinder at (0, -3.75, 0.5).
            SoGroup leg = new SoGroup();
            leg.AddChild(box);
            leg.AddChild(boxTransform);
            leg.AddChild(cube);
            leg.AddChild(cubeTransform);
            leg.AddChild(cylinder);

            // right leg
            SoTransform rightTransform = new SoTransform();
            // The same leg group is reused for both legs, placed at x = 1 and x = -1.
            rightTransform.translation.Value = new SbVec3f(1.0f, -4.25f, 0.0f);

            SoSeparator rightLeg = new SoSeparator();
            rightLeg.AddChild(rightTransform);
            rightLeg.AddChild(leg);

            // left leg
            SoTransform leftTransform = new SoTransform();
            leftTransform.translation.SetValue(-1.0f, -4.25f, 0.0f);

            SoSeparator leftLeg = new SoSeparator();
            leftLeg.AddChild(leftTransform);
            leftLeg.AddChild(leg);

            // upper cylinder
            SoTransform partLodgeTrans = new SoTransform();
            partLodgeTrans.translation.SetValue(0.0f, 3.0f, 0.0f);

            SoMaterial partLodgeMaterial = new SoMaterial();
            partLodgeMaterial.ambientColor.SetValue(0.33f, 0.22f, 0.27f);
            partLodgeMaterial.diffuseColor.SetValue(0.78f, 0.57f, 0.11f);
            partLodgeMaterial.specularColor.SetValue(0.99f, 0.94f, 0.81f);
            partLodgeMaterial.shininess.SetValue(0.28f);

            SoCylinder partLodge = new SoCylinder();
            partLodge.radius.Value = 2.5f;
            partLodge.height.Value = 6.0f;

            SoSeparator upperStructure = new SoSeparator();
            // This translation and material also reach rightLeg and leftLeg, which are added after
            // the cylinder. The legs therefore sit 3 higher, with the right leg origin at (1,
            // -1.25, 0), and take this material.
            upperStructure.AddChild(partLodgeTrans);
            upperStructure.AddChild(partLodgeMaterial);
            upperStructure.AddChild(partLodge);
            upperStructure.AddChild(rightLeg);
            upperStructure.AddChild(leftLeg);

            // sphere
            SoTransform jointPartTrans = new SoTransform();
            // lowerStructure is a sibling separator, so its 7.5 is measured from the root origin
            // and not added to upperStructure's 3. The scale factor enlarges the sphere 1.5 times
            // on every axis.
            jointPartTrans.translation.SetValue(0.0f, 7.5f, 0.0f);
            jointPartTrans.scaleFactor.SetValue(1.5f, 1.5f, 1.5f);

            SoMaterial jointPartMaterial = new SoMaterial();
            jointPartMaterial.ambientColor.SetValue(0.2f, 0.2f, 0.2f);
            jointPartMaterial.diffuseColor.SetValue(0.6f, 0.6f, 0.6f);
            jointPartMaterial.specularColor.SetValue(0.5f, 0.5f, 0.5f);
            jointPartMaterial.shininess.SetValue(0.5f);

            SoSphere jointPart = new SoSphere();

            SoSeparator lowerStructure = new SoSeparator();
            lowerStructure.AddChild(jointPartTrans);
            lowerStructure.AddChild(jointPartMaterial);
            lowerStructure.AddChild(jointPart);

            SoSeparator root = new SoSeparator();
            root.AddChild(upperStructure);
            root.AddChild(lowerStructure);

            return root;
        }
    }
}
