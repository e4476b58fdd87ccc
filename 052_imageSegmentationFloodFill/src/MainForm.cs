using System.Windows.Forms;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Devices;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Generic;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.ImageViz;
using IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing;
using IXLAVIK.ImageViz.Engines.ImageSegmentation.Labeling;
using IXLAVIK.ImageViz.Engines.ImageSegmentation.RegionGrowing;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.LDM.Readers;
using IXLAVIK.Medical.Helpers;
using IXLAVIK.Medical.Nodes;
using IXLAVIK.VolumeViz.Details;
using IXLAVIK.VolumeViz.Nodes;
using IXLAVIK.VolumeViz.Readers;
using TextBox = IXLAVIK.Medical.Nodes.TextBox;

namespace imageSegmentationFloodFill
{
  //////////////////////////////////////
  ///  Form-derived class hosting the viewer.
  public class MainForm  : Form
  {
    /// <summary>
    /// Set by the mouse button handler; selects what a mouse move does.
    /// </summary>
    enum MouseMode {MOUSE_NOOP, 
                    MOUSE_SHOW_VALUE,
                    MOUSE_SCROLL_IMAGE, 
                    MOUSE_CHANGE_WINCW };

    private const  bool UseVolumeFile = false;       // set to true if using a data VOLUME_FILE	
    private const string VOLUME_FILE = "$OIVNETHOME/examples/data/Medical/dicomSample/listOfDicomFiles512.dcm";
    private const string IMAGE_FILE = "$OIVNETHOME/examples/data/Medical/dicomSample/CVH256.dcm";
    private const string m_filterName = "FloodFillThreshold";

    // A cornerstone of this example is the Viewer component
    private SoWinPlaneViewer m_viewer;	

    // Nodes for displaying a 2D slice of a 3D image
    private SoVolumeData m_volData;
    private SoDataRange m_dataRange;
    private SoTransferFunction m_tranFunc; 
    private SoOrthoSlice m_origSlice;
    private SoSwitch m_sliceSwitch;
    private SoGate m_sliceGate;

    // Help text window
    private System.Windows.Forms.Form m_helpTextForm;

    // Nodes specific to segmentation
    private SoMemoryDataAdapter m_imageInput;
    private SoMemoryDataAdapter m_labelImage;
    private SoVRImageDataReader m_imageOutput;
    private SoGetPlaneFromVolumeProcessing3d m_sliceExtract;
    private SoFloodFillThresholdProcessing m_imageFilter;
    private static SoAddObjectToLabelProcessing m_addObjectFilter;
    private TextBox m_infoDisplay;
    /// <summary>
    /// Defaults to 0, the first line of the info text box.
    /// </summary>
    private int m_line_filterState;

    // Slice and mouse events
	  private int m_line_sliceNum = 1;
	  private int m_line_ctrWidth = 2;
	  private int m_line_voxValue = 3;
	  private MedicalHelper.Axis m_sliceAxis = MedicalHelper.Axis.AXIAL;
	  private uint m_sliceNum, m_numSlices;
	  
	  private SbVec2s m_mousePosition = new SbVec2s(0,0);
	  private bool m_mouse1Down, m_mouse2Down, m_filterActive;
	  private MouseMode m_mouseMode = MouseMode.MOUSE_SHOW_VALUE;
	  private float m_floodFillMin = 250.0f, m_floodFillMax = 3000.0f;
	  private SbVec2f m_resetWinCtrWidth = new SbVec2f(0,0);

    /////////////////////////////////////////////////////////////////
    /// Constructor for the Main Form class.
    ///
    public MainForm()
    {	
      // Build the scene graph
      SoSeparator scene = CreateSceneGraph();

      // Create the viewer component.
      m_viewer = new SoWinPlaneViewer(this);
      m_viewer.SetDecoration(false);
      // Starts in selection mode so mouse events reach the scene's event callback instead of
      // moving the camera.
      m_viewer.SetViewing(false);
      m_viewer.SetTitle("DICOM Segmentation - FloodFill");
      m_viewer.SetSize(MedicalHelper.ExampleWindowSize());
      m_viewer.SetBackgroundColor(new SbColor(0.0f,0.1f,0.1f));
      // Sorted transparency lets the 25% transparent label slice blend over the grey slice.
      m_viewer.SetTransparencyType(SoGLRenderAction.TransparencyTypes.SORTED_OBJECT);

      // Attach the IXLAVIK scene graph to the viewer
      m_viewer.SetSceneGraph(scene);
      m_viewer.EventFunction = ViewerEventCB;

      // Orient the view to look down the axial axis
      MedicalHelper.OrientView (MedicalHelper.Axis.AXIAL, m_viewer.GetCamera(), m_volData, 1.01f);
      // Saved after orienting, so H returns to this axial view.
      m_viewer.SaveHomePosition();
      // Captured after DicomAdjustDataRange has set the initial window; the R key restores these
      // values.
      m_resetWinCtrWidth = MedicalHelper.DicomGetWindowCenterWidth(m_dataRange);

      // Update the UI text
      UI_updateFilterDisplay("none");
      UI_updateSliceNum(m_sliceNum, m_numSlices);
      UI_updateWinCtrWidth(m_resetWinCtrWidth[0], m_resetWinCtrWidth[1]);

      // Help text
      DisplayHelpText();
    }

    /////////////////////////////////////////////////////////////////
    /// Popup window with help text.
    ///
    private void DisplayHelpText()
    {
      System.Windows.Forms.TextBox helpText = new System.Windows.Forms.TextBox();
      helpText.SetBounds(0, 0, 600, 350);
      helpText.Multiline = true;
      helpText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      helpText.ReadOnly = true;

      helpText.AppendText ("1. Press 'F' to enable flood fill filter.\n");
      helpText.AppendText ("2. Click on high intensity (white) regions.\n");
      helpText.AppendText ("3. Press 'Q' to clear the current selection.\n");
      helpText.AppendText ("\n");
      helpText.AppendText ("Mouse buttons\n");
      helpText.AppendText ("  - In Selection mode (the default):\n");
      helpText.AppendText ("      - No buttons:\t Voxel position and value are displayed as mouse moves.\n");
      helpText.AppendText ("      - Button 1:\t Change image number (if volume loaded).\n");
      helpText.AppendText ("      - Button 2:\t Change window level and width.\n");
      helpText.AppendText ("      - Wheel   :\t Change image number (if volume loaded).\n");
      helpText.AppendText (" \n");
      helpText.AppendText ("  - In Viewing mode (press ESC to toggle):\n");
      helpText.AppendText ("      - Button 1:\t Zoom in and out as mouse moves.\n");
      helpText.AppendText ("      - Button 2:\t Pan image as mouse moves.\n");
      helpText.AppendText ("      - Wheel   :\t Zoom.\n");
      helpText.AppendText (" \n");
      helpText.AppendText ("Hot keys:\n");
      helpText.AppendText ("  - F : Toggle original/filtered image.\n");
      helpText.AppendText ("  - H : Reset pan and zoom (default view).\n");
      helpText.AppendText ("  - R : Reset window level and width.\n");
      helpText.AppendText ("  - Q : Reset segmentation label image.\n");

      m_helpTextForm = new System.Windows.Forms.Form();
      m_helpTextForm.Text = "Help";
      m_helpTextForm.ClientSize = helpText.Size;
      m_helpTextForm.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      m_helpTextForm.Location = new System.Drawing.Point(10,10);
      m_helpTextForm.Controls.Add (helpText);
      m_helpTextForm.Show();
    }

    /////////////////////////////////////////////////////////////////
    /// Build the master scene graph.
    ///
    private SoSeparator CreateSceneGraph()
    {
      SoSeparator root = new SoSeparator();

      SoOrthographicCamera camera = new SoOrthographicCamera();
      root.AddChild (camera);

      // A callback node in the scene graph to trap mouse moves and set viewer stuff
      SoEventCallback eventCB = new SoEventCallback();
      eventCB.AddEventCallback (typeof (SoKeyboardEvent), onKeyPress);
      eventCB.AddEventCallback (typeof (SoLocation2Event), onMouseMove);
      eventCB.AddEventCallback (typeof (SoMouseWheelEvent), onMouseWheel);
      eventCB.AddEventCallback (typeof (SoMouseButtonEvent), onMouseButton);
      root.AddChild (eventCB);

      // Switch node to control toggling of filtered/unfiltered image
      m_sliceSwitch = new SoSwitch();
      // Child 0 is the original slice; the overlay group is added as child 1 when the filter is
      // first enabled.
      m_sliceSwitch.whichChild.Value = 0;
      root.AddChild (m_sliceSwitch);

      // Original Slice Group
      SoSeparator origGroup = createOriginalSliceSG();
      m_sliceSwitch.AddChild (origGroup);

      // Add two nodes that show logo and orientation markers
      root.AddChild (MedicalHelper.ExampleLogoNode());
      root.AddChild (MedicalHelper.BuildSliceOrientationMarkers (m_origSlice));
      root.AddChild (MedicalHelper.BuildSliceScaleBars (camera));

      // Switch node to control toggling of text annotations
      SoSwitch textSwitch = new SoSwitch();
      // All annotation children are drawn.
      textSwitch.whichChild.Value = SoSwitch.SO_SWITCH_ALL;
      root.AddChild (textSwitch);
      BuildAnnotations (textSwitch);

      return (root);
    }

    /////////////////////////////////////////////////////////////////
    /// Set up scene graph to display unfiltered image 
    ///
    protected SoSeparator createOriginalSliceSG() 
    {
      SoSeparator SG = new SoSeparator();

      // VolumeData setup and adjust values
      SoVRDicomFileReader reader = new SoVRDicomFileReader();
      reader.SetFilename (IMAGE_FILE);
      m_volData = new SoVolumeData();
      m_volData.Reader = reader;
      MedicalHelper.DicomAdjustVolume (m_volData, true);  // center in z-axis
      SG.AddChild (m_volData);
    
      // Data range window/level setup
      m_dataRange = new SoDataRange();
      MedicalHelper.DicomAdjustDataRange (m_dataRange, m_volData);
      SG.AddChild (m_dataRange);

      // White material good for displaying gray scale images
      SoMaterial material = new SoMaterial();
      material.diffuseColor.SetValue(1.0f, 1.0f, 1.0f);
      SG.AddChild (material);

      // Create a transfer function (gray grey-scale)
      m_tranFunc = new SoTransferFunction();
      m_tranFunc.predefColorMap.Value = SoTransferFunction.PredefColorMaps.INTENSITY;			
      SG.AddChild (m_tranFunc);

      // Create and set up the "original" slice node (SoOrthoSlice) 
      m_origSlice = new SoOrthoSlice();
      uint numSlices = (uint)m_volData.data.GetSize()[2];
      m_origSlice.axis.Value = SoOrthoSlice.AxisType.Z;
      // A volume opens on its middle slice (100 slices gives 50); a single image uses 0.
      m_origSlice.sliceNumber.Value = (uint)(numSlices > 1 ? (int)(numSlices / 2) : 0);
      m_origSlice.interpolation.Value = SoVolumeShape.Interpolations.MULTISAMPLE_12;
      m_origSlice.alphaUse.Value = SoSlice.AlphaUses.ALPHA_BINARY;
      SG.AddChild(m_origSlice);

      // Set up global variables
      m_sliceAxis = MedicalHelper.Axis.AXIAL;
      m_sliceNum = m_origSlice.sliceNumber.Value;
      m_numSlices =  (uint)m_volData.data.GetSize()[(int)m_sliceAxis];

      return (SG);
    }

    /////////////////////////////////////////////////////////////////
    /// Set up pipeline of image filters.
    /// InputImage -> [SwitchOnSlice] -> [ExtractPlaneFromVolumeProcessing] ->
    /// -> [FloodFillThresholdProcessing] -> [LabelCreationProcessing]
    /// 
    private void CreateFilterPipeline()
    {
      // Image reader of input image
      m_imageInput = MedicalHelper.GetImageDataAdapter (m_volData);

      // Pipe output of SoOrthoSlice->sliceNumber to SwitchOnSliceEngine
      //  Only turn the SwitchOnSliceEngine on for 2D image data
			SbVec3i32 CaseDim = m_volData.data.GetSize();
      // Only a multi-slice volume needs a plane extracted; a single image is fed to the flood fill
      // directly.
      if (CaseDim[2] > 1)
      {
        // The gate starts disabled so slice number changes do not reach the plane extraction until
        // the filter turns it on.
        m_sliceGate = new SoGate (typeof (SoMFInt32));
        m_sliceGate.enable.Value = false;
        m_sliceGate.input.ConnectFrom(m_origSlice.sliceNumber);

        // Pipe volume and selected plane of volume to image filter
        m_sliceExtract = new SoGetPlaneFromVolumeProcessing3d();
        m_sliceExtract.inImage.Value = m_imageInput;
        m_sliceExtract.axisSelection.ConnectFrom(m_origSlice.axis);
        m_sliceExtract.planeIndex.ConnectFrom(m_sliceGate.output);
      }
			
      // Attach a filter to the image, here a ThresholdSegmentionProcessing
      m_imageFilter = new SoFloodFillThresholdProcessing();
      // The region grows from the seed over connected voxels whose values fall between these two
      // levels.
      m_imageFilter.thresholdLevel.SetValue(m_floodFillMin, m_floodFillMax);
      // Placeholder seed, replaced by the first click.
      m_imageFilter.seedPoint.SetValue (1, 1, 1);
      if (CaseDim[2] > 1)
        m_imageFilter.inImage.ConnectFrom(m_sliceExtract.outImage);
      else
        m_imageFilter.inImage.Value = m_imageInput;

      // Set up the output image, same data type and size as input image
      SbVec4i32 imSize = new SbVec4i32 (CaseDim[0], CaseDim[1], 1, 1);
      // The label image holds one plane of UNSIGNED_SHORT voxels, so it needs two bytes per voxel;
      // a 512 x 512 plane needs 512 * 512 * 2 = 524288 bytes.
      ulong bufferSize = (ulong)imSize[0] * (ulong)imSize[1] * (ulong)2;
      SoCpuBufferObject bufferObject = new SoCpuBufferObject();
      bool resultSet = bufferObject.SetSize (bufferSize);
      if (!resultSet)
        MessageBox.Show ("Error allocating memory for label image!");
      SbNativeArray<byte> bufferImage = bufferObject.Map(SoBufferObject.AccessModes.SET);

      // Clear the label image to all 0's
      for (int i = 0; i < (int)bufferSize; i++)
        bufferImage[i] = (byte)(0);
      bufferObject.Unmap();

      // Create a memory adapter from the current buffer data.
      SbImageDataType dataType = new SbImageDataType(1, new SbDataType (SbDataType.DataTypes.UNSIGNED_SHORT)); 
      m_labelImage = SoMemoryDataAdapter.CreateMemoryDataAdapter (imSize, dataType,
                        SoMemoryDataAdapter.LayerOrganizations.CONTIGUOUS_PER_PIXEL, bufferObject); 
      m_labelImage.extent.Value = m_volData.extent.Value;
      // The label image is treated as a binary image.
      m_labelImage.interpretation.Value = SoImageDataAdapter.Interpretations.BINARY;
			
      // Attach label creation filter
      m_addObjectFilter = new SoAddObjectToLabelProcessing();
      m_addObjectFilter.inBinaryImage.ConnectFrom(m_imageFilter.outBinaryImage);
      m_addObjectFilter.inLabelImage.Value = m_labelImage;
      // The display reader may already exist from an earlier activation; this reconnects it to the
      // new label output, and CreateFilteredSliceSG handles the opposite order.
      if (m_imageOutput != null)
        m_imageOutput.imageData.ConnectFrom (m_addObjectFilter.outLabelImage);
    }

    /////////////////////////////////////////////////////////////////
    /// Set up display for a single slice extracted from label image.
    ///
    protected SoSeparator CreateFilteredSliceSG() 
    {
      SoSeparator SG = new SoSeparator();

      // Image reader/writer
      m_imageOutput = new SoVRImageDataReader();
      if (m_addObjectFilter != null)
        m_imageOutput.imageData.ConnectFrom(m_addObjectFilter.outLabelImage);

      // Render filtered image as a slice
      SoVolumeData volData = new SoVolumeData();
      volData.Reader = m_imageOutput;
      volData.extent.Value = m_volData.extent.Value;
      SbVec3f minVoxExt, maxVoxExt;
      m_volData.extent.Value.GetBounds (out minVoxExt, out maxVoxExt);
      // The label volume is flattened to a one-unit-thick slab whose top sits at the bottom Z of
      // the source extent; a Z range of -10..10 becomes -11..-10.
      maxVoxExt[2] = minVoxExt[2];
      minVoxExt[2] -= 1;
      volData.extent.SetValue(minVoxExt, maxVoxExt);
      // The label volume uses the same tile dimension as the source volume.
      volData.ldmResourceParameters.Value.tileDimension.Value = m_volData.ldmResourceParameters.Value.tileDimension.Value;
      SG.AddChild (volData);

      // Max and min values for label
      SoDataRange dataRange = new SoDataRange();
      dataRange.min.Value = 0;
      dataRange.max.Value = 1;
      SG.AddChild (dataRange);

      // Color map for label
      float[] colorMap = {0.0f, 0.0f, 0.0f, 0.0f, // Color for 0 value, black
	                        1.0f, 0.0f, 0.0f, 1.0f};  // Color for 1 value, red
      SoTransferFunction tranFunc = new SoTransferFunction();
      tranFunc.predefColorMap.Value = SoTransferFunction.PredefColorMaps.NONE;
      tranFunc.colorMap.SetValues (0, colorMap);
      SG.AddChild (tranFunc);

      // Semi-transparent material for displaying filtered images
      SoMaterial material = new SoMaterial();
      material.diffuseColor.SetValue(1.0f, 1.0f, 1.0f);
      material.transparency.SetValue (0.25f);
      SG.AddChild (material);

      // Create filtered SoOrthoSlice node
      SoOrthoSlice filteredSlice = new SoOrthoSlice();
      // The label volume has a single slice, so index 0 is the only valid one.
      filteredSlice.sliceNumber.Value = 0;
      filteredSlice.interpolation.Value = SoVolumeShape.Interpolations.MULTISAMPLE_12;
      // Binary alpha hides the transparent unlabelled voxels, so only the marked regions cover the
      // image.
      filteredSlice.alphaUse.Value = SoSlice.AlphaUses.ALPHA_BINARY;
      SG.AddChild (filteredSlice);

      return (SG);
    }

    /////////////////////////////////////////////////////////////////
    /// Build the text annotations to be displayed in the corner of the viewer.
    ///
    private void BuildAnnotations (SoGroup root)
    {
      SoMaterial material = new SoMaterial();
      material.diffuseColor.SetValue (0.8f, 0.8f, 0.5f);
      root.AddChild (material);

      // Add text box node for upper LEFT corner
      DicomInfo textUpLeft = new DicomInfo();
      textUpLeft.fileName.Value = IMAGE_FILE;
      textUpLeft.position.SetValue(-0.99f, 0.99f, 0);	
      textUpLeft.alignmentV.Value = TextBox.AlignmentV.TOP;
      textUpLeft.DisplayDicomInfo ("", 0x0010, 0x0010); // name
      textUpLeft.DisplayDicomInfo ("", 0x0010, 0x0030); // birthday
      textUpLeft.DisplayDicomInfo ("", 0x0008, 0x1030); // study
      textUpLeft.DisplayDicomInfo ("", 0x0008, 0x103E); // series
      root.AddChild (textUpLeft);

      // Add text box node for upper RIGHT corner
      DicomInfo textUpRight = new DicomInfo();
      textUpRight.fileName.Value = IMAGE_FILE;
      textUpRight.position.SetValue(0.99f, 0.99f, 0);	
      textUpRight.alignmentH.Value = TextBox.AlignmentH.RIGHT;
      textUpRight.alignmentV.Value = TextBox.AlignmentV.TOP;
      textUpRight.textAlignH.Value = TextBox.AlignmentH.RIGHT;
      textUpRight.DisplayDicomInfo ("", 0x0008, 0x0080); // institution
      textUpRight.DisplayDicomInfo ("", 0x0008, 0x0090); // name of dr
      textUpRight.DisplayDicomInfo ("", 0x0008, 0x1090); // model name
      root.AddChild (textUpRight);

      // Add text box node for lower RIGHT corner
      DicomInfo textLowRight = new DicomInfo();
      textLowRight.fileName.Value = IMAGE_FILE;
      textLowRight.position.SetValue(0.99f, -0.99f, 0);	
      textLowRight.alignmentH.Value = TextBox.AlignmentH.RIGHT;
      textLowRight.alignmentV.Value = TextBox.AlignmentV.BOTTOM;
      textLowRight.textAlignH.Value = TextBox.AlignmentH.RIGHT;
      textLowRight.DisplayDicomInfo ("", 0x0008, 0x0060); // modality
      textLowRight.DisplayDicomInfo ("mA: ", 0x0018, 0x1151); // current
      textLowRight.DisplayDicomInfo ("kV: ", 0x0018, 0x0060); // peak kilo voltage
      textLowRight.DisplayDicomInfo ("", 0x0008, 0x0022); // acquisition date
      root.AddChild (textLowRight);

      // Add text lines for info display
      SoMaterial material2 = new SoMaterial();
      material2.diffuseColor.SetValue (0.8f, 0.5f, 0.5f);
      root.AddChild (material2);

      TextBox infoDisplay = new TextBox();
      infoDisplay.fontSize.Value = 17;
      infoDisplay.position.SetValue(-0.99f, -0.94f, 0);	
      infoDisplay.alignmentV.Value = TextBox.AlignmentV.BOTTOM;
      // The first four lines are blank slots filled later by index: filter state, slice number,
      // window level and width, and voxel value.
      infoDisplay.AddLine("");
      infoDisplay.AddLine("");
      infoDisplay.AddLine("");
      infoDisplay.AddLine("");
      infoDisplay.AddLine("Press 'F' to toggle segmentation mode.");
      infoDisplay.AddLine("Press 'Q' to clear segmentation results.");
      root.AddChild (infoDisplay);
      m_infoDisplay = infoDisplay;
    }

    /////////////////////////////////////////////////////////////////
    /// Callback to viewer window events.
    ///
    private bool ViewerEventCB (SoEvent theEvent)
    {
      bool handled = false;
      SoKeyboardEvent keyEvent = theEvent as SoKeyboardEvent;
      if (keyEvent != null)
      {
        if (keyEvent.GetState() == SoButtonEvent.States.DOWN)
        {
          switch (keyEvent.GetKey()) 
          {    
            case SoKeyboardEvent.Keys.S : 
            case SoKeyboardEvent.Keys.LEFT_ARROW : 
            case SoKeyboardEvent.Keys.RIGHT_ARROW : 
              // Only S and the arrow keys are forwarded to the scene manager; other keys return
              // false.
              handled = m_viewer.GetSceneManager().ProcessEvent(keyEvent);             
              break;
          }
        }
      }
      return (handled);
    }

    /////////////////////////////////////////////////////////////////
    /// Mouse button callback, controls changing window level and width.
    ///
    private void onMouseButton (SoEventCallback node)
    {
      SoMouseButtonEvent mbe = (SoMouseButtonEvent)node.GetEvent();
      if (SoMouseButtonEvent.IsButtonPressEvent(mbe, SoMouseButtonEvent.Buttons.BUTTON1))
      {						
        m_mouse1Down = true;
        // With the filter active, button 1 picks a seed point and the mouse mode stays unchanged;
        // otherwise it scrolls slices.
        if (m_filterActive == false)
        {
          // ScrollImage
          if (!m_mouse2Down)
            m_mouseMode = MouseMode.MOUSE_SCROLL_IMAGE;
        }
        else
        {
          // SelectObject
          SoPickedPoint pick = node.GetPickedPoint();
          if (pick != null)
          {
            SoOrthoSliceDetail detail = pick.GetDetail() as SoOrthoSliceDetail;
            if (detail != null)
            {
              SbVec3i32 ijkPos = detail.GetValueDataPos();
              // The filter input holds only the current plane, so the depth index is fixed to 0,
              // whatever slice was picked.
              ijkPos[2] = 0;
              m_imageFilter.seedPoint.Value = ijkPos;
              // Feeding the current output label image back in as the input label makes each new
              // region add to the marks already made instead of replacing them.
              m_addObjectFilter.inLabelImage.Value = m_imageOutput.imageData.Value;
            }
          }
        }
			}
			else if (SoMouseButtonEvent.IsButtonReleaseEvent(mbe, SoMouseButtonEvent.Buttons.BUTTON1))
      {
				m_mouse1Down = false;
        // Value display returns only once both buttons are up.
        if (!m_mouse2Down)
          m_mouseMode = MouseMode.MOUSE_SHOW_VALUE;
			}
			else if (SoMouseButtonEvent.IsButtonPressEvent(mbe, SoMouseButtonEvent.Buttons.BUTTON2))
      {
				m_mouse2Down = true;
        if (!m_mouse1Down)
          m_mouseMode = MouseMode.MOUSE_CHANGE_WINCW;
			}
			else if (SoMouseButtonEvent.IsButtonReleaseEvent(mbe, SoMouseButtonEvent.Buttons.BUTTON2))
      {
				m_mouse2Down = false;
        if (!m_mouse1Down)
          m_mouseMode = MouseMode.MOUSE_SHOW_VALUE;
			}
			else if (SoMouseButtonEvent.IsButtonPressEvent(mbe, SoMouseButtonEvent.Buttons.BUTTON3))
      {
        // swallow button 3 so viewer won't use it to move the image
        node.SetHandled();	
			}
			else if (SoMouseButtonEvent.IsButtonReleaseEvent(mbe, SoMouseButtonEvent.Buttons.BUTTON3))
      {
        // swallow button 3 so viewer won't use it to move the image
        node.SetHandled();	
			}
			// Stored on button events so the first drag delta starts from the press point.
			m_mousePosition = mbe.GetPosition();
    }

    /////////////////////////////////////////////////////////////////
    /// Mouse move callback.
    ///
    private void onMouseMove (SoEventCallback node)
    {
			// get the ijk position and value of the voxel at the mouse click point
      SoLocation2Event lme = (SoLocation2Event)node.GetEvent();
      if (m_mouseMode == MouseMode.MOUSE_SHOW_VALUE)
      {
        SoPickedPoint pick = node.GetPickedPoint();
        if (pick != null)
        {
          SoOrthoSliceDetail detail = (SoOrthoSliceDetail)pick.GetDetail();
          if (detail != null)
          {
            SbVec3i32 ijkPos = detail.GetValueDataPos();
            float value = (float)detail.GetValueD();
            UI_updateVoxelPosVal (ijkPos, value);
            return;
          }
        }
        // A negative position makes UI_updateVoxelPosVal blank the voxel line.
        UI_updateVoxelPosVal (new SbVec3i32(-1, -1, -1), 0);
      }
      else if (m_mouseMode == MouseMode.MOUSE_SCROLL_IMAGE)
      {
        SbVec2s currMouse = lme.GetPosition();
        // Vertical movement since the last event, one slice per pixel.
        int deltaY = currMouse[1] - m_mousePosition[1];
        GoToNewImage (deltaY);
      }
      else if (m_mouseMode == MouseMode.MOUSE_CHANGE_WINCW)
      {
        SbVec2s currMouse = lme.GetPosition();
        int shiftX = currMouse[0] - m_mousePosition[0];
        int shiftY = currMouse[1] - m_mousePosition[1];
        SbVec2f winCtrWidth = MedicalHelper.DicomGetWindowCenterWidth(m_dataRange);
        // Vertical drag moves the window center and horizontal drag the width, one unit per pixel.
        winCtrWidth[0] += shiftY;
        winCtrWidth[1] += shiftX;
        MedicalHelper.DicomSetWindowCenterWidth (m_dataRange, winCtrWidth);
        UI_updateWinCtrWidth (winCtrWidth[0], winCtrWidth[1]);
      }
      // Stored on every move so the next delta is measured from this event, not from the button
      // press.
      m_mousePosition = lme.GetPosition();
    }

    /////////////////////////////////////////////////////////////////
    /// Mouse wheel rotation callback to change current slice.
    ///
    private void onMouseWheel (SoEventCallback node)
    {
      SoMouseWheelEvent wheelEvent = (SoMouseWheelEvent)node.GetEvent();
      // Integer division drops partial notches; a delta of 240 moves two slices, a delta under 120
      // moves none.
      int delta = wheelEvent.GetDelta() / 120; // 120 = one mouse wheel click
      GoToNewImage (delta);
    }

    /////////////////////////////////////////////////////////////////
    /// Key press callback, controlling filter.
    ///
    private void onKeyPress(SoEventCallback node)
    {
      SoKeyboardEvent kbe = (SoKeyboardEvent)node.GetEvent();

			// A and C presses are ignored.
			if (SoKeyboardEvent.IsKeyPressEvent(kbe, SoKeyboardEvent.Keys.A) ||
			    SoKeyboardEvent.IsKeyPressEvent(kbe, SoKeyboardEvent.Keys.C))
        return;
			else if (SoKeyboardEvent.IsKeyPressEvent(kbe, SoKeyboardEvent.Keys.F))
      {	
				UI_activateFilter(!m_filterActive);	
			}
      else if (SoKeyboardEvent.IsKeyPressEvent(kbe, SoKeyboardEvent.Keys.H))
      {		
				// Resets the camera to the home position.
				m_viewer.ResetToHomePosition();
			}
			else if (SoKeyboardEvent.IsKeyPressEvent(kbe, SoKeyboardEvent.Keys.S))
      {	
				// Key swallowed to avoid being passed to the other node (swithOnSlice)
				return;
			}
			else if (SoKeyboardEvent.IsKeyPressEvent(kbe, SoKeyboardEvent.Keys.R))
      {	
				MedicalHelper.DicomSetWindowCenterWidth (m_dataRange, m_resetWinCtrWidth);
        UI_updateWinCtrWidth (m_resetWinCtrWidth[0], m_resetWinCtrWidth[1]);
			}
			else if (SoKeyboardEvent.IsKeyPressEvent(kbe, SoKeyboardEvent.Keys.Q))
      {	
				// Clear the results of the filter (the object selected) by resetting LabelImage buffer
				// the label will be recreated with the next mouse click
        ClearLabelImage();
			}
      else if (SoKeyboardEvent.IsKeyPressEvent (kbe, SoKeyboardEvent.Keys.F1))
      { 
        // Marked handled before the help window opens, so F1 goes no further.
        node.SetHandled();
        DisplayHelpText();
      } 
    }

    /////////////////////////////////////////////////////////////////
    /// Go to new slice, by a difference of delta images.
    ///
    private void GoToNewImage (int delta)
    {
      // Subtracting delta makes upward mouse motion or a positive wheel delta lower the slice
      // number; the result is clamped to 0..numSlices-1.
      int newSliceNum = (int)m_sliceNum - delta;
      if (newSliceNum > (m_numSlices - 1))
        newSliceNum = (int)m_numSlices - 1;
      else if (newSliceNum < 0 )
        newSliceNum = 0;

      // An unchanged slice returns early so the label image is not cleared for nothing.
      if (newSliceNum == m_sliceNum)
        return;

      // Temporarily disable filtered output slice until new filtered slice is calculated
      if (m_filterActive && m_sliceGate != null)
        m_sliceGate.enable.Value = false;

      m_sliceNum = (uint)newSliceNum;
			m_origSlice.sliceNumber.Value = m_sliceNum;
      UI_updateSliceNum (m_sliceNum, m_numSlices); 
      UI_updateVoxelPosVal (new SbVec3i32(-1, -1, -1), 0);

      if (m_filterActive)
      {
        // The label image covers one plane, so marks are dropped whenever the slice changes.
        ClearLabelImage();
        if (m_sliceGate != null)
          m_sliceGate.enable.Value = true;
      }
    }

    /////////////////////////////////////////////////////////////////
    /// Go to new viewing axis.
    ///
    private void GoToNewAxis (MedicalHelper.Axis axis)
    { 
			// Other axes need a volume; a single image has only one slice.
			if (m_numSlices == 1)
      {
				MessageBox.Show("Only 1 slice loaded. Not possible to view other axes.\n");
				return;
			}
			if ( axis == MedicalHelper.Axis.AXIAL)
      {
				m_sliceAxis = MedicalHelper.Axis.AXIAL;
				m_origSlice.axis.Value = (SoOrthoSlice.AxisType)m_sliceAxis;
				MedicalHelper.OrientView(MedicalHelper.Axis.AXIAL, m_viewer.GetCamera(), m_volData, 1.01f);
        m_viewer.SaveHomePosition();
				m_numSlices = (uint)m_volData.data.GetSize()[(int)m_sliceAxis];
				// The current slice number is clamped to the slice count along the new axis.
				if(m_sliceNum > m_numSlices - 1) 
          m_sliceNum = m_numSlices - 1;
			}
			else if (axis == MedicalHelper.Axis.CORONAL)
      {
				m_sliceAxis = MedicalHelper.Axis.CORONAL;
				m_origSlice.axis.Value = (SoOrthoSlice.AxisType)m_sliceAxis;
				MedicalHelper.OrientView(MedicalHelper.Axis.CORONAL, m_viewer.GetCamera(), m_volData, 1.01f);
        m_viewer.SaveHomePosition();
				m_numSlices = (uint)m_volData.data.GetSize()[(int)m_sliceAxis];
				if(m_sliceNum > m_numSlices - 1) 
          m_sliceNum = m_numSlices - 1;
			}
			else if (axis == MedicalHelper.Axis.SAGITTAL)
      {
				m_sliceAxis = MedicalHelper.Axis.SAGITTAL;
				m_origSlice.axis.Value = (SoOrthoSlice.AxisType)m_sliceAxis;
				MedicalHelper.OrientView(MedicalHelper.Axis.SAGITTAL, m_viewer.GetCamera(), m_volData, 1.01f);
        m_viewer.SaveHomePosition();
				m_numSlices = (uint)m_volData.data.GetSize()[(int)m_sliceAxis];
				if(m_sliceNum > m_numSlices - 1) 
          m_sliceNum = m_numSlices - 1;
			}
			UI_updateSliceNum(m_sliceNum, m_numSlices);
			UI_updateVoxelPosVal (new SbVec3i32(-1, -1, -1), 0f);
    }

    /////////////////////////////////////////////////////////////////
    /// Clear the label image, by resetting it with the buffer data
    /// This will clear the results of the filter (the object selected)
    /// The label will be recreated with the next mouse click
    ///
    private void ClearLabelImage()
    {
      // Turning the filter off and on again rebuilds the pipeline with an empty label buffer; when
      // the filter is off this does nothing.
      if (m_filterActive)
      {
        UI_activateFilter(false);
        UI_activateFilter(true);
      }
    }

    /////////////////////////////////////////////////////////////////
    /// Update text with current slice number.
    ///
    private void UI_updateSliceNum(uint sliceNum, uint numSlices)
    {
      // Shown 1-based; slice 0 reads as "Image 1 / n".
      string txt1 = "Image  " + (sliceNum + 1).ToString() + " / " + numSlices.ToString();
      m_infoDisplay.SetLine(txt1, m_line_sliceNum);
    }

    /////////////////////////////////////////////////////////////////
    /// Update text with current window level and width.
    ///
    private void UI_updateWinCtrWidth(float center, float width)
    {
      string txt1;
      txt1 = "WL: " + center.ToString() + "  WW: " + width.ToString();
      m_infoDisplay.SetLine(txt1, m_line_ctrWidth); 
    }

    /////////////////////////////////////////////////////////////////
    /// Update text with current voxel position and value.
    ///
    private void UI_updateVoxelPosVal (SbVec3i32 ijkPos, float value)
    {
      string txt1 = "";
      // A negative i index means nothing is under the cursor, and the line is cleared.
      if (ijkPos[0] >= 0)
      {
        // Axial shows i,j; coronal shows i,k; sagittal shows j,k.
        int ii = 0, jj = 1;
        if (m_sliceAxis == MedicalHelper.Axis.CORONAL)
        {
          ii = 0;
          jj = 2;
        }
        else if (m_sliceAxis == MedicalHelper.Axis.SAGITTAL)
        {
          ii = 1;
          jj = 2;
        }
        txt1 = "Pos: " + ijkPos[ii].ToString() + " , " + ijkPos[jj].ToString() + "  Val: " + value.ToString();
      }
      m_infoDisplay.SetLine(txt1, m_line_voxValue); 
    }

    /////////////////////////////////////////////////////////////////
    /// Update text with current label.
    ///
    private void UI_updateFilterDisplay (string filterName)
    {
      string txt1 = "Filter: " + filterName;
      m_infoDisplay.SetLine(txt1, m_line_filterState); 
    }

    /////////////////////////////////////////////////////////////////
    /// Show both the original and the filtered slice, or only
    /// the original slice.
    ///
    private void UI_activateFilter (bool state)
    {
      if (state == true)
      {
        // If<Filter> node is not there, create it
        // Having us create it in this "on demand" way is an attempt to
        // increase the speed of this application. If instead we create
        // it in the CreateSceneGraph() function, this application
        // would just take way too long to start up.
			  if (m_sliceSwitch.GetNumChildren() == 1)
        {
          SoSeparator filteredGroup = CreateFilteredSliceSG();
          m_sliceSwitch.AddChild (filteredGroup);
        }
        // The pipeline is rebuilt on every activation, so each time the filter is turned on it
        // starts from a new all-zero label image.
        CreateFilterPipeline();
      }
			
      // filtered/no filtered image
      if (m_sliceGate != null)
        m_sliceGate.enable.Value = state;
			// SO_SWITCH_ALL draws the overlay on top of the original slice; 0 draws the original
			// only.
			m_sliceSwitch.whichChild.Value = (state == true) ? SoSwitch.SO_SWITCH_ALL : 0;

      UI_updateFilterDisplay ((state == true) ? m_filterName : "none");
      // Set last, after the switch and gate are updated; ClearLabelImage reads this flag.
      m_filterActive = state;
    }
  }
}
