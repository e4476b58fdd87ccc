/*
 * Renders a DICOM head volume as one axial slice in a plane viewer, with a red wireframe square
 * that the user drags across it, and shows a magnified view of the area under the square in a
 * second window. Both scene graphs share the same volume subtree. The magnifier camera is wired to
 * the main scene through field connections: its orientation follows the main camera, its position
 * follows the dragger translation, and its height follows the cube height. The constructor lays
 * out the panel and then builds everything in CreateSample.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Draggers;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.Medical.Helpers;
using IXLAVIK.Medical.Nodes;
using IXLAVIK.VolumeViz.Nodes;


namespace MedicalZoom
{
  public class MainForm : System.Windows.Forms.Form
  {
    private System.ComponentModel.IContainer components;
    public Panel viewerPanel;
    SoWinPlaneViewer m_viewer;
    /// <summary>
    /// Volume source read by the SoVolumeData node; the DICOM annotation reads a separate single
    /// file from the same folder.
    /// </summary>
    const String FILENAME = "$OIVNETHOME/examples/data/Medical/dicomSample/listOfDicomFiles.dcm";

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // Managed components are released only on an explicit Dispose call, not from the finalizer
      // path.
      if( disposing )
      {
        if( components != null ) 
          components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region WinForm Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.viewerPanel = new System.Windows.Forms.Panel();
      this.SuspendLayout();
      // 
      // viewerPanel
      // 
      this.viewerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.viewerPanel.Location = new System.Drawing.Point(0, 0);
      this.viewerPanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.viewerPanel.Name = "viewerPanel";
      this.viewerPanel.TabIndex = 0;
      // 
      // MainForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1024, 633);
      this.Controls.Add(this.viewerPanel);
      this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.Name = "MainForm";
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "Medical Zoom Demonstration";
      this.ResumeLayout(false);
    }
    #endregion

    public MainForm()
    {
      // Required to initialize variables
      //
      InitializeComponent();
      CreateSample();
    }

    public void CreateSample()
    {
      // Build a scene graph with the head volume rendered
      //

      SoSeparator root = new SoSeparator();

      // Camera to view the scene
      SoOrthographicCamera topCamera = new SoOrthographicCamera();
      root.AddChild(topCamera);

      // The translate dragger's default geometry is replaced so that the red square itself is the
      // handle the user drags.
      SoTranslate2Dragger dragger = new SoTranslate2Dragger();
      SoSeparator sampleCube = new SoSeparator();
      SoLightModel lightModel = new SoLightModel();
      // BASE_COLOR ignores lighting, so the wireframe always shows its plain red diffuse color.
      lightModel.model.Value = SoLightModel.Models.BASE_COLOR;
      sampleCube.AddChild(lightModel);
      SoMaterial mat = new SoMaterial();
      mat.diffuseColor.SetValue(1, 0, 0);
      sampleCube.AddChild(mat);
      SoDrawStyle wireframe = new SoDrawStyle();
      wireframe.style.Value = SoDrawStyle.Styles.LINES;
      sampleCube.AddChild(wireframe);
      SoCube cube = new SoCube();
      // This height also drives the magnifier camera height, so resizing the square changes both
      // the square and the zoom factor together.
      cube.height.Value = 20;
      cube.depth.Value = 1;
      cube.width.Value = 20;
      sampleCube.AddChild(cube);

      // The same separator is used for the active and inactive parts, so the handle looks the same
      // while dragging; the empty separators hide the axis feedback.
      dragger.SetPart("translatorActive", sampleCube);
      dragger.SetPart("translator", sampleCube);
      dragger.SetPart("xAxisFeedback", new SoSeparator());
      dragger.SetPart("yAxisFeedback", new SoSeparator());

      root.AddChild(dragger);

      SoSeparator headSep = new SoSeparator();
      SoVolumeData volumeData = new SoVolumeData();
      volumeData.fileName.Value = FILENAME;
      MedicalHelper.DicomAdjustVolume(volumeData, true);
      headSep.AddChild(volumeData); 
      SoDataRange volumeDataRange = new SoDataRange();
      MedicalHelper.DicomAdjustDataRange(volumeDataRange, volumeData);
      headSep.AddChild(volumeDataRange);      
      SoTransferFunction transferFunction = new SoTransferFunction();
      transferFunction.predefColorMap.Value = SoTransferFunction.PredefColorMaps.INTENSITY;
      headSep.AddChild(transferFunction);
      SoOrthoSlice orthoSlice = new SoOrthoSlice();
      orthoSlice.sliceNumber.Value = 256;
      orthoSlice.interpolation.Value = SoVolumeShape.Interpolations.MULTISAMPLE_12;
      headSep.AddChild(orthoSlice);

      root.AddChild(headSep);
      root.AddChild(MedicalHelper.ExampleLogoNode());
      root.AddChild(new Gnomon());
      root.AddChild(MedicalHelper.ExampleDicomAnnotation("$OIVNETHOME/examples/data/Medical/dicomSample/CVH001.dcm"));

      IXLAVIK.Medical.Nodes.TextBox textBox = new IXLAVIK.Medical.Nodes.TextBox();
      textBox.alignmentH.Value = IXLAVIK.Medical.Nodes.TextBox.AlignmentH.CENTER;
      textBox.alignmentV.Value = IXLAVIK.Medical.Nodes.TextBox.AlignmentV.BOTTOM;
      textBox.position.SetValue(0, -0.99f, 0);
      textBox.AddLine("Click and drag to move magnifier");
      root.AddChild(textBox);

      // Magnifier scene graph
      SoSeparator magnifierRoot = new SoSeparator();
      magnifierRoot.AddChild(new SoDirectionalLight());
      SoOrthographicCamera magnifierCamera = new SoOrthographicCamera();
      // Synchronize the camera orientation and position with the first camera
      magnifierCamera.orientation.ConnectFrom(topCamera.orientation);      
      // Dragging the square moves the magnifier camera, so the zoomed view always centers on the
      // square.
      magnifierCamera.position.ConnectFrom(dragger.translation);     
      magnifierRoot.AddChild(magnifierCamera);
      // headSep is added to both roots, so the volume, range, colormap and slice are shared and
      // render in both windows.
      magnifierRoot.AddChild(headSep);
      magnifierCamera.ViewAll(headSep, new SbViewportRegion(100,100));
      // Adjust the magnifier camera height (the zoom level) according to the magnifier geometry height
      magnifierCamera.height.ConnectFrom(cube.height);

      m_viewer = new SoWinPlaneViewer(this.viewerPanel, "", true, SoWinFullViewer.BuildFlags.BUILD_ALL, SoWinViewer.Types.EDITOR);
      m_viewer.SetSceneGraph(root);
      // Selection mode sends mouse events to the dragger instead of to camera navigation.
      m_viewer.SetViewing(false);
      m_viewer.SetTitle("Medical Zoom");
      m_viewer.SetDecoration(false);
      m_viewer.SetSize(MedicalHelper.ExampleWindowSize());
      m_viewer.SetTransparencyType(SoGLRenderAction.TransparencyTypes.SORTED_OBJECT);

      m_viewer.ViewAll();
      // The axial orientation is applied after ViewAll and before SaveHomePosition, so the saved
      // home view is the axial one.
      MedicalHelper.OrientView( MedicalHelper.Axis.AXIAL, topCamera, volumeData, 1.01f );
      m_viewer.SaveHomePosition();

      Result magnifierResult = new Result();
      magnifierResult.setSceneGraph( magnifierRoot );
      magnifierResult.Show();
      m_viewer.Show();

      // This runs after the viewers are shown, so the viewport aspect ratio is the real one.
      SbViewVolume viewVolume = topCamera.GetViewVolume(m_viewer.GetViewportRegion().ViewportAspectRatio);
      // The point 1 unit past the near plane on the line of sight places the square in front of
      // the slice; setting it also gives the magnifier its first position.
      SbVec3f objectPosition = viewVolume.GetSightPoint(viewVolume.NearDist + 1.0f);
      dragger.translation.Value = objectPosition;
    }
  }
}
