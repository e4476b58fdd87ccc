/*
 * Shows a 3D scene with a red cone and a hidden purple sphere of radius 0.1 in a Windows form, and
 * lets touch input move the camera. A Windows touch screen is registered on the render area, with
 * recognizers that turn raw touches into scale, rotate, double-tap and long-tap events. An event
 * callback node in the scene graph sends each event type to its own handler. One-finger drags pan
 * the camera, pinches zoom about the gesture point, and rotations spin the camera about that point
 * while showing the sphere there. The handlers share the camera, render area, transform and draw
 * style fields, so CreateSample must run first; the constructor ensures this.
 */
using System.Windows.Forms;
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Touch.Devices;
using IXLAVIK.Inventor.Gestures.Recognizers;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Touch.Events;
using IXLAVIK.Inventor.Gestures.Events;

namespace WinFormTouchEvent
{
    public partial class MainForm : Form
    {
        private System.ComponentModel.IContainer components = null;

        // Declare scene graph members
        private SoOrthographicCamera Camera;
        /// <summary>
        /// The rotate handler moves this transform to the gesture point, which places the sphere
        /// under the user's fingers.
        /// </summary>
        private SoTransform sphereTransform;
        private SoMaterial coneMaterial;
        /// <summary>
        /// Applies only to the sphere, because it sits inside the separator. The rotate handler
        /// makes it FILLED while a rotation lasts and INVISIBLE otherwise.
        /// </summary>
        private SoDrawStyle drawStyle;
        private SoWinRenderArea renderArea;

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
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Text = "Form1";
        }


        public MainForm()
        {
            // Required for Windows Form Designer support
            this.InitializeComponent();

            // Create sample
            CreateSample();
        }

        /// <summary>
        /// Handles only moves made with fewer than two fingers, so pinches and twists go to the
        /// gesture recognizers and not to panning.
        /// </summary>
        public void myTouchCB(SoEventCallback node)
        {
            SoTouchEvent te = node.GetEvent() as SoTouchEvent;
            if (te != null)
            {
                int nbtouches = te.GetTouchManager().GetFingerNumber();

                if (nbtouches < 2 && te.GetState() == SoTouchEvent.States.MOVE) // Pan 
                {
                    SbViewVolume vv;
                    // The window size in pixels, used to turn pixel values into fractions from 0
                    // to 1 for GetPlanePoint.
                    SbVec2s sz = renderArea.GetSceneManager().GetSize();
                    SbViewportRegion vpr = renderArea.GetViewportRegion();
                    float aspectRatio = vpr.ViewportAspectRatio;

                    vv = Camera.GetViewVolume(aspectRatio);
                    // In a portrait window the view volume is scaled up by 1/aspect (for example,
                    // aspect 0.5 scales it by 2), so the normalized mapping matches the area
                    // shown.
                    if (aspectRatio < 1.0)
                    {
                        vv.Scale((1.0f / aspectRatio));
                    }
                    SbVec2f disp = te.GetDisplacement();
                    SbVec2f pt = new SbVec2f();
                    // Example: a drag of (80, -60) pixels in an 800x600 window gives pt = (0.1,
                    // -0.1).
                    pt[0] = disp[0] / sz[0];
                    pt[1] = disp[1] / sz[1];
                    SbVec3f newPlanePt = vv.GetPlanePoint(0.0f, pt);
                    SbVec2f orig = new SbVec2f(0.0f, 0.0f);
                    SbVec3f oriPlanePt = vv.GetPlanePoint(0.0f, orig);

                    SbVec3f curCamPos = Camera.position.Value;
                    // The two plane points differ by the drag expressed in scene units. Moving the
                    // camera the other way keeps the touched content under the finger.
                    Camera.position.Value = curCamPos + oriPlanePt - newPlanePt;
                    // Marks the event as consumed so later nodes in the traversal do not process
                    // it again.
                    node.SetHandled();

                }
            }
        }

        public void myScaleCB(SoEventCallback node)
        {

            SoScaleGestureEvent ge = node.GetEvent() as SoScaleGestureEvent;

            if (ge != null)
            {
                SbViewVolume vv;
                SbViewportRegion vpr = renderArea.GetViewportRegion();
                float aspectRatio = vpr.ViewportAspectRatio;
                vv = Camera.GetViewVolume(aspectRatio);
                if (aspectRatio < 1.0)
                {
                    vv.Scale((1.0f / aspectRatio));
                }

                SbVec2s size = renderArea.GetSceneManager().GetSize();
                SbVec2f pos = ge.GetPositionFloat();
                SbVec2f pt = new SbVec2f();
                pt[0] = pos[0] / size[0];
                pt[1] = pos[1] / size[1];

                // The scene point under the pinch centre, which is the fixed anchor of the zoom.
                SbVec3f oriPlanePt = vv.GetPlanePoint(0.0f, pt);
                SbVec3f curCamPosMod = Camera.position.Value - oriPlanePt;
                // Clears the depth part so only the in-plane offset from the anchor is scaled.
                curCamPosMod[2] = 0.0f;

                // Dividing the offset by the scale factor keeps the anchor fixed on screen.
                // Example: a factor of 2 turns an offset of (1, 0) into (0.5, 0).
                Camera.position.Value = oriPlanePt + curCamPosMod / ge.GetDeltaScaleFactor();

                // ортографическая камера
                Camera.height.Value = Camera.height.Value / ge.GetDeltaScaleFactor();
                // The height of an orthographic camera sets how much of the scene is visible, so
                // halving it doubles the apparent size of the scene.
                node.SetHandled();
            }
        }

        public void myRotateCB(SoEventCallback node)
        {
            SoRotateGestureEvent re = node.GetEvent() as SoRotateGestureEvent;

            if (re != null)
            {
                // Shows the sphere when the gesture begins and hides it when the gesture ends.
                // Intermediate states leave the style unchanged.
                if (re.GetGestureState() == SoGestureEvent.GestureStates.BEGIN)
                {
                    drawStyle.style.Value = SoDrawStyle.Styles.FILLED;
                }
                else if (re.GetGestureState() == SoGestureEvent.GestureStates.END)
                {
                    drawStyle.style.Value = SoDrawStyle.Styles.INVISIBLE;
                }
                SbVec3f axis;
                float angle;
                // Splits the current orientation into an axis and an angle, so the rotation delta
                // can be added to the angle.
                Camera.orientation.Value.GetValue(out axis, out angle);
                SbVec3f curCamPos = Camera.position.Value;

                SbVec2s sz = renderArea.GetSceneManager().GetSize();
                SbViewportRegion vpr = renderArea.GetViewportRegion();
                float aspectRatio = vpr.ViewportAspectRatio;

                SbViewVolume vv = Camera.GetViewVolume(aspectRatio);
                if (aspectRatio < 1.0)
                {
                    vv.Scale((1.0f / aspectRatio));
                }

                SbVec2f pos = re.GetPositionFloat();
                pos[0] = pos[0] / sz[0];
                pos[1] = pos[1] / sz[1];
                SbVec3f oriPlanePt = vv.GetPlanePoint(0.0f, pos);
                // The camera's offset from the gesture point, flattened into the view plane, which
                // is later rotated about that point.
                SbVec3f curCamPosMod = curCamPos - oriPlanePt;
                curCamPosMod[2] = 0.0f;

                sphereTransform.translation.Value = oriPlanePt;
                SbRotation sphereRotation = new SbRotation();
                // The axis can come back as +z or -z. Flipping the sign of the delta keeps the
                // on-screen rotation direction the same, and the sphere rotation uses the same
                // sign as the camera.
                if (axis[2] > 0.0f)
                {
                    Camera.orientation.SetValue(axis, angle - re.GetDeltaRotation());
                    sphereRotation.SetValue(axis, -re.GetDeltaRotation());
                }
                else
                {
                    Camera.orientation.SetValue(axis, angle + re.GetDeltaRotation());
                    sphereRotation.SetValue(axis, re.GetDeltaRotation());
                }
                SbVec3f newCamPos;
                sphereRotation.MultVec(curCamPosMod, out newCamPos);


                // Rotating the offset and adding it back makes the camera orbit the gesture point,
                // so the point stays fixed while the view turns.
                Camera.position.Value = oriPlanePt + newCamPos;

                node.SetHandled();
            }
        }

        public void CreateSample()
        {
            // Create gestures recognizers
            SoScaleGestureRecognizer scaleRecognizer = new SoScaleGestureRecognizer();            
            SoRotateGestureRecognizer rotateRecognizer = new SoRotateGestureRecognizer();                                    
            SoDoubleTapGestureRecognizer doubleTapRecognizer = new SoDoubleTapGestureRecognizer();
            SoLongTapGestureRecognizer longTapRecognizer = new SoLongTapGestureRecognizer();

            // The render area is created with this form as its parent window, before the scene and
            // the devices that it will later be given.
            renderArea = new SoWinRenderArea(this, "", true, false, false);

            // Create scene graph
            SoSeparator root = new SoSeparator();
            Camera = new SoOrthographicCamera();
            // This position is only a starting value, because ViewAll below recomputes it.
            Camera.position.SetValue(0.0f, 0.0f, 0.0f);

            root.AddChild(Camera);
            root.AddChild(new SoDirectionalLight());
            SoSeparator coneSeparator = new SoSeparator();
            root.AddChild(coneSeparator);

            // DrawStyle
            drawStyle = new SoDrawStyle();
            // Starts the sphere hidden until a rotate gesture begins.
            drawStyle.style.Value = SoDrawStyle.Styles.INVISIBLE;
            coneSeparator.AddChild(drawStyle);

            // Create a sphere
            SoSphere sphere = new SoSphere();

            //Create a material
            SoMaterial rainbow = new SoMaterial();
            rainbow.diffuseColor.SetValue(0.8f, 0.0f, 0.8f);
            sphere.radius.Value = 0.1f;

            // Add the transformation node to control its position by gestures.
            sphereTransform = new SoTransform();
            coneSeparator.AddChild(sphereTransform);
            coneSeparator.AddChild(rainbow);
            coneSeparator.AddChild(sphere);

            // Add a material for the cone.
            coneMaterial = new SoMaterial();
            coneMaterial.diffuseColor.SetValue(1.0f, 0.0f, 0.0f);
            root.AddChild(coneMaterial);

            // Add the cone.
            root.AddChild(new SoCone());

            // Add an event callback to handle the touch and gesture events.
            SoEventCallback myEventCB = new SoEventCallback();
            // Each event type is dispatched to its own handler. The callback node must be part of
            // the graph to receive events during traversal.
            myEventCB.AddEventCallback(typeof(SoTouchEvent), myTouchCB);
            myEventCB.AddEventCallback(typeof(SoScaleGestureEvent), myScaleCB);
            myEventCB.AddEventCallback(typeof(SoRotateGestureEvent), myRotateCB);
            myEventCB.AddEventCallback(typeof(SoDoubleTapGestureEvent), myDoubleTapCB);
            myEventCB.AddEventCallback(typeof(SoLongTapGestureEvent), myLongTapCB);

            root.AddChild(myEventCB);

            //// Create a touch device.
            SoWinTouchScreen touchScreen = new SoWinTouchScreen(this);

            // Register the touch device in the scene viewer
            renderArea.RegisterDevice(touchScreen);

            // Register recognizers on the touch device.
            touchScreen.GetTouchManager().AddRecognizer(scaleRecognizer);
            // Each recognizer watches the raw touches of the same device and emits its gesture
            // event into the scene.
            touchScreen.GetTouchManager().AddRecognizer(rotateRecognizer);
            touchScreen.GetTouchManager().AddRecognizer(doubleTapRecognizer);
            touchScreen.GetTouchManager().AddRecognizer(longTapRecognizer);

            // Fits the camera to the whole graph with a slack factor of 2.0, which sets its
            // position and height before the first render.
            Camera.ViewAll(root, renderArea.GetViewportRegion(), 2.0f);

            renderArea.SetSceneGraph(root);
            renderArea.SetTitle("WinFormTouchEvent");
        }
    }
}
