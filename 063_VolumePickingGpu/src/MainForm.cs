/*
 * Builds a window whose scene combines a volume rendering and an info panel, each read from a
 * scene file, plus a logo and help text, with one event callback node first under the root taking
 * mouse input. A button press sets a shared pressed flag and runs the move handler at once. While
 * the flag stays set, each mouse move picks under the cursor; when the pick lands on the volume,
 * the first returned voxel's index coordinates, position and RGBA go into the info text and its
 * color into a material. Release clears the flag and leaves the last values shown.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using IXLAVIK.Inventor;                      // Open Inventor .NET API namespace
using IXLAVIK.Inventor.Actions;              // for SoGLRenderAction class
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Nodes;                // for all Inventor node classes
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor.Win.Viewers;          // for the viewers
using IXLAVIK.Medical.Helpers;
using IXLAVIK.VolumeViz.Details;
using TextBox = IXLAVIK.Medical.Nodes.TextBox;


namespace VolumePickingGpu
{
    // MainForm creation
    public class MainForm : System.Windows.Forms.Form
    {
        public MainForm()
        {

            // initialize every SceneGraph (SoSeparator type) you need
            BuildSceneGraph();


            // start a viewer on this window
            m_viewer = new SoWinExaminerViewer(this);

            // set the SceneGraph to be viewed from the viewer
            m_viewer.SetSceneGraph(g_root);
            m_viewer.SetTitle("Volume Picking Gpu");
            m_viewer.SetDecoration(false);
            // With viewing off, the examiner viewer passes mouse events to the scene graph instead
            // of using them to move the camera, which is what lets the event callback node receive
            // clicks and drags.
            m_viewer.SetViewing(false);
            m_viewer.SetSize(MedicalHelper.ExampleWindowSize());

            m_viewer.SetTransparencyType(SoGLRenderAction.TransparencyTypes.SORTED_OBJECT);
            // Saved after the size and scene are set, so going home restores this starting view.
            m_viewer.SaveHomePosition();
        }

        public void BuildSceneGraph()
        {
            // create the SceneGraph root
            g_root = new SoSeparator();

            // add event mouse callbacks (implemented in main.cs)
            SoEventCallback pEvCB = new SoEventCallback();
            pEvCB.AddEventCallback(typeof(SoMouseButtonEvent), myMousePressCB);
            pEvCB.AddEventCallback(typeof(SoLocation2Event), myMouseMoveCB);
            g_root.AddChild(pEvCB);

            // add the volumic scene defined with simpleVolumeRender.iv
            SoSeparator renderScene = MedicalHelper.ReadFile("$OIVNETHOME/examples/source/Medical/Tools/MedicalVolumePickingGpu/simpleVolumeRender.iv");
            // A missing file shows a message and ends the process with exit code 1, so g_root
            // never receives a null child.
            if (renderScene == null)
            {
                MessageBox.Show("File 'simpleVolumeRender.iv' not found");
                System.Environment.Exit(1);
            }
            g_root.AddChild(renderScene);

            // add infos
            g_root.AddChild(displayInfo());

            // add the Ixlavik logo
            g_root.AddChild(MedicalHelper.ExampleLogoNode());

            // add the comments
            TextBox textBox = new TextBox();
            textBox.position.SetValue(0.0f, -0.99f, 0.0f);
            textBox.alignmentH.Value = TextBox.AlignmentH.CENTER;
            textBox.alignmentV.Value = TextBox.AlignmentV.BOTTOM;
            textBox.AddLine("\"Voxelized rendering\" displays each voxel as a cube for accurate selection.");
            textBox.AddLine("Click or Press-and-drag to interactively display voxel properties.");
            g_root.AddChild(textBox);
        }

        // Display voxel infos defined with info.iv
        SoSeparator displayInfo()
        {
            SoSeparator infoScene = MedicalHelper.ReadFile("$OIVNETHOME/examples/source/Medical/Tools/MedicalVolumePickingGpu/info.iv");
            if (infoScene == null)
            {
                MessageBox.Show("Unable to open 'info.iv'");
                System.Environment.Exit(1);
            }

            // find material and text nodes
            g_materialVoxel = MedicalHelper.Find<SoMaterial>(infoScene, "VOXELMAT");
            // Both references are kept in fields that the move handler rewrites on each pick.
            g_infoText = MedicalHelper.Find<SoText2>(infoScene, "");

            return infoScene;
        }

        // test if voxel under the cursor
        void myMouseMoveCB(SoEventCallback eventCB)
        {
            // Moves with no button held change nothing in the panel; the event is still marked
            // handled below.
            if (g_mousePressed)
            {

                bool bPicked = false;
                SoPickedPoint pick = eventCB.GetPickedPoint();
                if (pick != null)
                {
                    // The cast yields null when the picked shape is not the volume, which falls
                    // through to the reset branch.
                    SoVolumeRenderDetail vrd = pick.GetDetail() as SoVolumeRenderDetail;

                    if (vrd != null)
                    {
                        List<SbVec4ub> vRGBAValues = new List<SbVec4ub>();
                        List<SbVec3f> vVoxelPoint = new List<SbVec3f>();
                        List<SbVec3i32> vVoxelCoords = new List<SbVec3i32>();
                        List<IXLAVIK.LDM.SoLDMTileID> vTiles = new List<IXLAVIK.LDM.SoLDMTileID>();
                        float fAlphaUse = 0.5f;
                        // Entry 0 of the RGBA, point and coordinate lists is used together below;
                        // the tile list is not read afterwards.
                        vrd.GetRgbaValues(vRGBAValues, vVoxelPoint, vVoxelCoords, vTiles, fAlphaUse);

                        if (vRGBAValues.Count > 0)
                        {
                            bPicked = true;

                            // Bytes from 0 to 255 map to 0 to 1 for the material color, e.g. a red
                            // byte of 51 gives 0.2.
                            float fR = vRGBAValues[0][0] / 255f;
                            float fG = vRGBAValues[0][1] / 255f;
                            float fB = vRGBAValues[0][2] / 255f;
                            g_materialVoxel.diffuseColor.Set1Value(0, fR, fG, fB);
                            // Alpha is inverted into transparency: alpha 255 gives 0, and alpha
                            // 204 gives 1 - 0.8 = 0.2.
                            g_materialVoxel.transparency.Set1Value(0, 1.0f - vRGBAValues[0][3] / 255f);

                            g_infoText.stringField.Set1Value(0, "Position IJK : " + vVoxelCoords[0][0] + " , " + vVoxelCoords[0][1] + " , " + vVoxelCoords[0][2]);
                            g_infoText.stringField.Set1Value(1, "Position XYZ: " + vVoxelPoint[0][0] + " , " + vVoxelPoint[0][1] + " , " + vVoxelPoint[0][2]);
                            g_infoText.stringField.Set1Value(2, "RGBA            : " + vRGBAValues[0][0] + " , " + vRGBAValues[0][1] + " , " + vRGBAValues[0][2] + " , " + vRGBAValues[0][3]);

                        }

                    }
                }

                // Covers no pick, a pick off the volume and an empty result: the material returns
                // to opaque white and the three lines keep only their labels.
                if (!bPicked)
                {
                    g_materialVoxel.diffuseColor.Set1Value(0, 1.0f, 1.0f, 1.0f);
                    g_materialVoxel.transparency.Set1Value(0, 0.0f);
                    g_infoText.stringField.Set1Value(0, "Position IJK : ");
                    g_infoText.stringField.Set1Value(1, "Position XYZ: ");
                    g_infoText.stringField.Set1Value(2, "RGBA            : ");
                }
            }
            eventCB.SetHandled();
        }

        // mouse press event cb
        void myMousePressCB(SoEventCallback eventCB)
        {
            SoMouseButtonEvent mouseButton = (SoMouseButtonEvent)eventCB.GetEvent();
            // The button is taken from the event itself, so a press or release of any mouse button
            // is handled the same way.
            if (SoMouseButtonEvent.IsButtonPressEvent(mouseButton, mouseButton.GetButton()))
            {
                // The flag must be set before the direct call, since the move handler does nothing
                // while it is false; this makes a single click update the panel without any drag.
                g_mousePressed = true;
                myMouseMoveCB(eventCB);
            }
            else if (SoMouseButtonEvent.IsButtonReleaseEvent(mouseButton, mouseButton.GetButton()))
            {
                // Clearing the flag stops updates but keeps the last picked values on screen.
                g_mousePressed = false;
            }

            eventCB.SetHandled();
        }

        private SoWinExaminerViewer m_viewer;   // the 3d viewer component

        // MainForm scene graph
        private SoSeparator g_root;
        private SoText2 g_infoText;         // node where to display voxel infos
        private SoMaterial g_materialVoxel; // node where to display voxel infos
        /// <summary>
        /// Shared by the two handlers: written on press and release, read on each move.
        /// </summary>
        private bool g_mousePressed;        // true if mouse button pressed
    }
}
