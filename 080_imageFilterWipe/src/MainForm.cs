/*
 * Shows one axial slice of a DICOM series in a plane viewer and lets the user compare it with a
 * deblur-filtered version, which a volume shader blends with the original at a position set by its
 * positionX field. Building the scene graph loads the volume, the original slice and the text
 * annotations, and stores those nodes in fields that the event handlers later read. The filtered
 * branch is built only when the filter is first turned on; its plane extraction is connected to
 * the original slice's axis and number, so it follows scrolling. Mouse button handlers set a mode
 * that decides what pointer motion does: show the voxel under the cursor, step through slices, or
 * change window center and width. Key handlers toggle the filter, reset the view or window, and
 * move the wipe position, and each change is echoed to a fixed line of an on-screen text box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using IXLAVIK;
using IXLAVIK.Medical;
using IXLAVIK.Medical.Nodes;
using IXLAVIK.Medical.Helpers;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Details;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.ImageViz;
using IXLAVIK.ImageViz.Nodes;
using IXLAVIK.ImageViz.Engines;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing;
using IXLAVIK.ImageViz.Engines.ImageFiltering.Sharpening;
using IXLAVIK.LDM;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.LDM.Readers;
using IXLAVIK.VolumeViz;
using IXLAVIK.VolumeViz.Nodes;
using IXLAVIK.VolumeViz.Details;
using IXLAVIK.VolumeViz.Readers;

using TextBox = IXLAVIK.Medical.Nodes.TextBox;

namespace imageFilterWipe
{
    public class MainForm : Form
    {
        /// <summary>
        /// Annotations read their DICOM fields from this single file, so they stay the same
        /// whichever slice is shown.
        /// </summary>
        const string DATA_FILE      = "$OIVNETHOME/examples/data/Medical/dicomSample/CVH001.dcm";
        const string DATA_PATH      = "$OIVNETHOME/examples/data/Medical/dicomSample";
        /// <summary>
        /// A printf-style pattern with a zero-padded three-digit index; the reader receives it
        /// together with the FILE_FIRST to FILE_LAST range.
        /// </summary>
        const string FILE_MASK      = "CVH%03d.dcm";
        const int FILE_FIRST        = 1;
        const int FILE_LAST         = 557;

        /// <summary>
        /// Shown on the info line while the filter is on; it is a label only and does not select
        /// the filter, which is the deblur node built in CreateFilteredSliceSG.
        /// </summary>
        const string FILTER_NAME    = "DeblurFilter";
        

        /// <summary>
        /// onMouseButton sets the current mode and onMouseMove reads it to decide how pointer
        /// motion is interpreted.
        /// </summary>
        private enum MouseMode { MOUSE_NOOP,
                                 MOUSE_SHOW_VALUE,
                                 MOUSE_SCROLL_IMAGE,
                                 MOUSE_CHANGE_WINCW };

        public MainForm()
        {

            // The scene graph has to be built first: it sets m_volData, m_dataRange, m_sliceNum,
            // m_numSlices and m_infoDisplay, which the orientation, window-level and UI_ calls
            // below all read.
            IXLAVIK.Inventor.Nodes.SoSeparator root = CreateSceneGraph();

            // Viewer
            m_viewer = new SoWinPlaneViewer(this);
            m_viewer.SetDecoration(false);
            // Starting outside viewing mode lets mouse and key events reach the scene graph's
            // event callback node instead of driving the camera.
            m_viewer.SetViewing(false);
            m_viewer.SetTitle("DICOM Filter - Image Wipe");
            m_viewer.SetSize(MedicalHelper.ExampleWindowSize());
            m_viewer.SetBackgroundColor(new SbColor(0, 0.1f, 0.1f));
            m_viewer.SetTransparencyType(SoGLRenderAction.TransparencyTypes.SORTED_OBJECT);
            m_viewer.SetSceneGraph(root);
            // The viewer passes each event here first; see ViewerEventCB for which keys are
            // forwarded.
            m_viewer.EventFunction = ViewerEventCB;

            // Fits the camera to the volume along the axial axis, then stores that view so the H
            // key can return to it.
            MedicalHelper.OrientView(MedicalHelper.Axis.AXIAL, m_viewer.GetCamera(), m_volData, 1.01f);
            m_viewer.SaveHomePosition();

            // Captured once, after the data range was adjusted to the DICOM values; the R key
            // restores this pair.
            m_resetWinCtrWidth = MedicalHelper.DicomGetWindowCenterWidth(m_dataRange);

            UI_updateFilterDisplay("none");
            UI_updateSliceNum(m_sliceNum, m_numSlices);
            UI_updateWinCtrWidth(m_resetWinCtrWidth[0], m_resetWinCtrWidth[1]);

            // Opens the help window immediately, alongside the main form.
            DisplayHelpText();
        }


        private void DisplayHelpText()
        {
            System.Windows.Forms.TextBox disp = new System.Windows.Forms.TextBox();
            // The text box is 600 by 300 pixels and the help form's client area is given the same
            // size below, so the box fills the window.
            disp.SetBounds(0, 0, 600, 300);
            disp.Multiline = true;
            disp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            disp.ReadOnly = true;

            disp.AppendText("Mouse buttons\n");
            disp.AppendText("  - In Selection mode (the default):\n");
            disp.AppendText("      - No buttons:\t Voxel position and value are displayed as mouse moves.\n");
            disp.AppendText("      - Button 1:\t Image number changes as mouse moves up and down.\n");
            disp.AppendText("      - Button 2:\t Window level and width change as mouse moves.\n");
            disp.AppendText("      - Wheel   :\t Image number.\n");
            disp.AppendText(" \n");
            disp.AppendText("  - In Viewing mode (press ESC to toggle):\n");
            disp.AppendText("      - Button 1:\t Zoom in and out as mouse moves.\n");
            disp.AppendText("      - Button 2:\t Pan image as mouse moves.\n");
            disp.AppendText("      - Wheel   :\t Zoom.\n");
            disp.AppendText(" \n");
            disp.AppendText("Hot keys:\n");
            disp.AppendText("  - F : Toggle original/filtered image.\n");
            disp.AppendText("  - H : Reset pan and zoom (default view).\n");
            disp.AppendText("  - R : Reset window level and width.\n");

            m_helpTextForm = new System.Windows.Forms.Form();
            m_helpTextForm.Text = "Help";
            m_helpTextForm.ClientSize = disp.Size; 
            m_helpTextForm.StartPosition = FormStartPosition.Manual;
            m_helpTextForm.Location = new Point(10, 10);
            m_helpTextForm.Controls.Add(disp);
            // Show is modeless, so the main viewer stays usable; each call builds and shows a new
            // form and overwrites m_helpTextForm.
            m_helpTextForm.Show();

        }


        private IXLAVIK.Inventor.Nodes.SoSeparator CreateSceneGraph()
        {
            IXLAVIK.Inventor.Nodes.SoSeparator root = new IXLAVIK.Inventor.Nodes.SoSeparator();

            SoOrthographicCamera cam = new SoOrthographicCamera();

            // The camera is the first child, so it applies to everything added after it.
            root.AddChild(cam);

            //Create and add a callback node to handle events.
            SoEventCallback eventCB = new SoEventCallback();

            // One callback node handles keys, mouse moves, the wheel and buttons, with each
            // handler chosen by event type.
            eventCB.AddEventCallback(typeof(SoKeyboardEvent), onKeyPress);
            eventCB.AddEventCallback(typeof(SoLocation2Event), onMouseMove);
            eventCB.AddEventCallback(typeof(SoMouseWheelEvent), onMouseWheel);
            eventCB.AddEventCallback(typeof(SoMouseButtonEvent), onMouseButton);

            root.AddChild(eventCB);

            // The Switch is the node that toggles between the original and filtered image.
            m_sliceSwitch = new SoSwitch();
            // Child 0 is the original slice; child 1, the filtered branch, is added only by
            // UI_activateFilter.
            m_sliceSwitch.whichChild.Value = 0;

            root.AddChild(m_sliceSwitch);
 
            // Add the orthogonal slice corresponding to the original image.
            SoSeparator volumeSGOrig = createOriginalSliceSG();
            // This call also fills m_origSlice and the volume fields, which the orientation
            // markers below and the filtered branch later depend on.
            m_sliceSwitch.AddChild(volumeSGOrig);

            root.AddChild(MedicalHelper.ExampleLogoNode());

            // Orientation markers
            root.AddChild(MedicalHelper.BuildSliceOrientationMarkers(m_origSlice));

            // Scale Bar
            root.AddChild(MedicalHelper.BuildSliceScaleBars(cam));

            // Switch holding the text annotations.
            SoSwitch infoSwitch = new SoSwitch();
            // SO_SWITCH_ALL makes the switch traverse every child, so all annotations are shown.
            infoSwitch.whichChild.Value = SoSwitch.SO_SWITCH_ALL;
            root.AddChild(infoSwitch);

            // Fills the switch and stores the slice info text box in m_infoDisplay, which every
            // UI_ method writes to.
            BuildAnnotations(infoSwitch);

            return root;
        }

        protected SoSeparator createOriginalSliceSG()
        {
            SoSeparator tmpSep = new SoSeparator();

            // Create the orthogonal slice corresponding to the original image.
            SoVRDicomFileReader reader = new SoVRDicomFileReader();
            // Joins the directory and the mask into the single pattern that SetFilenameList
            // expands over the index range.
            string filename = DATA_PATH + "/" + FILE_MASK;

            reader.SetFilenameList(filename, FILE_FIRST, FILE_LAST);
            SoVolumeData volData = new SoVolumeData();
            volData.Reader = reader;
            MedicalHelper.DicomAdjustVolume(volData, true);

            tmpSep.AddChild(volData);

            // Data Range
            SoDataRange dataRange = new SoDataRange();
            // Sets the range from the volume's DICOM values; this node is shared with the filtered
            // branch and is the one that window-level changes edit.
            MedicalHelper.DicomAdjustDataRange(dataRange, volData);
            tmpSep.AddChild(dataRange);

            SoMaterial colorMat = new SoMaterial();
            colorMat.diffuseColor.SetValue(1, 1, 1);
            tmpSep.AddChild(colorMat);

            SoTransferFunction transFunc = new SoTransferFunction();
            transFunc.predefColorMap.Value = SoTransferFunction.PredefColorMaps.INTENSITY;
            tmpSep.AddChild(transFunc);

            SoOrthoSlice slice = new SoOrthoSlice();
            SbVec3i32 size = volData.data.GetSize();
            int zsize = size[2];
            slice.axis.Value = SoOrthoSlice.AxisType.Z;
            // Starts at the middle slice: for example, a depth of 557 gives 557 / 2 = 278 by
            // integer division, and a single-slice set uses slice 0.
            slice.sliceNumber.Value = (uint)(zsize > 1 ? zsize / 2 : 0);
            slice.interpolation.Value = SoVolumeShape.Interpolations.MULTISAMPLE_12;
            tmpSep.AddChild(slice);

            // These fields hold the state the rest of the class works on; m_numSlices indexes the
            // volume size with the axis value, the same mapping GoToNewAxis uses when it casts the
            // axis to the slice axis type.
            m_volData = volData;
            m_dataRange = dataRange;
            m_tranFunc = transFunc;
            m_origSlice = slice;
            m_sliceAxis = MedicalHelper.Axis.AXIAL;
            m_sliceNum = m_origSlice.sliceNumber.Value;
            m_numSlices = (uint)m_volData.data.GetSize()[(int)m_sliceAxis];

            return tmpSep;
        }


        private SoSeparator CreateFilteredSliceSG()
        {
            // Wraps the loaded volume as image data that the ImageViz engines below can take as
            // input.
            m_imageInput = MedicalHelper.GetImageDataAdapter(m_volData);


            // If input is volume, need to extract a slice
            SbVec3i32 size = m_volData.data.GetSize();
            // For a stack deeper than one slice, a plane is extracted first; its axis and index
            // are connected to the original slice's fields, so scrolling there also changes which
            // plane is filtered.
            if (size[2] > 1) {
                m_sliceExtract = new SoGetPlaneFromVolumeProcessing3d();
                m_sliceExtract.inImage.Value = m_imageInput;
                m_sliceExtract.axisSelection.ConnectFrom(m_origSlice.axis);
                m_sliceExtract.planeIndex.ConnectFrom(m_origSlice.sliceNumber);
            }

            // Filter
            SoDeblurProcessing2d imageFilter = new SoDeblurProcessing2d();
            // Sets the deblur strength; the filter reads the extracted plane, or the whole image
            // when there is only one slice.
            imageFilter.sharpeningFactor.Value = 2.0f;
            if (size[2] > 1) {
                imageFilter.inImage.ConnectFrom(m_sliceExtract.outImage);
            } else {
                imageFilter.inImage.Value = m_imageInput;
            }
            m_imageFilter = imageFilter;

            // Image Reader
            SoVRImageDataReader imageReader = new SoVRImageDataReader();
            // This reader serves the unfiltered plane and m_imageOutput below serves the filtered
            // one, so both volumes in this branch hold a single plane.
            if (size[2] > 1) {
                imageReader.imageData.ConnectFrom(m_sliceExtract.outImage);
            } else {
                imageReader.imageData.Value = m_imageInput;
            }
            m_imageOutput = new SoVRImageDataReader();
            m_imageOutput.imageData.ConnectFrom(imageFilter.outImage);


            // Now build a volume (to go in Multi-Data Separator) 
            SoMultiDataSeparator tmpSep = new SoMultiDataSeparator();     

            // Base volume
            SoVolumeData baseVolData = new SoVolumeData();
            baseVolData.Reader = imageReader;
            // Id 1 is the original data and id 2 the filtered data; both copy the original extent
            // and tile size, so the two datasets cover the same area and line up.
            baseVolData.dataSetId.Value = 1;
            baseVolData.extent.Value = m_volData.extent.Value;
            baseVolData.ldmResourceParameters.Value.tileDimension.Value = m_volData.ldmResourceParameters.Value.tileDimension.Value;
            tmpSep.AddChild(baseVolData);

            // Overlay volume
            SoVolumeData overlayVolData = new SoVolumeData();
            overlayVolData.Reader = m_imageOutput;
            overlayVolData.dataSetId.Value = 2;
            overlayVolData.extent.Value = m_volData.extent.Value;
            overlayVolData.ldmResourceParameters.Value.tileDimension.Value = m_volData.ldmResourceParameters.Value.tileDimension.Value;
            tmpSep.AddChild(overlayVolData);

            //Data Range
            tmpSep.AddChild(m_dataRange);

            // The shared m_dataRange serves the first dataset; this second range has its min and
            // max connected to it, so window changes made on m_dataRange apply to both datasets.
            SoDataRange dataRange = new SoDataRange();
            dataRange.min.ConnectFrom(m_dataRange.min);
            dataRange.max.ConnectFrom(m_dataRange.max);
            dataRange.dataRangeId.Value = 2;
            tmpSep.AddChild(dataRange);

            tmpSep.AddChild(m_tranFunc);

            SoTransferFunction transFunc = new SoTransferFunction();

            // The second transfer function follows the first one's color map through this
            // connection, so both datasets use the same coloring.
            transFunc.predefColorMap.ConnectFrom(m_tranFunc.predefColorMap);

            transFunc.transferFunctionId.Value = 1;
            tmpSep.AddChild(transFunc);

            // Color Material
            SoMaterial colorMat = new SoMaterial();
            colorMat.diffuseColor.SetValue(1, 1, 1);
            tmpSep.AddChild(colorMat);

            // Add the volume shader which will blend the filtered with the original data 
            m_imageShader = new ImageWipeShader();
            // The split starts halfway across; the arrow keys move positionX within 0 to 1 through
            // UI_updateShader.
            m_imageShader.positionX.Value = 0.5f;
            m_imageShader.positionY.Value = 1;
            tmpSep.AddChild(m_imageShader.VolumeShaderNode);

            // Render Ortho Slice
            SoOrthoSlice slice = new SoOrthoSlice();
            // Slice 0, because each reader here supplies only the one extracted plane.
            slice.sliceNumber.Value = 0;
            slice.interpolation.Value = SoVolumeShape.Interpolations.MULTISAMPLE_12;
            tmpSep.AddChild(slice);

            return tmpSep;
        }



        // Draw some text annotations.
        private void BuildAnnotations(SoGroup root)
        {
            // Set color to pale yellow.
            SoMaterial textMaterial = new SoMaterial();
            // Every annotation after this material uses it, until currSliceColor below replaces it
            // for the slice info box.
            textMaterial.diffuseColor.SetValue(0.8f, 0.8f, 0.5f);
            root.AddChild(textMaterial);

            // Add anatomy information
            DicomInfo infoAnatomy = new DicomInfo();
            infoAnatomy.fileName.Value = DATA_FILE;
            // Positions are in normalized window coordinates from -1 to 1, so the three DicomInfo
            // boxes sit in the top-left, top-right and bottom-right corners.
            infoAnatomy.position.SetValue(-0.99f, 0.99f, 0.0f);
            infoAnatomy.alignmentV.Value = TextBox.AlignmentV.TOP;
            // Each call adds one line showing the DICOM element given by the group and element
            // numbers, prefixed with the label string.
            infoAnatomy.DisplayDicomInfo("", 0x0010, 0x0010);
            infoAnatomy.DisplayDicomInfo("", 0x0010, 0x0030);
            infoAnatomy.DisplayDicomInfo("", 0x0008, 0x1030);
            infoAnatomy.DisplayDicomInfo("", 0x0008, 0x103E);
            root.AddChild(infoAnatomy);

            // Add patient information
            DicomInfo infoAcq = new DicomInfo();
            infoAcq.fileName.Value = DATA_FILE;
            infoAcq.position.SetValue(0.99f, 0.99f, 0.0f);
            infoAcq.alignmentH.Value = TextBox.AlignmentH.RIGHT;
            infoAcq.alignmentV.Value = TextBox.AlignmentV.TOP;
            infoAcq.textAlignH.Value = TextBox.AlignmentH.RIGHT;
            infoAcq.DisplayDicomInfo("", 0x0008, 0x0080);
            infoAcq.DisplayDicomInfo("", 0x0008, 0x0090);
            infoAcq.DisplayDicomInfo("", 0x0008, 0x1090);
            root.AddChild(infoAcq);

            // Add acquisition information
            DicomInfo infoAcq1 = new DicomInfo();
            infoAcq1.fileName.Value = DATA_FILE;
            infoAcq1.position.SetValue(0.99f, -0.99f, 0.0f);
            infoAcq1.alignmentH.Value = TextBox.AlignmentH.RIGHT;
            infoAcq1.alignmentV.Value = TextBox.AlignmentV.BOTTOM;
            infoAcq1.textAlignH.Value = TextBox.AlignmentH.RIGHT;
            infoAcq1.DisplayDicomInfo("", 0x0008, 0x0060);
            infoAcq1.DisplayDicomInfo("mA: ", 0x0018, 0x1151);
            infoAcq1.DisplayDicomInfo("kV: ", 0x0018, 0x0060);
            infoAcq1.DisplayDicomInfo("", 0x0008, 0x0022);
            root.AddChild(infoAcq1);


            // Set the color to red
            SoMaterial currSliceColor = new SoMaterial();
            currSliceColor.diffuseColor.SetValue(0.8f, 0.5f, 0.5f);
            root.AddChild(currSliceColor);

            // Add information about current slice
            TextBox dispInfo = new TextBox();
            dispInfo.fontSize.Value = 17f;
            dispInfo.position.SetValue(-0.99f, -0.94f, 0.0f);
            dispInfo.alignmentV.Value = TextBox.AlignmentV.BOTTOM;
            // The four empty lines are placeholders whose indices match m_line_filterState,
            // m_line_sliceNum, m_line_ctrWidth and m_line_voxValue; the fifth line is a fixed hint
            // that is never rewritten.
            dispInfo.AddLine("");
            dispInfo.AddLine("");
            dispInfo.AddLine("");
            dispInfo.AddLine("");
            dispInfo.AddLine("Press 'F' to toggle filter");
            root.AddChild(dispInfo);

            // Kept so the UI_ methods can rewrite single lines later; they depend on this
            // assignment having run first.
            m_infoDisplay = dispInfo;
        }

        //////////////////////////////////////////////////////
        // Event Callbacks

        private bool ViewerEventCB(SoEvent theEvent)
        {
            // Only key-down events for S and the two arrow keys are passed straight to the scene
            // manager, which is how the arrow keys reach onKeyPress, and the scene manager's
            // result is returned for them; every other event returns false here.
            bool processed = false;

            SoKeyboardEvent kbdEvent = theEvent as SoKeyboardEvent;

            if (kbdEvent != null)
            {
                if (kbdEvent.GetState() == SoButtonEvent.States.DOWN)
                {
                    SoKeyboardEvent.Keys key = kbdEvent.GetKey();
                    if ((key == SoKeyboardEvent.Keys.S) ||  // Viewing toggle
                        (key == SoKeyboardEvent.Keys.LEFT_ARROW) ||
                        (key == SoKeyboardEvent.Keys.RIGHT_ARROW)) {
                            processed = m_viewer.GetSceneManager().ProcessEvent(kbdEvent);
                    }
                }
            }

            return processed;
        }


        private void onMouseButton(SoEventCallback node)
        {
            // The cast holds because this handler is registered only for mouse button events.
            SoMouseButtonEvent mbe = (SoMouseButtonEvent)node.GetEvent();


            // Mouse Button 1 (usually left button) is pressed
            if (SoMouseButtonEvent.IsButtonPressEvent(mbe, SoMouseButtonEvent.Buttons.BUTTON1))
            {
                m_mouse1Down = true;
                // While the other button is held, the mode is left unchanged, so pressing button 2
                // during a scroll with button 1 keeps scrolling.
                if (!m_mouse2Down)
                {
                    m_mouseMode = MouseMode.MOUSE_SCROLL_IMAGE;
                }
            }
            else if (SoMouseButtonEvent.IsButtonReleaseEvent(mbe, SoMouseButtonEvent.Buttons.BUTTON1))
            {
                m_mouse1Down = false;
                if (!m_mouse2Down)
                {
                    m_mouseMode = MouseMode.MOUSE_SHOW_VALUE;
                }
            }
            // Mouse Button 2 (usually right button) is pressed
            else if (SoMouseButtonEvent.IsButtonPressEvent(mbe, SoMouseButtonEvent.Buttons.BUTTON2))
            {
                m_mouse2Down = true;
                if (!m_mouse1Down)
                {
                    m_mouseMode = MouseMode.MOUSE_CHANGE_WINCW;
                }
            }
            else if (SoMouseButtonEvent.IsButtonReleaseEvent(mbe, SoMouseButtonEvent.Buttons.BUTTON2))
            {
                m_mouse2Down = false;
                if (!m_mouse1Down)
                {
                    m_mouseMode = MouseMode.MOUSE_SHOW_VALUE;
                }
            }
            // Mouse Button 3 (usually center button) is pressed
            else if (SoMouseButtonEvent.IsButtonPressEvent(mbe, SoMouseButtonEvent.Buttons.BUTTON3))
            {
                // Button 3 does nothing here except mark the event handled.
                node.SetHandled();
            }
            else if (SoMouseButtonEvent.IsButtonReleaseEvent(mbe, SoMouseButtonEvent.Buttons.BUTTON3))
            {
                node.SetHandled();
            }

            // Recorded so the first move after a press measures its delta from the click point.
            m_mousePosition = mbe.GetPosition();
        }


        private void onMouseMove(SoEventCallback node)
        {
            SoLocation2Event loc = (SoLocation2Event)node.GetEvent();

            if (m_mouseMode == MouseMode.MOUSE_SHOW_VALUE) {
                SoPickedPoint pickedPoint = node.GetPickedPoint();
                if (pickedPoint != null) {
                    // Casts to the ortho slice detail to get the voxel's data index and value at
                    // the picked point.
                    SoOrthoSliceDetail detail = (SoOrthoSliceDetail)pickedPoint.GetDetail();
                    if (detail != null) {
                        SbVec3i32 pos = detail.GetValueDataPos();
                        float val = (float)detail.GetValueD();
                        UI_updateVoxelPosVal(pos, val);
                        return;
                    }
                }
                // A first component of -1 tells UI_updateVoxelPosVal to clear the line; this is
                // used when nothing suitable was picked.
                UI_updateVoxelPosVal(new SbVec3i32(-1, -1, -1), 0.0f);
            }
            else if (m_mouseMode == MouseMode.MOUSE_SCROLL_IMAGE)
            {
                SbVec2s pos = loc.GetPosition();
                // Only the sign reaches GoToNewImage, so every move event with vertical motion
                // changes the slice by exactly one, whatever the distance moved.
                int delta = pos[1] - m_mousePosition[1];

                if (delta != 0)
                {
                    GoToNewImage(delta);
                }
            }
            else if (m_mouseMode == MouseMode.MOUSE_CHANGE_WINCW)
            {
                SbVec2s pos = loc.GetPosition();
                int deltaW = pos[0] - m_mousePosition[0];
                // Horizontal motion changes the width and vertical motion the center, one unit per
                // pixel; for example, center 40, width 400 and a move of 10 right and 3 in
                // positive y gives center 43, width 410.
                int deltaC = pos[1] - m_mousePosition[1];

                SbVec2f newWCW = MedicalHelper.DicomGetWindowCenterWidth(m_dataRange);
                newWCW[0] += deltaC;
                newWCW[1] += deltaW;

                MedicalHelper.DicomSetWindowCenterWidth(m_dataRange, newWCW);

                UI_updateWinCtrWidth(newWCW[0], newWCW[1]);
            }

            // The early return in the show-value branch skips this update; a button press sets the
            // position again before any delta is measured.
            m_mousePosition = loc.GetPosition();
        }


        // Mouse wheel page up/down
        private void onMouseWheel(SoEventCallback node)
        {
            // Only the sign matters: a negative delta goes to the next slice, and anything else
            // goes to the previous one.
            int delta = ((SoMouseWheelEvent)node.GetEvent()).GetDelta();

            GoToNewImage(delta);
        }


        //
        // Called when the user presses a key.
        private void onKeyPress(SoEventCallback node)
        {
            SoKeyboardEvent kbdEvent = (SoKeyboardEvent)node.GetEvent();

            // A and C are matched but left unhandled, so the event is not marked handled here; S
            // is treated the same way further down.
            if (SoKeyboardEvent.IsKeyPressEvent(kbdEvent, SoKeyboardEvent.Keys.A) ||
                SoKeyboardEvent.IsKeyPressEvent(kbdEvent, SoKeyboardEvent.Keys.C))
            {
                //do nothing.
            }
            // Toggle filter
            else if (SoKeyboardEvent.IsKeyPressEvent(kbdEvent, SoKeyboardEvent.Keys.F))
            {
                node.SetHandled();

                // The first activation also builds the filtered branch.
                UI_activateFilter(!m_filterActive);
            }
            // Reset Home Position
            else if (SoKeyboardEvent.IsKeyPressEvent(kbdEvent, SoKeyboardEvent.Keys.H))
            {
                node.SetHandled();

                m_viewer.ResetToHomePosition();
            }
            // Viewing mode toggle
            else if (SoKeyboardEvent.IsKeyPressEvent(kbdEvent, SoKeyboardEvent.Keys.S))
            {
                //do nothing.
            }
            // Reset window level
            else if (SoKeyboardEvent.IsKeyPressEvent(kbdEvent, SoKeyboardEvent.Keys.R))
            {
                node.SetHandled();

                MedicalHelper.DicomSetWindowCenterWidth(m_dataRange, m_resetWinCtrWidth);

                UI_updateWinCtrWidth(m_resetWinCtrWidth[0], m_resetWinCtrWidth[1]);
            }
            // Change image dip position
            else if (SoKeyboardEvent.IsKeyPressEvent(kbdEvent, SoKeyboardEvent.Keys.LEFT_ARROW))
            {
                node.SetHandled();

                // The shader exists only after the filter has been turned on once, so before that
                // the arrow keys have no effect.
                if (m_imageShader != null) {
                    float pos = m_imageShader.positionX.Value;
                    if (pos > 0.0f) {
                        // Steps by Wipe_Increment, doubled with Shift; for example, 0.003 minus
                        // 0.005 gives -0.002, which UI_updateShader clamps to 0.
                        UI_updateShader(pos - Wipe_Increment * (kbdEvent.WasShiftDown() ? 2 : 1));
                    }
                }

            }
            // Change image dip position
            else if (SoKeyboardEvent.IsKeyPressEvent(kbdEvent, SoKeyboardEvent.Keys.RIGHT_ARROW))
            {
                node.SetHandled();

                if (m_imageShader != null) {
                    float pos = m_imageShader.positionX.Value;
                    if (pos < 1.0f) {
                        // Same stepping to the right; for example, 0.998 plus 0.01 with Shift
                        // gives 1.008, which is clamped to 1.
                        UI_updateShader(pos + Wipe_Increment * (kbdEvent.WasShiftDown() ? 2 : 1));
                    }
                }
            }
            // Help
            else if (SoKeyboardEvent.IsKeyPressEvent(kbdEvent, SoKeyboardEvent.Keys.F1))
            {
                node.SetHandled();

                // Opens another help window each time F1 is pressed.
                DisplayHelpText();
            }

        }


        //////////////////////////////////////////////////////
        // U.I. methods


        private void GoToNewImage(int delta)
        {
            // Mouse whell down (coming toward user)
            if (delta < 0)
            {
                // A negative delta moves to a higher index and any other delta, zero included, to
                // a lower one; the guards stop at 0 and m_numSlices - 1. Setting sliceNumber also
                // drives the filtered branch through its connected planeIndex.
                if (m_sliceNum < (m_numSlices - 1))
                {
                    ++m_sliceNum;
                    m_origSlice.sliceNumber.Value = m_sliceNum;
                }
            }
            // Mouse whell up (going away)
            else
            {
                if (m_sliceNum > 0)
                {
                    --m_sliceNum;
                    m_origSlice.sliceNumber.Value = m_sliceNum;
                }
            }

            UI_updateSliceNum(m_sliceNum, m_numSlices);
            // The voxel readout is cleared because the value under the cursor belonged to the old
            // slice.
            UI_updateVoxelPosVal(new SbVec3i32(-1, -1, -1), 0.0f);
    }


        private void GoToNewAxis(MedicalHelper.Axis axis)
        {
            // A single loaded slice ends the call with a message and no change.
            if (m_numSlices == 1)
            {
                System.Windows.Forms.MessageBox.Show("Only 1 slice loaded. Not possible to view other axes.\n");
                return;
            }

            if (axis == MedicalHelper.Axis.AXIAL)
            {
                m_sliceAxis = MedicalHelper.Axis.AXIAL;
                // The cast relies on the helper's axis values matching the slice axis types, and
                // the same value indexes the volume size below.
                m_origSlice.axis.Value = (SoOrthoSlice.AxisType)m_sliceAxis;
                MedicalHelper.OrientView(MedicalHelper.Axis.AXIAL, m_viewer.GetCamera(), m_volData, 1.01f);
                m_viewer.SaveHomePosition();

                m_numSlices = (uint)m_volData.data.GetSize()[(int)m_sliceAxis];
                // Clamps the current index into the new axis' range; for example, index 540 with a
                // dimension of 512 becomes 511.
                if (m_sliceNum > (m_numSlices - 1))
                {
                    m_sliceNum = m_numSlices - 1;
                }
            }
            else if (axis == MedicalHelper.Axis.CORONAL)
            {
                m_sliceAxis = MedicalHelper.Axis.CORONAL;
                m_origSlice.axis.Value  = (SoOrthoSlice.AxisType)m_sliceAxis;
                MedicalHelper.OrientView(MedicalHelper.Axis.CORONAL, m_viewer.GetCamera(), m_volData, 1.01f);
                m_viewer.SaveHomePosition();

                m_numSlices = (uint)m_volData.data.GetSize()[(int)m_sliceAxis];
                if (m_sliceNum > (m_numSlices - 1))
                {
                    m_sliceNum = m_numSlices - 1;
                }
            }
            else if (axis == MedicalHelper.Axis.SAGITTAL)
            {
                m_sliceAxis = MedicalHelper.Axis.SAGITTAL;
                m_origSlice.axis.Value = (SoOrthoSlice.AxisType)m_sliceAxis;
                MedicalHelper.OrientView(MedicalHelper.Axis.SAGITTAL, m_viewer.GetCamera(), m_volData, 1.01f);
                m_viewer.SaveHomePosition();

                m_numSlices = (uint)m_volData.data.GetSize()[(int)m_sliceAxis];
                if (m_sliceNum > (m_numSlices - 1))
                {
                    m_sliceNum = m_numSlices - 1;
                }
            }

            UI_updateSliceNum(m_sliceNum, m_numSlices);
            UI_updateVoxelPosVal(new SbVec3i32(-1, -1, -1), 0.0f);
        }


        private void UI_updateSliceNum(uint sliceNum, uint numSlices)
        {
            // Displayed 1-based: internal index 0 of 557 reads "Image  1 / 557".
            string str = "Image  " + (sliceNum + 1) + " / " + numSlices;
            m_infoDisplay.SetLine(str, m_line_sliceNum);
        }


        private void UI_updateWinCtrWidth(float center, float width)
        {
            string str = "WL: " + center + "  WW: " + width;
            m_infoDisplay.SetLine(str, m_line_ctrWidth);
        }


        private void UI_updateVoxelPosVal(SbVec3i32 ijkPos, float value)
        {
            string str = "";
            // A negative first index means no voxel, which leaves the string empty and blanks the
            // line.
            if (ijkPos[0] >= 0)
            {
                int idx = 0;
                int jdx = 1;
                // Chooses the two in-plane indices: axial shows 0 and 1, coronal 0 and 2, and
                // sagittal 1 and 2, so the axis through the slice is left out.
                if (m_sliceAxis == MedicalHelper.Axis.CORONAL) {
                    idx = 0;
                    jdx = 2;
                }
                else if (m_sliceAxis == MedicalHelper.Axis.SAGITTAL) {
                    idx = 1;
                    jdx = 2;
                }

                str = "Pos: " + ijkPos[idx] + " , " + ijkPos[jdx] + "  Val: " + value;
            }
            m_infoDisplay.SetLine(str, m_line_voxValue);
        }


        private void UI_updateFilterDisplay(string filterName)
        {
            string str = "Filter: " + filterName;
            m_infoDisplay.SetLine(str, m_line_filterState);
        }

        
        private void UI_activateFilter(bool state)
        {
            // Make sure the modified image is present
            if ((state == true) && (m_sliceSwitch.GetNumChildren() == 1))
            {
                SoSeparator volumeSGResult = CreateFilteredSliceSG();
                m_sliceSwitch.AddChild(volumeSGResult);
            }

            // Can turn on now
            m_sliceSwitch.whichChild.Value = state ? 1 : 0;

            UI_updateFilterDisplay(state ? m_filterName : "none");

            m_filterActive = state;
        }

        private void UI_updateShader(float position)
        {
            // Keeps the wipe position inside 0 to 1.
            if (position < 0.0f) {
                position = 0.0f;
            }
            else if (position > 1.0f) {
                position = 1.0f;
            }

            if (m_imageShader != null)
                m_imageShader.positionX.Value = position;
        }




        //////////////////////////////////////////////////////
        // Member Data

        const float Wipe_Increment = 0.005f;

        /// <summary>
        /// Filled in the constructor, so this zero pair is overwritten before any key can use it.
        /// </summary>
        SbVec2f m_resetWinCtrWidth = new SbVec2f(0, 0);

        /// <summary>
        /// Line indices in m_infoDisplay, matching the four placeholder lines from
        /// BuildAnnotations.
        /// </summary>
        int m_line_filterState = 0;
        int m_line_sliceNum = 1;
        int m_line_ctrWidth = 2;
        int m_line_voxValue = 3;

        SoWinPlaneViewer m_viewer;
        SoVolumeData m_volData;
        SoDataRange m_dataRange;
        SoOrthoSlice m_origSlice;
        SoSwitch m_sliceSwitch;
        SoTransferFunction m_tranFunc;
        System.Windows.Forms.Form m_helpTextForm;
        /// <summary>
        /// The ImageViz input, filter and reader fields stay null until the filtered branch is
        /// built, and m_sliceExtract stays null for a single-slice set.
        /// </summary>
        SoMemoryDataAdapter m_imageInput;
        SoImageVizEngine m_imageFilter;
        SoVRImageDataReader m_imageOutput;
        SoGetPlaneFromVolumeProcessing3d m_sliceExtract;
        ImageWipeShader m_imageShader;

        TextBox m_infoDisplay;

        MedicalHelper.Axis m_sliceAxis = MedicalHelper.Axis.AXIAL;

        /// <summary>
        /// The current index along m_sliceAxis, kept in step with m_origSlice.sliceNumber by
        /// GoToNewImage.
        /// </summary>
        uint m_sliceNum = 0;
        uint m_numSlices = 0;

        SbVec2s m_mousePosition = new SbVec2s(0, 0);

        /// <summary>
        /// Starts in show-value mode, so the voxel readout works before any click.
        /// </summary>
        MouseMode m_mouseMode = MouseMode.MOUSE_SHOW_VALUE;
        bool m_mouse1Down = false;
        bool m_mouse2Down = false;

        /// <summary>
        /// Records which switch child is shown, so that F can flip it.
        /// </summary>
        bool m_filterActive = false;
        string m_filterName = FILTER_NAME;
    }
}
