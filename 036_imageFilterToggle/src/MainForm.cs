/*
 * Shows one orthogonal slice of a DICOM series in a plane viewer and lets the user flip between
 * the original slice and a deblur-filtered copy of it. The constructor builds the scene graph
 * first, because setting up the camera, reading the window level/width and writing the text lines
 * all need the volume, data range and text box that graph creation stores in fields. After that,
 * scene-graph event callbacks drive everything, sharing the mouse mode, last mouse position and
 * current slice number. The filtered branch is built only on the first filter toggle. It reuses
 * the original branch's data range and transfer function, so window changes affect both images.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Interface;
using IXLAVIK.Inventor.Nodes;

using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.Inventor.Win;

using IXLAVIK.ImageViz;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.ImageViz.Engines;
using IXLAVIK.ImageViz.Engines.ImageFiltering.Sharpening;
using IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing;

using IXLAVIK.VolumeViz.Details;
using IXLAVIK.VolumeViz.Nodes;
using IXLAVIK.VolumeViz.Readers;

using IXLAVIK.LDM.Nodes;

using IXLAVIK.Medical.Nodes;
using IXLAVIK.Medical.Helpers;

using TextBox = IXLAVIK.Medical.Nodes.TextBox;

namespace imageFilterToggle
{
    public class MainForm : Form
    {
		// Viewer
        SoWinPlaneViewer m_viewer = null;

		// data and visualization
        const String DATA_FILE = "$OIVNETHOME/examples/data/Medical/dicomSample/CVH001.dcm";
		/// <summary>
		/// The mask and the first/last numbers together describe the numbered file series that
		/// makes up the volume; DATA_FILE is used only as the source for the header annotations.
		/// </summary>
		const String DATA_PATH = "$OIVNETHOME/examples/data/Medical/dicomSample";
		const String FILE_MASK = "CVH%03d.dcm";
		const int FILE_FIRST = 1;
		const int FILE_LAST = 557;
        SoVolumeData    m_volData = null;
		SoDataRange     m_dataRange = null;
		SoOrthoSlice    m_origSlice = null;
		SoSwitch        m_sliceSwitch = null;
        SoTransferFunction  m_tranFunc = null;
        int m_line_filterState;
        /// <summary>
        /// Holds the window center/width read at startup; the R key restores it.
        /// </summary>
        SbVec2f m_resetWinCtrWidth = new SbVec2f(0.0f, 0.0f);

		// help
		Form m_helpTextForm = null;

		// associated variables
		uint m_sliceNum = 0;
		uint m_numSlices = 0;
		int m_line_sliceNum = 1;
		int m_line_ctrWidth = 2;
		int m_line_voxValue = 3;
		MedicalHelper.Axis m_sliceAxis = MedicalHelper.Axis.Z;

		// For image filtering
		const String FILTER_NAME = "DeblurFilter";
		SoMemoryDataAdapter m_imageInput = null;
		SoImageVizEngine m_imageFilter = null;
		SoVRImageDataReader m_imageOutput = null;
		SoGetPlaneFromVolumeProcessing3d m_sliceExtract = null;
		TextBox m_infoDisplay = null;
		String m_filterName = "DeblurFilter";
		/// <summary>
		/// Mirrors which child of the slice switch is shown, so F can toggle it.
		/// </summary>
		bool m_filterActive = false;

		// For mouse
		SbVec2s m_mousePosition = new SbVec2s(0, 0);
		bool m_mouse1Down = false;
		bool m_mouse2Down = false;
		enum MouseMode {
			MOUSE_NOOP,
			MOUSE_SHOW_VALUE,
			MOUSE_SCROLL_IMAGE,
			MOUSE_CHANGE_WINCW
		}
		/// <summary>
		/// Chosen by onMouseButton from the button state and read by onMouseMove to decide whether
		/// a drag shows values, scrolls slices or changes the window.
		/// </summary>
		MouseMode m_mouseMode = MouseMode.MOUSE_SHOW_VALUE;

        public MainForm()
        {
			// Must run before the viewer calls below: OrientView needs m_volData,
			// DicomGetWindowCenterWidth needs m_dataRange, and the UI_update calls need
			// m_infoDisplay, all assigned while the graph is built.
			SoSeparator root = CreateSceneGraph();

			m_viewer = new SoWinPlaneViewer(this);
            m_viewer.SetDecoration(false);
			m_viewer.SetViewing(false);
            m_viewer.SetTitle("DICOM Filter - Image Toggle");
            m_viewer.SetSize( MedicalHelper.ExampleWindowSize() );
            m_viewer.SetBackgroundColor( new SbColor( 0.0f, 0.1f, 0.1f ) );
			m_viewer.SetTransparencyType( SoGLRenderAction.TransparencyTypes.SORTED_OBJECT );
            m_viewer.SetSceneGraph(root);

			MedicalHelper.OrientView( MedicalHelper.Axis.Z, m_viewer.GetCamera(), m_volData, 1.01f );
			// Stores the Z-oriented view so the H key can return to it.
			m_viewer.SaveHomePosition();

			m_viewer.EventFunction = new SoWinRenderArea.EventCallback(ViewerEventCB);

			// Get window/center and window/width
			m_resetWinCtrWidth = MedicalHelper.DicomGetWindowCenterWidth(m_dataRange);

            // Update text displays
			UI_updateFilterDisplay("none");
			UI_updateSliceNum(m_sliceNum, m_numSlices);
			UI_updateWinCtrWidth(m_resetWinCtrWidth[0], m_resetWinCtrWidth[1]);

            // Show help text
            DisplayHelpText();
        }


		// Text for hotkeys and mouse interaction
        private void DisplayHelpText()
		{
            System.Windows.Forms.TextBox tb = new System.Windows.Forms.TextBox();
            tb.SetBounds(0, 0, 600, 300);
            tb.Multiline = true;
            tb.ScrollBars = ScrollBars.Vertical;
            tb.ReadOnly = true;
            tb.AppendText("Mouse buttons\n");
            tb.AppendText("  - In Selection mode (the default):\n");
            tb.AppendText("      - No buttons:\t Voxel position and value are displayed as mouse moves.\n");
            tb.AppendText("      - Button 1:\t Image number changes as mouse moves up and down.\n");
            tb.AppendText("      - Button 2:\t Window level and width change as mouse moves.\n");
            tb.AppendText("      - Wheel   :\t Image number.\n");
            tb.AppendText(" \n");
            tb.AppendText("  - In Viewing mode (press ESC to toggle):\n");
            tb.AppendText("      - Button 1:\t Zoom in and out as mouse moves.\n");
            tb.AppendText("      - Button 2:\t Pan image as mouse moves.\n");
            tb.AppendText("      - Wheel   :\t Zoom.\n");
            tb.AppendText(" \n");
			tb.AppendText("Hot keys:\n");
			tb.AppendText("  - F : Toggle original/filtered image.\n");
			tb.AppendText("  - H : Reset pan and zoom (default view).\n");
			tb.AppendText("  - R : Reset window level and width.\n");

            m_helpTextForm = new Form();
            m_helpTextForm.Text = "Help";
            m_helpTextForm.ClientSize = tb.Size;
            m_helpTextForm.StartPosition = FormStartPosition.Manual;
            m_helpTextForm.Location = new Point(10, 10);
            m_helpTextForm.Controls.Add(tb);
            m_helpTextForm.Show();
        }


        // Build the scene graph. Orthogonal slice.
        private SoSeparator CreateSceneGraph()
        {
			SoSeparator root = new SoSeparator();

			SoOrthographicCamera cam = new SoOrthographicCamera();
			root.AddChild(cam);

			// Set up event callback
			SoEventCallback eventCB = new SoEventCallback();
			// One callback node routes keyboard, move, wheel and button events to the handlers
			// below, which share the mouse and slice state.
			eventCB.AddEventCallback(typeof(SoKeyboardEvent),	new SoEventCallback.EventCB(onKeyPress));
			eventCB.AddEventCallback(typeof(SoLocation2Event),	new SoEventCallback.EventCB(onMouseMove));
			eventCB.AddEventCallback(typeof(SoMouseWheelEvent),	new SoEventCallback.EventCB(onMouseWheel));
			eventCB.AddEventCallback(typeof(SoMouseButtonEvent),new SoEventCallback.EventCB(onMouseButton));
			root.AddChild(eventCB);

			// The slice switch will have 2 children - orig and filtered.
			m_sliceSwitch = new SoSwitch();
			// Child 0 is the original slice; child 1 is added later by UI_activateFilter, so only
			// index 0 is valid until then.
			m_sliceSwitch.whichChild.Value = 0;
			root.AddChild(m_sliceSwitch);

			// Child for original data
			SoSeparator origSliceSG = createOriginalSliceSG();
			m_sliceSwitch.AddChild(origSliceSG);

			// Nodes for logo and slice markers
			root.AddChild(MedicalHelper.ExampleLogoNode());
			root.AddChild(MedicalHelper.BuildSliceOrientationMarkers(m_origSlice));
			root.AddChild(MedicalHelper.BuildSliceScaleBars(cam));

			// Display header and scene count:
			// Display dicom text. Use separate switch to overlay over filtered slice
			SoSwitch textSwitch = new SoSwitch(); textSwitch.whichChild.Value = SoSwitch.SO_SWITCH_ALL;
			root.AddChild(textSwitch);
			BuildAnnotations(textSwitch);
    
            return root;
        }


        protected SoSeparator createOriginalSliceSG()
        {
			SoSeparator origSliceSG= new SoSeparator();

			// Read image
			SoVRDicomFileReader rdr= new SoVRDicomFileReader();
			String stringName = DATA_PATH + "/" + FILE_MASK;        
			// With an initial slice count of 557 along Z, the start slice below is 557 / 2 = 278,
			// displayed as "Image 279 / 557".
			rdr.SetFilenameList(stringName, FILE_FIRST, FILE_LAST);

			m_volData = new SoVolumeData();
			m_volData.Reader = rdr;
			MedicalHelper.DicomAdjustVolume( m_volData, true );
			origSliceSG.AddChild(m_volData);

			// Need an SoDataRange because we're not using an SoVolumeRender
			m_dataRange = new SoDataRange();
			// This node is also added to the filtered branch, so window changes made through it
			// apply to both images.
			MedicalHelper.DicomAdjustDataRange(m_dataRange, m_volData);
			origSliceSG.AddChild(m_dataRange);

			// Color slice
			SoMaterial material = new SoMaterial();
			material.diffuseColor.SetValue(1.0f, 1.0f, 1.0f);
			origSliceSG.AddChild(material);
			m_tranFunc = new SoTransferFunction();
			m_tranFunc.predefColorMap.Value = SoTransferFunction.PredefColorMaps.INTENSITY;
			origSliceSG.AddChild(m_tranFunc);

			// Look at XY plane
			m_origSlice = new SoOrthoSlice();
			SbVec3i32 volumeDims = m_volData.data.GetSize();
			uint sliceZ = (uint)volumeDims[2];
			m_origSlice.axis.Value = SoOrthoSlice.AxisType.Z;
			// Starts at the middle slice; a single-slice volume starts at 0 so the division cannot
			// pick a slice that does not exist.
			m_origSlice.sliceNumber.Value = (sliceZ > 1 ? (uint)(sliceZ / 2) : 0);
			m_origSlice.interpolation.Value = SoVolumeShape.Interpolations.MULTISAMPLE_12;
			origSliceSG.AddChild(m_origSlice);
			m_sliceAxis = MedicalHelper.Axis.Z;
			m_sliceNum = m_origSlice.sliceNumber.Value;
			// Slice count along the current axis is the volume dimension at the axis's numeric
			// value, used as the upper bound in GoToNewImage.
			m_numSlices = (uint)m_volData.data.GetSize()[(int)m_sliceAxis];

			return origSliceSG;
        }


		// Build child with filtered data
		private SoSeparator CreateFilteredSliceSG()
		{
			// Add an image filter to the scene graph...
            m_imageInput = MedicalHelper.GetImageDataAdapter(m_volData);
            SbVec3i32 dims = m_volData.data.GetSize();

			// With more than one slice, the plane-extraction engine's axis and index fields are
			// connected to the original slice's fields, so the filtered image follows every slice
			// or axis change without extra code.
			if (dims[2] > 1) {
				m_sliceExtract = new SoGetPlaneFromVolumeProcessing3d();
				m_sliceExtract.inImage.Value = m_imageInput;
				m_sliceExtract.axisSelection.ConnectFrom(m_origSlice.axis);
				m_sliceExtract.planeIndex.ConnectFrom(m_origSlice.sliceNumber);
			}

            // Create Deblur processing
			SoDeblurProcessing2d imageFilter = new SoDeblurProcessing2d();
			// Deblur runs on either the extracted 2D plane or, for a one-slice volume, the whole
			// image adapter directly.
			imageFilter.sharpeningFactor.Value = 2.0f;
			if (dims[2] > 1) {
				imageFilter.inImage.ConnectFrom( m_sliceExtract.outImage);
			} else {
				imageFilter.inImage.Value = m_imageInput;       // Non-multidim image
			}
            m_imageFilter = imageFilter;

            // Engine to SoVolumeDataReader
            m_imageOutput = new SoVRImageDataReader();
            // The reader turns the filter's output image into volume data, so the ordinary slice
            // nodes below can display it.
            m_imageOutput.imageData.ConnectFrom(imageFilter.outImage);

            // Volume to display
            SoSeparator filteredSliceSG = new SoSeparator();
			SoVolumeData volData = new SoVolumeData();
			volData.Reader = m_imageOutput;

            // Copying extent and tile dimension from the original volume makes the filtered plane
            // cover the same area as the original slice it replaces.
            volData.extent.Value = m_volData.extent.Value;

            volData.ldmResourceParameters.Value.tileDimension.Value = m_volData.ldmResourceParameters.Value.tileDimension.Value;

			filteredSliceSG.AddChild(volData);

            // Display
            filteredSliceSG.AddChild(m_dataRange);
            filteredSliceSG.AddChild(m_tranFunc);
			SoMaterial material = new SoMaterial();
			material.diffuseColor.SetValue(1.0f, 1.0f, 1.0f);
			filteredSliceSG.AddChild(material);
			SoOrthoSlice orthoSlice = new SoOrthoSlice();
			// The filtered volume holds only the extracted plane, so slice 0 is always the one to
			// show.
			orthoSlice.sliceNumber.Value = 0;
			orthoSlice.interpolation.Value = SoVolumeShape.Interpolations.MULTISAMPLE_12;
			filteredSliceSG.AddChild(orthoSlice);

			return filteredSliceSG;
		}



		// Header and running text on image
		void BuildAnnotations(SoGroup root)
        {
			SoMaterial material = new SoMaterial();
			material.diffuseColor.SetValue(0.8f, 0.8f, 0.5f);
			root.AddChild(material);

			// Top
			DicomInfo dicomInfoMiddleTop = new DicomInfo();
            dicomInfoMiddleTop.fileName.Value = DATA_FILE;
			dicomInfoMiddleTop.position.SetValue(-0.99f, 0.99f, 0.0f);
            dicomInfoMiddleTop.alignmentV.Value = TextBox.AlignmentV.CANVAS_TOP;
            dicomInfoMiddleTop.DisplayDicomInfo("", 0x0010, 0x0010);
            dicomInfoMiddleTop.DisplayDicomInfo("", 0x0010, 0x0030);
            dicomInfoMiddleTop.DisplayDicomInfo("", 0x0008, 0x1030);
			dicomInfoMiddleTop.DisplayDicomInfo("", 0x0008, 0x103e);
			root.AddChild(dicomInfoMiddleTop);

			DicomInfo dicomInfoRightTop = new DicomInfo();
			dicomInfoRightTop.fileName.Value = DATA_FILE;
			dicomInfoRightTop.position.SetValue(0.99f, 0.99f, 0.0f);
			dicomInfoRightTop.alignmentH.Value = TextBox.AlignmentH.CANVAS_RIGHT;
            dicomInfoRightTop.alignmentV.Value = TextBox.AlignmentV.CANVAS_TOP;
            dicomInfoRightTop.textAlignH.Value = TextBox.AlignmentH.CANVAS_RIGHT;
            dicomInfoRightTop.DisplayDicomInfo("", 0x0008, 0x0080);
            dicomInfoRightTop.DisplayDicomInfo("", 0x0008, 0x0090);
            dicomInfoRightTop.DisplayDicomInfo("", 0x0008, 0x1090);
			root.AddChild(dicomInfoRightTop);

			DicomInfo dicomInfoRightBottom = new DicomInfo();
			dicomInfoRightBottom.fileName.Value = DATA_FILE;
			dicomInfoRightBottom.position.SetValue(0.99f, -0.99f, 0.0f);
			dicomInfoRightBottom.alignmentH.Value = TextBox.AlignmentH.CANVAS_RIGHT;
            dicomInfoRightBottom.alignmentV.Value = TextBox.AlignmentV.CANVAS_BOTTOM;
            dicomInfoRightBottom.textAlignH.Value = TextBox.AlignmentH.CANVAS_RIGHT;
            dicomInfoRightBottom.DisplayDicomInfo("", 0x0008, 0x0060);
            dicomInfoRightBottom.DisplayDicomInfo("mA: ", 0x0018, 0x1151);
			dicomInfoRightBottom.DisplayDicomInfo("kV: ", 0x0018, 0x0060);
			dicomInfoRightBottom.DisplayDicomInfo("", 0x0008, 0x0022);
			root.AddChild(dicomInfoRightBottom);

			// Text box displays
			material = new SoMaterial();
			material.diffuseColor.SetValue(0.8f, 0.5f, 0.5f);
			root.AddChild(material);

			TextBox infoDisplay = new TextBox();
			infoDisplay.fontSize.Value = 17;
			infoDisplay.position.SetValue(-0.99f, -0.94f, 0.0f);
			infoDisplay.alignmentV.Value = TextBox.AlignmentV.CANVAS_BOTTOM;

			// These four empty lines are placeholders that the UI_update methods overwrite by
			// index: filter (0), slice (1), WL/WW (2) and voxel (3); the fifth line keeps the
			// hint.
			infoDisplay.AddLine("");
			infoDisplay.AddLine("");
			infoDisplay.AddLine("");
			infoDisplay.AddLine("");

			infoDisplay.AddLine("Press 'F' to toggle filter");
			root.AddChild(infoDisplay);
			m_infoDisplay = infoDisplay;
        }


		// Handle events from viewer
		private bool ViewerEventCB(SoEvent theEvent)
		{
			// Returns false for everything except key-down S, left arrow and right arrow. Those
			// three go straight to the scene manager, and its result is returned.
			bool handleEvent = false;

			SoKeyboardEvent keyEvent = theEvent as SoKeyboardEvent;
			if (keyEvent != null && keyEvent.GetState() == SoButtonEvent.States.DOWN) {
				SoKeyboardEvent.Keys keyPressed = keyEvent.GetKey();
				if (keyPressed == SoKeyboardEvent.Keys.S      || keyPressed == SoKeyboardEvent.Keys.LEFT_ARROW || keyPressed == SoKeyboardEvent.Keys.RIGHT_ARROW) {
					handleEvent = m_viewer.GetSceneManager().ProcessEvent(keyEvent);
				}
			}

			return handleEvent;
		}


		// Handle mouse button events
		void onMouseButton(SoEventCallback node)
        {
            SoMouseButtonEvent eventMB = (SoMouseButtonEvent)node.GetEvent();

			// The first button pressed sets the mode and a second one does not change it. Example:
			// hold button 1, press button 2, release button 1; mode stays scroll until button 2 is
			// released too, then returns to showing values.
			if (SoMouseButtonEvent.IsButtonPressEvent(eventMB, SoMouseButtonEvent.Buttons.BUTTON1)) {
				// Mouse pressed
				m_mouse1Down = true;
				if (false == m_mouse2Down) {
					m_mouseMode = MouseMode.MOUSE_SCROLL_IMAGE;
				}
			} else if (SoMouseButtonEvent.IsButtonReleaseEvent(eventMB, SoMouseButtonEvent.Buttons.BUTTON1)) {
				// Mouse released
				m_mouse1Down = false;
				if (false == m_mouse2Down) {
					m_mouseMode = MouseMode.MOUSE_SHOW_VALUE;
				}
			} else if (SoMouseButtonEvent.IsButtonPressEvent(eventMB, SoMouseButtonEvent.Buttons.BUTTON2)) {
				// Mouse pressed
				m_mouse2Down = true;
				if (false == m_mouse1Down) {
					m_mouseMode = MouseMode.MOUSE_CHANGE_WINCW;
				}
			} else if (SoMouseButtonEvent.IsButtonReleaseEvent(eventMB, SoMouseButtonEvent.Buttons.BUTTON2)) {
				// Mouse released
				m_mouse2Down = false;
				if (false == m_mouse1Down) {
					m_mouseMode = MouseMode.MOUSE_SHOW_VALUE;
				}
			} else if (SoMouseButtonEvent.IsButtonPressEvent(eventMB, SoMouseButtonEvent.Buttons.BUTTON3)) {
                // Button 3 press and release are marked handled without changing the mode.
                node.SetHandled();
			} else if (SoMouseButtonEvent.IsButtonReleaseEvent(eventMB, SoMouseButtonEvent.Buttons.BUTTON3)) {
                node.SetHandled();
			}
			
			// Recording the position on every button event makes the first drag delta start from
			// the press point.
			m_mousePosition = eventMB.GetPosition();
        }


		// Handle mouse move events
		void onMouseMove(SoEventCallback node)
        {
            SoLocation2Event eventLoc2 = (SoLocation2Event)node.GetEvent();

            if (m_mouseMode == MouseMode.MOUSE_SHOW_VALUE)
            {
                // Mouse move and nothing pressed. Get value of texel under mouse and display it.
                SoPickedPoint pickedPoint = node.GetPickedPoint();
                if (pickedPoint != null)
                {
                    // The cast assumes the pick hit an ortho slice; with no pick or no detail, the
                    // fallback below clears the voxel line using the -1 marker.
                    SoOrthoSliceDetail detail = (SoOrthoSliceDetail)pickedPoint.GetDetail();
                    if (detail != null)
                    {
                        SbVec3i32 ijkPos = detail.GetValueDataPos();
                        float val = (float)detail.GetValueD();
                        UI_updateVoxelPosVal(ijkPos, val);
                        return;
                    }
                }
				UI_updateVoxelPosVal(new SbVec3i32(-1,-1,-1), 0.0f);
            }

			// Mouse move and b1 pressed. Change operator.
			else if (m_mouseMode == MouseMode.MOUSE_SCROLL_IMAGE)
			{
				// Change slice number
				SbVec2s currentMousePosition = eventLoc2.GetPosition();
				// Only the sign of the vertical delta reaches GoToNewImage, so each move event
				// with vertical motion changes the slice by exactly one.
				int deltaY = currentMousePosition[1] - m_mousePosition[1];
				if (deltaY != 0) {
					GoToNewImage(deltaY);
				}
			}

			// Mouse move and b2 pressed: Change window/level window/center
			else if (m_mouseMode == MouseMode.MOUSE_CHANGE_WINCW)
			{
				SbVec2s currentMousePosition = eventLoc2.GetPosition();
				int deltaX = currentMousePosition[0] - m_mousePosition[0];
				int deltaY = currentMousePosition[1] - m_mousePosition[1];
				SbVec2f winCtrWidth = MedicalHelper.DicomGetWindowCenterWidth(m_dataRange);
				// Vertical motion shifts the center and horizontal motion shifts the width, one
				// unit per pixel: a move of +3 in y and +5 in x adds 3 to the center and 5 to the
				// width.
				winCtrWidth[0] += deltaY;
				winCtrWidth[1] += deltaX;
				MedicalHelper.DicomSetWindowCenterWidth(m_dataRange, winCtrWidth);
				UI_updateWinCtrWidth(winCtrWidth[0], winCtrWidth[1]);
			}

			// Updated after every move, so deltas above are relative to the previous event, not to
			// the press point.
			m_mousePosition = eventLoc2.GetPosition();
        }


		// Hanlde mouse wheel events
		void onMouseWheel(SoEventCallback node)
		{
			SoMouseWheelEvent mouseEvent = (SoMouseWheelEvent)node.GetEvent();
			// As with dragging, only the sign of the wheel delta matters, so one wheel event moves
			// one slice.
			GoToNewImage(mouseEvent.GetDelta());
        }

		// Handle keyboard events
		void onKeyPress(SoEventCallback node)
        {
            SoKeyboardEvent eventKeyboard = (SoKeyboardEvent)node.GetEvent();

            // Toggle filter
            if (SoKeyboardEvent.IsKeyPressEvent(eventKeyboard, SoKeyboardEvent.Keys.F)) {
                UI_activateFilter(!m_filterActive);
            }
            // Back to original view
            else if (SoKeyboardEvent.IsKeyPressEvent(eventKeyboard, SoKeyboardEvent.Keys.H)) {
                // Returns to the view saved in the constructor, or by GoToNewAxis after an axis
                // change.
                m_viewer.ResetToHomePosition();
            }
            // Reset win/ctr
			else if (SoKeyboardEvent.IsKeyPressEvent(eventKeyboard, SoKeyboardEvent.Keys.R)) {
                MedicalHelper.DicomSetWindowCenterWidth(m_dataRange, m_resetWinCtrWidth);
				UI_updateWinCtrWidth(m_resetWinCtrWidth[0], m_resetWinCtrWidth[1]);
            }
            else if (SoKeyboardEvent.IsKeyPressEvent(eventKeyboard, SoKeyboardEvent.Keys.F1)) {
                node.SetHandled();
                // Opens a new help form on each F1 press.
                DisplayHelpText();
            }
        }


		// Handle request for new synced slice
        private void GoToNewImage(int delta)
        {
            // Negative delta increases the slice number and positive or zero delta decreases it.
            // The index is clamped to 0..m_numSlices-1; e.g. with 557 slices at 556, a negative
            // delta does nothing.
            if (delta < 0)
            {
                // Backard
                if (m_sliceNum < m_numSlices - 1) {
                    m_sliceNum++;
                    m_origSlice.sliceNumber.Value = m_sliceNum;
                }
            }
            else
            {
                // Forward
                if (m_sliceNum > 0) {
                    m_sliceNum--;
                    m_origSlice.sliceNumber.Value = m_sliceNum;
                }
            }

            UI_updateSliceNum(m_sliceNum, m_numSlices);
            // The cursor's earlier voxel readout no longer matches the new slice, so it is
            // cleared.
            UI_updateVoxelPosVal(new SbVec3i32(-1, -1, -1), 0.0f);
        }


		// Handle axis change request
		private void GoToNewAxis( MedicalHelper.Axis axis )
		{
			// Don't change the axis if there's only one slice
			if (m_numSlices <= 1) {
				MessageBox.Show("Only 1 slice loaded. Not possible to view other axes.\n");
				return;
			}

			if (axis == MedicalHelper.Axis.Z) 
			{
				// Axial
				m_sliceAxis = MedicalHelper.Axis.Z;
				// The cast converts the helper axis to the slice axis type by numeric value, and
				// the same value indexes the volume dimensions below.
				m_origSlice.axis.Value = (SoOrthoSlice.AxisType)m_sliceAxis;
				MedicalHelper.OrientView(MedicalHelper.Axis.Z, m_viewer.GetCamera(), m_volData, 1.01f);  // Looking down negative z axis
				m_viewer.SaveHomePosition();
				m_numSlices = (uint)m_volData.data.GetSize()[ (int)m_sliceAxis ];
				// Clamps the stored slice index when the new axis has fewer slices; e.g. 540 with
				// 512 slices on the new axis becomes 511.
				if (m_sliceNum > m_numSlices - 1) {
					m_sliceNum = m_numSlices - 1;
				}

			} else if (axis == MedicalHelper.Axis.X) {
				// Coronal
				m_sliceAxis = MedicalHelper.Axis.X;
				m_origSlice.axis.Value = (SoOrthoSlice.AxisType)m_sliceAxis;
				MedicalHelper.OrientView(MedicalHelper.Axis.X, m_viewer.GetCamera(), m_volData, 1.01f);    // Looking down positive x axis
				m_viewer.SaveHomePosition();
				m_numSlices = (uint)m_volData.data.GetSize()[ (int)m_sliceAxis ];
				if (m_sliceNum > m_numSlices - 1) {
					m_sliceNum = m_numSlices - 1;
				}

			} else if (axis == MedicalHelper.Axis.Y) {
				// Sagittal
				m_sliceAxis = MedicalHelper.Axis.Y;
				m_origSlice.axis.Value = (SoOrthoSlice.AxisType)m_sliceAxis;
				MedicalHelper.OrientView(MedicalHelper.Axis.Y, m_viewer.GetCamera(), m_volData, 1.01f);   // Looking down positive y axis
				m_viewer.SaveHomePosition();
				m_numSlices = (uint)m_volData.data.GetSize()[ (int)m_sliceAxis ];
				if (m_sliceNum > m_numSlices - 1) {
					m_sliceNum = m_numSlices - 1;
				}
			}

			UI_updateSliceNum(m_sliceNum, m_numSlices);
			UI_updateVoxelPosVal(new SbVec3i32(-1, -1, -1), 0.0f);
		}


        // Update text displays
        void UI_updateSliceNum(uint sliceNum, uint numSlices)
        {
            // The stored index is zero-based, so the display adds one.
            String displayStr = (String)("Image  " + (sliceNum + 1).ToString() + " / " + numSlices.ToString());
            m_infoDisplay.SetLine(displayStr, m_line_sliceNum);
        }
        void UI_updateWinCtrWidth(float center, float width)
        {
            String displayStr = (String)("WL: " + center + "  WW: " + width );
            m_infoDisplay.SetLine(displayStr, m_line_ctrWidth);
        }
        void UI_updateVoxelPosVal(SbVec3i32 ijkPos, float value)
        {
            String displayStr = "";
            // A negative first index is the marker for "nothing picked" and leaves the line empty.
            if (ijkPos[0] >= 0) {
                int xPos = 0, yPos = 1;
                // Picks the two in-plane indices: Z shows i and j, X shows j and k, Y shows i and
                // k.
                if (m_sliceAxis == MedicalHelper.Axis.X) {
                    xPos = 1;
                    yPos = 2;
                }
                else if (m_sliceAxis == MedicalHelper.Axis.Y) {
                    xPos = 0;
                    yPos = 2;
                }
                displayStr = (String)("Pos: " + ijkPos[xPos] + " , " + ijkPos[yPos] + "  Val: " + value );
            }
            m_infoDisplay.SetLine(displayStr, m_line_voxValue);
        }
        void UI_updateFilterDisplay(String filterName)
        {
            String displayStr = (String)("Filter: " + filterName);
            m_infoDisplay.SetLine(displayStr, m_line_filterState);
        }

        void UI_activateFilter(bool state)
        {
            // First time it is activated build the filtered sub scene graph
			if (state && m_sliceSwitch.GetNumChildren() == 1) {
				SoSeparator filteredSliceSG = CreateFilteredSliceSG();
				m_sliceSwitch.AddChild(filteredSliceSG);
			}

			// Index 1 exists here, because turning the filter on adds it first and turning it off
			// only selects 0.
			m_sliceSwitch.whichChild.Value = (state ? 1 : 0);
            UI_updateFilterDisplay((state) ? (String)m_filterName : (String)"none");
			m_filterActive = state;
        }

    }
}
