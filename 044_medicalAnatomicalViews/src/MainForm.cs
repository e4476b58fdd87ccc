/*
 * Shows a DICOM volume with volume rendering in an examiner viewer, and moves the camera to a
 * sagittal, coronal or axial view when the user presses S, C, or A or T. BuildSceneGraph assembles
 * the scene under m_root, including a keyboard callback that passes key presses through
 * handleEvent to axisView. axisView fits the scene bounding box into the view and builds a target
 * camera. moveCamera stores the start and target poses in shared fields and attaches a sensor to
 * the global realTime field. On each realTime change, seekAnimationSensorCB turns elapsed time
 * into a ratio, and interpolateSeekAnimation eases the viewer's camera toward the target until the
 * ratio reaches 1, when the sensor is detached.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.Medical;
using IXLAVIK.Medical.Helpers;
using IXLAVIK.Medical.Nodes;
using IXLAVIK.VolumeViz.Nodes;

namespace medicalAnatomicalViews
{
    public class MainForm : Form
    {
        private System.ComponentModel.IContainer components;
        private const string FILENAME = "$OIVNETHOME/examples/data/Medical/dicomSample/ListOfDicomFiles.dcm";
        private const string COLORMAPFILENAME = "$OIVNETHOME/examples/data/Medical/resources/volrenGlow.am";
        /// <summary>
        /// Stays null until the constructor runs; handleEvent and the animation callbacks read it,
        /// so they rely on the constructor having finished.
        /// </summary>
        private SoWinExaminerViewer m_viewer = null;
        private SoSeparator m_root;
        /// <summary>
        /// During a camera move the sensor callback forces this node into interaction mode, and it
        /// puts it back to AUTO when the move ends.
        /// </summary>
        private SoInteractiveComplexity m_intercatComplexity;
        private SoPerspectiveCamera m_anatomicCamera;

        // Animation callback data
        private SbVec3f m_oldCamPosition;
        /// <summary>
        /// Focal points are stored and interpolated instead of positions; each frame derives the
        /// position back from the focal point, focal distance and orientation.
        /// </summary>
        private SbVec3f m_oldCamFocalPt;
        private SbRotation m_oldCamOrientation;
        private float m_oldCamDist;
        private SbVec3f m_newCamPosition;
        private SbVec3f m_newCamFocalPt;
        private float m_newCamDist;
        private SbRotation m_newCamOrientation;
        /// <summary>
        /// Attached to realTime only while a move is running, so a null attached field means no
        /// animation is in progress.
        /// </summary>
        private SoFieldSensor m_seekAnimationSensor;
        private SoSFTime m_viewerRealTime;
        /// <summary>
        /// Reset on every call to moveCamera, so elapsed time is always measured from the most
        /// recent key press.
        /// </summary>
        private SbTime m_seekStartTime;
        /// <summary>
        /// Duration of one move in seconds; elapsed seconds are divided by it, so it must not be
        /// zero.
        /// </summary>
        private int m_seekAnimTime;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The container created here is what Dispose releases.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Text = "Form1";
        }

        public MainForm()
        {
            InitializeComponent();
            // Must run before the viewer is created, because SetSceneGraph needs m_root to exist.
            BuildSceneGraph();

            m_viewer = new SoWinExaminerViewer(this);
            m_viewer.SetSceneGraph(m_root);
            m_viewer.SetSize(MedicalHelper.ExampleWindowSize());
            m_viewer.SetTransparencyType(SoGLRenderAction.TransparencyTypes.SORTED_OBJECT);
            m_viewer.SetDecoration(false);
            m_viewer.SetTitle("Anatomical Views");
            // Turning viewing mode off lets events reach the scene graph, so the SoEventCallback
            // node receives the key presses.
            m_viewer.SetViewing(false);
            m_viewer.ViewAll();
            // Saved after ViewAll, so the home position frames the whole scene.
            m_viewer.SaveHomePosition();
            m_viewer.Show();
        }

        private void BuildSceneGraph()
        {
            m_root = new SoSeparator();

            // Create the animation callback sensor.
            m_seekAnimationSensor = new SoFieldSensor();
            // The sensor starts detached; moveCamera attaches it to realTime when a move begins.
            m_seekAnimationSensor.Action = new SoSensor.SensorCB(seekAnimationSensorCB);

            // The same global field the sensor attaches to, cached so that elapsed time can be
            // read in each callback.
            m_viewerRealTime = (SoSFTime)SoDB.GetGlobalField("realTime");
            m_seekAnimTime = 1;

            // Create an anatomical camera.
            m_anatomicCamera = new SoPerspectiveCamera();
            // Rotates the camera a quarter turn about X.
            m_anatomicCamera.orientation.Value = new SbRotation(new SbVec3f(1, 0, 0), (float)(Math.PI / 2));
            m_root.AddChild(m_anatomicCamera);

            // Add callback for keys 'a', 'c' and 's' to switch views
            var eventCallback = new SoEventCallback();
            // Only keyboard events are routed to handleEvent.
            eventCallback.AddEventCallback(
                typeof(SoKeyboardEvent),
                new SoEventCallback.EventCB(handleEvent));
            m_root.AddChild(eventCallback);

            // Grouping the volume nodes under their own separator keeps the material, colormap and
            // rendering settings from affecting the gnomon, annotation, logo and text added later
            // to m_root.
            var rootVR = new SoSeparator();
            rootVR.SetName("root_VR");
            m_root.AddChild(rootVR);

            SoRotationXYZ rotationXYZ = new SoRotationXYZ();
            rotationXYZ.axis.Value = SoRotationXYZ.AxisType.X;
            rotationXYZ.angle.Value = -1.6f;

            var material = new SoMaterial();
            material.specularColor.SetValue(0.26f, 0.26f, 0.26f);
            rootVR.AddChild(material);

            var volumeData = new SoVolumeData();
            volumeData.fileName.Value = FILENAME;
            MedicalHelper.DicomAdjustVolume(volumeData, true);
            rootVR.AddChild(volumeData);

            var colormap = new SoTransferFunction();
            colormap.LoadColormap(COLORMAPFILENAME);
            rootVR.AddChild(colormap);

            var dataRange = new SoDataRange();
            dataRange.min.Value = 176;
            dataRange.max.Value = 476;
            rootVR.AddChild(dataRange);

            m_intercatComplexity = new SoInteractiveComplexity();
            // Each string names a node type, one of its fields, and two values: the one used
            // during interaction and the one used otherwise.
            m_intercatComplexity.fieldSettings[0] = "SoComplexity value 0.3 0.9";
            m_intercatComplexity.fieldSettings[1] =
                "SoVolumeRenderingQuality preIntegrated FALSE TRUE";
            m_intercatComplexity.fieldSettings[2] = "SoVolumeRender interpolation LINEAR CUBIC";
            m_intercatComplexity.refinementDelay.Value = 0.00f;

            rootVR.AddChild(m_intercatComplexity);

            rootVR.AddChild(
                new SoComplexity());

            var volumeRenderingQuality = new SoVolumeRenderingQuality();
            volumeRenderingQuality.interpolateOnMove.Value = true;
            volumeRenderingQuality.deferredLighting.Value = true;
            volumeRenderingQuality.preIntegrated.Value = true;
            volumeRenderingQuality.ambientOcclusion.Value = true;
            rootVR.AddChild(volumeRenderingQuality);

            var volumeRender = new SoVolumeRender();
            volumeRender.numSlicesControl.Value = SoVolumeRender.NumSlicesControls.AUTOMATIC;
            volumeRender.lowScreenResolutionScale.Value = 2;
            volumeRender.lowResMode.Value = SoVolumeRender.LowResModes.DECREASE_SCREEN_RESOLUTION;
            volumeRender.subdivideTile.Value = true;
            volumeRender.interpolation.Value = SoVolumeShape.Interpolations.CUBIC;
            volumeRender.samplingAlignment.Value = SoVolumeRender.SamplingAlignments.BOUNDARY_ALIGNED;
            rootVR.AddChild(volumeRender);

            var gnomon = new Gnomon();
            m_root.AddChild(gnomon);

            m_root.AddChild(
                MedicalHelper.ExampleDicomAnnotation(
                    "$OIVNETHOME/examples/data/Medical/dicomSample/CVH001.dcm"));

            m_root.AddChild(
                MedicalHelper.ExampleLogoNode());

            var textBox = new IXLAVIK.Medical.Nodes.TextBox();
            textBox.position.SetValue(0.0f, -0.98f, 0.0f);
            textBox.alignmentH.Value = IXLAVIK.Medical.Nodes.TextBox.AlignmentH.CENTER;
            textBox.alignmentV.Value = IXLAVIK.Medical.Nodes.TextBox.AlignmentV.BOTTOM;
            textBox.AddLine("Press: 'A' for Axial, 'C' for Coronal, 'S' for Sagittal view");
            m_root.AddChild(textBox);
        }

        /// <summary>
        /// S selects sagittal (0), C coronal (2), and A or T axial (1). Only key presses act, so
        /// releases and other keys are left unhandled for other nodes.
        /// </summary>
        private void handleEvent(SoEventCallback node)
        {
            SoKeyboardEvent evt = (SoKeyboardEvent)node.GetEvent();

            if (SoKeyboardEvent.IsKeyPressEvent(evt, IXLAVIK.Inventor.Events.SoKeyboardEvent.Keys.S))
            {
                axisView(m_viewer, 0);
                // Marking the event handled stops later nodes from also processing this key press.
                node.SetHandled();
            }
            else if (SoKeyboardEvent.IsKeyPressEvent(evt,
                IXLAVIK.Inventor.Events.SoKeyboardEvent.Keys.C))
            {
                axisView(m_viewer, 2);
                node.SetHandled();
            }
            else if (SoKeyboardEvent.IsKeyPressEvent(evt,
                IXLAVIK.Inventor.Events.SoKeyboardEvent.Keys.A) ||
                SoKeyboardEvent.IsKeyPressEvent(evt, IXLAVIK.Inventor.Events.SoKeyboardEvent.Keys.T))
            {
                axisView(m_viewer, 1);
                node.SetHandled();
            }
        }

        // sets the animation callback data
        private void moveCamera(SoWinExaminerViewer viewer, SoCamera pViewPt)
        {
            // The viewer's own camera is changed in place; copying the target's focal distance
            // first keeps the stored old focal distance and old focal point consistent with the
            // target.
            SoCamera camera = viewer.GetCamera();

            // Compute for focus distance for the new camera. This is important
            // since the camera position and orientation are used to find the
            // corresponding focal point.

            camera.focalDistance.Value = pViewPt.focalDistance.Value;

            // set old and new camera parameters
            m_oldCamPosition = camera.position.Value;
            m_oldCamOrientation = camera.orientation.Value;
            m_oldCamDist = camera.focalDistance.Value;

            m_newCamPosition = pViewPt.position.Value;
            m_newCamOrientation = pViewPt.orientation.Value;
            m_newCamDist = pViewPt.focalDistance.Value;

            // old focal point. focal point is on ray from camera position in
            // direction of camera is pointing

            SbMatrix mat = new SbMatrix();

            mat = (SbMatrix)camera.orientation.Value;
            // The camera looks down its local -Z axis, so the negated third row of its rotation
            // matrix is the viewing direction.
            SbVec3f dir = new SbVec3f(-mat[2, 0], -mat[2, 1], -mat[2, 2]);

            m_oldCamFocalPt = camera.position.Value + pViewPt.focalDistance.Value * dir;

            // new focal point
            mat = (SbMatrix)m_newCamOrientation;
            dir = new SbVec3f(-mat[2, 0], -mat[2, 1], -mat[2, 2]);
            m_newCamFocalPt = m_newCamPosition + m_newCamDist * dir;

            // Set up animation
            if (m_seekAnimationSensor.GetAttachedField() == null)
            {
                m_seekAnimationSensor.Attach((SoSFTime)SoDB.GetGlobalField("realTime"));
                m_seekAnimationSensor.Schedule();
            }

            // Remember start time to do incremental update in the animation.
            m_seekStartTime = m_viewerRealTime.Value;
        }

        //
        // Moves the camera to an anatomical view. The axis passed as second
        // argument selects the sagittal (0), axial (1) or coronal (2) view.
        //
        private void axisView(SoWinExaminerViewer viewer, int axis)
        {
            // Assumes the viewer camera is an SoPerspectiveCamera, because heightAngle is read
            // through a cast.
            SoCamera camera = viewer.GetCamera();

            float boundaryFactor = 1.1f;

            float aspectRatio = viewer.GetSceneManager().GetViewportRegion().ViewportAspectRatio;
            // d is the vertical half-extent visible per unit of distance, and cH is the horizontal
            // one. For example, a heightAngle of π/4 gives d ≈ 0.414, and an aspect ratio of 1.5
            // gives cH ≈ 0.621.
            float d = (float)(Math.Tan(((SoPerspectiveCamera)camera).heightAngle.Value / 2.0));
            float cH = d * aspectRatio;


            SoGetBoundingBoxAction bbaction =
                new SoGetBoundingBoxAction(viewer.GetSceneManager().GetViewportRegion());
            bbaction.Apply(viewer.GetSceneManager().GetSceneGraph());

            float width, height, depth, wH, wV, d1, d2, distance;
            SbRotation rot;

            SbBox3f box = bbaction.GetBoundingBox();
            box.GetSize(out width, out height, out depth);
            SbVec3f cnt = box.GetCenter();

            wH = height / 2; // half length of height
            wV = width / 2; // half length of width
            // The 1.1 factor leaves a 10% margin around the bounding box.
            wH *= boundaryFactor;
            wV *= boundaryFactor;

            d1 = wH / d;
            d2 = wV / cH;
            // The farther of the two fitting distances is used so both extents fit. For example,
            // height 100 and width 100 with the values above give wH = wV = 55, d1 ≈ 132.8 and d2
            // ≈ 88.6, so distance ≈ 132.8.
            distance = d1 > d2 ? d1 : d2;

            // Each branch places the camera outside the box along one world axis, at half the box
            // extent plus the fitting distance, and d becomes the focal distance back to the box
            // centre.
            if (axis == 0) // sagittal view
            {
                d = width / 2 + distance;
                cnt += new SbVec3f(d, 0, 0);
                rot = new SbRotation(new SbVec3f(0, 1, 0), (float)(Math.PI / 2.0)) *
                    new SbRotation(new SbVec3f(1, 0, 0), (float)(Math.PI / 2.0));
            }
            else if (axis == 1) // axial view
            {
                d = height / 2 + distance;
                cnt += new SbVec3f(0, 0, d);
                rot = new SbRotation(new SbVec3f(0, 0, 1), 0);
            }
            else // coronal view
            {
                d = depth / 2 + distance;
                cnt += new SbVec3f(0, d, 0);
                rot = new SbRotation(new SbVec3f(1, 0, 0), (float)(Math.PI / 2.0));
            }

            // A copy keeps the viewer's camera unchanged until the animation moves it, and it
            // keeps the same camera type.
            SoCamera newCamera = (SoCamera)camera.Copy();
            newCamera.position.Value = cnt;
            newCamera.orientation.Value = rot;
            newCamera.focalDistance.Value = d;

            moveCamera(viewer, newCamera);
        }

        // Interpolates the position and orientation of the camera.
        // t should be in the range [0, 1] and represents the amount of interpolation to be done.

        private void interpolateSeekAnimation(float t)
        {
            SoCamera pCamera = m_viewer.GetCamera();

            // Cosine easing makes the move start and end slowly. For example, t = 0.25 gives tx ≈
            // 0.146, and t = 0.5 gives tx = 0.5.
            float tx = (float)(0.5 * (1.0 - Math.Cos(t * Math.PI)));
            SbRotation tmpRot = SbRotation.Slerp(m_oldCamOrientation, m_newCamOrientation, tx);
            pCamera.orientation.Value = tmpRot;

            // interpolate focal point and focal distance
            SbVec3f tmpFocalPt = m_oldCamFocalPt + (m_newCamFocalPt - m_oldCamFocalPt) * tx;

            float tmpDist = m_oldCamDist + (m_newCamDist - m_oldCamDist) * tx;

            // The focalpoint is on the ray position dir. Just take the inverted z axis of
            // the camera orientation, which gives us the direction the camera is pointing.

            SbMatrix mat = new SbMatrix();
            mat = (SbMatrix)tmpRot;

            SbVec3f dir = new SbVec3f(-mat[2, 0], -mat[2, 1], -mat[2, 2]);

            // Steps back from the interpolated focal point along the viewing direction by the
            // interpolated distance, so the camera always looks at that point.
            SbVec3f tmpPosition = tmpFocalPt - (tmpDist * dir);

            pCamera.position.Value = tmpPosition;
        }

        // Called during animation each time the realTime field is touched.
        private void seekAnimationSensorCB(SoSensor inSensor)
        {
            SoFieldSensor pSensor = (SoFieldSensor)inSensor;


            // Seconds elapsed since the latest moveCamera call.
            float deltaSeconds =
                (float)(m_viewerRealTime.Value - m_seekStartTime).GetValue();

            // A zero delta on the first callback would give no movement, so a small step of about
            // 0.0139 s is used instead.
            if (deltaSeconds == 0)
            {
                deltaSeconds = 1.0f / 72.0f; // initial time step for smooth animation
            }

            // Get interpolation ratio
            float ratio = deltaSeconds / (m_seekAnimTime);

            // Clamps the ratio to 1. Values within 0.0001 of 1 also snap to 1, so that the exact
            // comparison that ends the animation is reached.
            if (ratio > 1.0)
            {
                ratio = 1.0f;
            }
            else if ((1.0 - ratio) < 0.0001)
            {
                ratio = 1.0f;
            }


            // Forcing interaction mode applies the interaction values of the complexity settings
            // while the camera moves.
            m_intercatComplexity.interactiveMode.Value =
                SoInteractiveComplexity.InteractiveModes.FORCE_INTERACTION;

            interpolateSeekAnimation(ratio);

            // Terminate callback
            if (ratio == 1.0)
            {
                // Detaching and unscheduling end the animation, so a later moveCamera call sees no
                // attached field and attaches again.
                m_seekAnimationSensor.Detach();
                m_seekAnimationSensor.Unschedule();

                m_intercatComplexity.interactiveMode.Value =
                    SoInteractiveComplexity.InteractiveModes.AUTO;
            }

            m_viewer.ViewAll();
        }
    }
}
