/*
 * Shows a 3D scene with a draggable clip plane and draws, in red, where that plane cuts the scene
 * geometry. The constructor builds the scene graph first and then hands it to an examiner viewer.
 * BuildSceneGraph connects a PlaneGeometryIntersection node to the clip plane manipulator's plane
 * field, and it stores the manipulator, the intersection node and its material in fields for the
 * key handlers. Keyboard input is split between two handlers: the viewer's event function handles
 * A, I, P, R, T, W and F1, and an SoEventCallback inside the scene handles F to load a new file.
 * Loading a file replaces the static default bounding box, plane and scale factor, and R restores
 * them.
 */
using System;
using System.Windows.Forms;

using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Helpers;
using IXLAVIK.Inventor.Manips;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.Medical.Helpers;
using IXLAVIK.Medical.Nodes;

namespace cappingGeometry
{
    /// <summary>
    /// The key handlers rely on m_clipManip, m_intersect and m_intersectMatl, which only
    /// BuildSceneGraph assigns, so it must run before the viewer can deliver events.
    /// </summary>
    public class cappingGeometry : Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Reset state for the clip plane dragger. BuildSceneGraph and the F reload write it, and
        /// the R key reads it. Because it is static, all instances of the form share one copy.
        /// </summary>
        static SbBox3f                          m_defaultBbox;
        static SbVec3f                          m_defaultPlane;
        static float                            m_defaultScaleFactor;

        private SoSeparator                     m_root = null;
        private SoWinExaminerViewer             m_viewer = null;
        private SoClipPlaneManip                m_clipManip = null;
        private PlaneGeometryIntersection       m_intersect = null;
        private SoMaterial                      m_intersectMatl = null;
        private Form                            m_helpTextForm = null;
        /// <summary>
        /// If this path is not accessible, BuildSceneGraph shows a message and the scene falls back
        /// to a single sphere.
        /// </summary>
        private const string                    DEFAULT_FILENAME = "$OIVNETHOME/examples/data/Medical/dicomSample/SAMPLE-SUBJECT.surf.iv";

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cappingGeometry));
            this.SuspendLayout();
            // 
            // cappingGeometry
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 633);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "cappingGeometry";
            this.Text = "cappingGeometry";
            this.ResumeLayout(false);

        }

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new cappingGeometry());
        }

        public cappingGeometry()
        {
            InitializeComponent();

            BuildSceneGraph();

            // The viewer is created after BuildSceneGraph because SetSceneGraph needs m_root to
            // exist. The EventFunction receives events before the scene graph does.
            m_viewer = new SoWinExaminerViewer(this);
            m_viewer.EventFunction = viewerEventCB;

            m_viewer.SetSceneGraph(m_root);
            m_viewer.SetSize(MedicalHelper.ExampleWindowSize());

            // Enable transparency for the capping polygon.
            m_viewer.SetTransparencyType(IXLAVIK.Inventor.Actions.SoGLRenderAction.TransparencyTypes.OPAQUE_FIRST);
            m_viewer.SetDecoration(false);
            // Viewing is turned off so that mouse events go to the scene and can pick the clip
            // plane dragger, rather than rotating the camera.
            m_viewer.SetViewing(false);

            m_viewer.GetCamera().orientation.SetValue(new SbVec3f(0.828883f, -0.303221f, -0.470117f), 1.27283f);
            // ViewAll fits the scene and DollyZoom then changes that fit. SaveHomePosition comes
            // last so that the home view includes the zoom.
            m_viewer.ViewAll();
            MedicalHelper.DollyZoom(1.5f, m_viewer.GetCamera());

            m_viewer.SaveHomePosition();

            m_viewer.Show();
        }

        // Display some help in a secondary window
        private void DisplayHelpText()
        {
            // The text is read-only and scrolls vertically. It lists A, F, I, P, R and T, but not
            // W or F1.
            System.Windows.Forms.TextBox tb = new System.Windows.Forms.TextBox();
            tb.SetBounds(0, 0, 600, 300);
            tb.Multiline = true;
            tb.ScrollBars = ScrollBars.Vertical;
            tb.ReadOnly = true;
            tb.AppendText("Hot keys:\n");
            tb.AppendText("Press 'A' to toggle automatic mode (enabled by default).\n");
            tb.AppendText("      'F' to select a new file to load.\n");
            tb.AppendText("      'I' to compute intersection when not in automatic mode.\n");
            tb.AppendText("      'P' to toggle between curve mode and polygon mode (curve by default).\n");
            tb.AppendText("      'R' to reset the clip plane dragger to its initial position.\n");
            tb.AppendText("      'T' to toggle transparency for the intersection polygon.\n");
            // Each F1 press builds a new window and overwrites this reference with it.
            m_helpTextForm = new Form();
            m_helpTextForm.Text = "Help";
            m_helpTextForm.ClientSize = tb.Size;
            m_helpTextForm.StartPosition = FormStartPosition.Manual;
            m_helpTextForm.Location = new System.Drawing.Point(10, 10);
            m_helpTextForm.Controls.Add(tb);
            m_helpTextForm.Show();
        }

        private void BuildSceneGraph()
        {
            // Root node:
            //   - contains a camera
            //   - contains a scene event callback
            //   - contains a scene geometry node (and bounding box helper)
            //   - contains an intersection node
            m_root = new SoSeparator();

            // a camera
            SoOrthographicCamera camera = new SoOrthographicCamera();
            // The camera is added first in the root, so it applies to every child added after it.
            m_root.AddChild(camera);

            // scene event callback
            SoEventCallback eventCallback = new SoEventCallback();
            // Only the F key is acted on here. The other keys are caught by viewerEventCB before
            // the event reaches the scene.
            eventCallback.AddEventCallback(typeof(SoKeyboardEvent), EventCB);
            m_root.AddChild(eventCallback);

            // ------------------------------
            // Scene content subgraph
            SoSeparator sceneRoot = new SoSeparator();
            sceneRoot.SetName("Scene");
            m_root.AddChild(sceneRoot);

            // Clip plane manipulator: encompasses the entire "SceneGeometry" subgraph below
            SoClipPlaneManip clipPlaneManip = new SoClipPlaneManip();
            clipPlaneManip.SetName("ClipPlaneManip");
            // The manipulator sits inside the "Scene" separator, ahead of SceneGeometry, so its
            // clip plane affects only this subgraph. IntGeometry is a sibling of "Scene" under
            // m_root, so the intersection drawing is not clipped.
            sceneRoot.AddChild(clipPlaneManip);

            // Offset the scene geometry to allow for the gap between the "Geometry" and intersection nodes.
            SoPolygonOffset polyOffset = new SoPolygonOffset();
            // The polygon offset pushes the scene's polygons back in depth, so the curve or
            // polygon drawn in the cutting plane is not hidden by coplanar surface fragments.
            polyOffset.units.Value = 1.0f;
            polyOffset.factor.Value = 1.0f;
            sceneRoot.AddChild(polyOffset);

            // Scene geometry subgraph
            SoSeparator sceneGeometry = new SoSeparator();
            sceneGeometry.SetName("SceneGeometry");
            sceneRoot.AddChild(sceneGeometry);

            // Scene geometry node
            SoSeparator geometry = null;
            string filename = DEFAULT_FILENAME;
            // If the file is not accessible, a message is shown. If it is accessible but cannot be
            // opened or read, geometry stays null with no message. In both cases the sphere below
            // is used.
            if (SbFileHelper.IsAccessible(filename))
            {
                SoInput input = new SoInput();
                if (input.OpenFile(filename))
                {
                    geometry = SoDB.ReadAll(input);
                    input.CloseFile();
                }
            }
            else
            {
                MessageBox.Show($"Unable to open file \'{filename}\'");
            }
            if (geometry == null)
            {
                // The Scene consists in a sphere only.
                geometry = new SoSeparator();
                SoSphere sphere = new SoSphere();
                geometry.AddChild(sphere);
            }
            geometry.SetName("Geometry");
            sceneGeometry.AddChild(geometry);

            // Set a default bounding box and a default clip plane
            SbViewportRegion vp = new SbViewportRegion(500, 500);
            SoGetBoundingBoxAction bboxAction = new SoGetBoundingBoxAction(vp);
            bboxAction.Apply(sceneGeometry);
            m_defaultBbox = bboxAction.GetBoundingBox();
            // The default plane has normal (0, 0, -1). The scale factor 0.5 is passed to SetValue
            // together with the box. R reuses these same three values.
            m_defaultPlane = new SbVec3f(0, 0, -1);
            m_defaultScaleFactor = 0.5f;
            clipPlaneManip.SetValue(m_defaultBbox, m_defaultPlane, m_defaultScaleFactor);

            // ------------------------------
            // Intersection geometry subgraph
            SoSeparator intersectGeometry = new SoSeparator();
            intersectGeometry.SetName("IntGeometry");
            // This subgraph is added after "Scene" and outside it, so the clip plane and polygon
            // offset do not reach it.
            m_root.AddChild(intersectGeometry);

            // Intersection geometry attributes
            SoDrawStyle drawStyle = new SoDrawStyle();
            drawStyle.style.Value = SoDrawStyle.Styles.FILLED;
            // The line width sets the thickness of the intersection curve in curve mode, and the
            // point size sets the size of its points.
            drawStyle.lineWidth.Value = 3.0f;
            drawStyle.pointSize.Value = 10.0f;
            intersectGeometry.AddChild(drawStyle);

            SoMaterial intersectMatl = new SoMaterial();
            intersectMatl.diffuseColor.SetValue(1.0f, 0.2f, 0.2f);
            intersectGeometry.AddChild(intersectMatl);

            // The intersection engine node
            PlaneGeometryIntersection intersect = new PlaneGeometryIntersection();
            // The engine is pointed at the SceneGeometry separator rather than at the loaded node.
            // The F reload only swaps that separator's children.
            intersect.scene.Value = sceneGeometry;
            // Through this field connection, each drag of the clip plane updates the engine's
            // plane.
            intersect.plane.ConnectFrom(clipPlaneManip.plane);
            // Automatic mode is on and polygon mode is off, so the engine starts by drawing a
            // curve. The A and P keys flip these two values.
            intersect.automatic.Value = true;
            intersect.polygon.Value = false;
            intersectGeometry.AddChild(intersect);

            // Scene decorations: the example logo, a gnomon and information text
            m_root.AddChild(MedicalHelper.ExampleLogoNode());

            Gnomon gnomon = new Gnomon();
            m_root.AddChild(gnomon);

            IXLAVIK.Medical.Nodes.TextBox textBox = new IXLAVIK.Medical.Nodes.TextBox();
            textBox.position.SetValue(-0.8f, -0.99f, 0.0f);
            textBox.alignmentV.Value = IXLAVIK.Medical.Nodes.TextBox.AlignmentV.BOTTOM;
            textBox.AddLine("Press:");
            textBox.AddLine("  'P' to toggle between curve mode and polygon mode (curve by default).");
            textBox.AddLine("  'R' to reset the clip plane dragger to its initial position.");
            textBox.AddLine("  'T' to toggle transparency for the intersection polygon.");
            m_root.AddChild(textBox);

            // These references are kept so that the key handlers can reach the nodes without
            // looking them up by name.
            m_clipManip = clipPlaneManip;
            m_intersect = intersect;
            m_intersectMatl = intersectMatl;
        }

        // User interaction with the scene
        private void EventCB(SoEventCallback node)
        {
            // On any failure (dialog cancelled, file not accessible, read error) the handler
            // returns and leaves the current scene unchanged.
            if (SoKeyboardEvent.IsKeyPressEvent(node.GetEvent() as SoKeyboardEvent, SoKeyboardEvent.Keys.F))
            {
                // The event is marked handled before the modal dialog opens, so later nodes in the
                // traversal do not act on the same key press.
                node.SetHandled();
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.InitialDirectory = @"c:\";
                openFileDialog1.Filter = "All files (*.*)|*.*";
                openFileDialog1.FilterIndex = 1;
                openFileDialog1.RestoreDirectory = true;
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string filename = SbFileHelper.CleanUpPath(openFileDialog1.FileName);
                    // CleanUpPath runs before the accessibility check, so the check and the read
                    // both use the cleaned path.
                    if (!SbFileHelper.IsAccessible(filename))
                    {
                        MessageBox.Show($"Unable to open \'{filename}\'");
                        return;
                    }

                    // Read the new scene
                    SoInput input = new SoInput();
                    SoNode newRoot = null;
                    if (input.OpenFile(filename))
                    {
                        newRoot = SoDB.ReadAll(input);
                        input.CloseFile();
                    }
                    if (newRoot == null)
                    {
                        MessageBox.Show($"Error reading \'{filename}\'");
                        return;
                    }
                    // The lookup depends on the name set in BuildSceneGraph. If no node has that
                    // name, the file that was just read is dropped without a message.
                    SoSeparator sceneGeometry = (SoSeparator)SoNode.GetByName("SceneGeometry");
                    if (sceneGeometry != null)
                    {
                        // Turn off notification while updating the scene
                        m_intersect.EnableNotify(false);

                        // Replace scene geometry
                        sceneGeometry.RemoveAllChildren();
                        sceneGeometry.AddChild(newRoot);

                        // Update the clipping plane dragger
                        SbViewportRegion vp = new SbViewportRegion(500, 500);
                        SoGetBoundingBoxAction bboxAction = new SoGetBoundingBoxAction(vp);
                        // The bounding box is computed on newRoot, the only child of SceneGeometry
                        // at this point. The new defaults then become the state that R restores.
                        bboxAction.Apply(newRoot);
                        m_defaultBbox = bboxAction.GetBoundingBox();
                        m_defaultPlane = new SbVec3f(0, 0, -1);
                        m_defaultScaleFactor = 0.5f;
                        m_clipManip.SetValue(m_defaultBbox, m_defaultPlane, m_defaultScaleFactor);

                        // Update and recompute the intersection engine
                        m_intersect.scene.Value = sceneGeometry;
                        // An explicit recompute brings the result up to date even while
                        // notification is off and whether or not automatic mode is on.
                        m_intersect.recompute();

                        // re-enable notify
                        m_intersect.EnableNotify(true);

                        // Reframing and saving the home position make the viewer's home view match
                        // the new model.
                        m_viewer.ViewAll();

                        // save as home position
                        m_viewer.SaveHomePosition();
                    }
                }
            }
            return;
        }

        private bool viewerEventCB(SoEvent theEvent)
        {
            bool handled = false;

            // The exact type is compared, so a subclass of SoKeyboardEvent would not match.
            if (theEvent.GetType() == typeof(SoKeyboardEvent))
            {
                SoKeyboardEvent keyboardEvent = (SoKeyboardEvent)theEvent;
                if (SoKeyboardEvent.IsKeyPressEvent(keyboardEvent, SoKeyboardEvent.Keys.A))
                {
                    // Handle the event.
                    bool flag = !m_intersect.automatic.Value;
                    m_intersect.automatic.Value = flag;
                    handled = true;
                }
                else if (SoKeyboardEvent.IsKeyPressEvent(keyboardEvent, SoKeyboardEvent.Keys.I))
                {
                    // Handle the event.
                    m_intersect.recompute();
                    handled = true;
                }
                else if (SoKeyboardEvent.IsKeyPressEvent(keyboardEvent, SoKeyboardEvent.Keys.P))
                {
                    // Handle the event.
                    bool flag = !m_intersect.polygon.Value;
                    m_intersect.polygon.Value = flag;
                    handled = true;
                }
                else if (SoKeyboardEvent.IsKeyPressEvent(keyboardEvent, SoKeyboardEvent.Keys.R))
                {
                    // Handle the event.
                    m_clipManip.SetValue(m_defaultBbox, m_defaultPlane, m_defaultScaleFactor);
                    handled = true;
                }
                else if (SoKeyboardEvent.IsKeyPressEvent(keyboardEvent, SoKeyboardEvent.Keys.T))
                {
                    // Handle the event.
                    float transp = m_intersectMatl.transparency[0];
                    m_intersectMatl.transparency.SetValue(transp != 0 ? 0.0f : 0.5f);
                    handled = true;
                }
                else if (SoKeyboardEvent.IsKeyPressEvent(keyboardEvent, SoKeyboardEvent.Keys.W))
                {
                    // Handle the event.
                    SoSeparator n = (SoSeparator)SoNode.GetByName("CapSep");
                    if (n == null)
                        return false;
                    SoWriteAction wAction = new SoWriteAction();
                    wAction.GetOutput().OpenFile("temp.iv");
                    wAction.Apply(n);
                    wAction.GetOutput().CloseFile();
                    handled = true;
                }
                else if (SoKeyboardEvent.IsKeyPressEvent(keyboardEvent, SoKeyboardEvent.Keys.F1))
                {
                    // Handle the event.
                    handled = true;
                    DisplayHelpText();
                }
                else
                {
                    // Unmatched keys, F among them, return false and continue to the scene graph,
                    // where the SoEventCallback picks up F.
                    handled = false;
                }
            }
            return handled;
        }
    }
}
