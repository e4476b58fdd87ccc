/*
 * Shows a volume rendered in the left panel of a split container and clipped to a box that the
 * user can rotate, scale and move with a transformer dragger. The constructor calls CreateSample
 * once, after the form's controls exist. CreateSample loads the volume, works out the first region
 * in world coordinates and stores it in m_roiBox. It then connects the dragger's translation,
 * rotation and scale fields to the transform of a clipping cube, so the clip follows the dragger.
 * The "Reset ROI" button reads m_roiBox back and writes its center and half size, plus an identity
 * rotation, into the dragger.
 */
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Draggers;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.LDM.Nodes;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IXLAVIK.Medical.Nodes;
using IXLAVIK.Medical.Helpers;
using IXLAVIK.VolumeViz.Nodes;
using TextBox = IXLAVIK.Medical.Nodes.TextBox;

namespace RotateROI
{
  public class MainForm : Form
  {
    private IContainer components = null;
    private SplitContainer splitContainer1;
    private Button button1;
    private const string VOL_FILE = "$OIVNETHOME/examples/data/Medical/files/head.ldm";
    private SoWinExaminerViewer m_viewer;
    /// <summary>
    /// Drives the clip: CreateSample connects its fields to the clipping cube's transform, so
    /// writing to them moves the region.
    /// </summary>
    private SoTransformerDragger m_dragger;
    /// <summary>
    /// World-space box of the starting region; it is written only in CreateSample, so the reset
    /// button always restores the same center and size.
    /// </summary>
    private SbBox3f m_roiBox;

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out a split container that fills the form, with the reset button in Panel2; Panel1 is
    /// left empty for the viewer. Layout is suspended while properties are set and resumed only at
    /// the end.
    /// </summary>
    private void InitializeComponent()
    {
      this.splitContainer1 = new SplitContainer();
      this.button1 = new Button();
      ((ISupportInitialize) this.splitContainer1).BeginInit();
      this.splitContainer1.Panel2.SuspendLayout();
      this.splitContainer1.SuspendLayout();
      this.SuspendLayout();
      this.splitContainer1.Dock = DockStyle.Fill;
      this.splitContainer1.Location = new Point(0, 0);
      this.splitContainer1.Margin = new Padding(4);
      this.splitContainer1.Name = "splitContainer1";
      this.splitContainer1.Panel2.Controls.Add(this.button1);
      this.splitContainer1.Size = new Size(1006, 588);
      this.splitContainer1.SplitterDistance = 874;
      this.splitContainer1.SplitterWidth = 5;
      this.splitContainer1.TabIndex = 0;
      this.button1.Location = new Point(20, 15);
      this.button1.Margin = new Padding(4);
      this.button1.Name = "button1";
      this.button1.Size = new Size(100, 28);
      this.button1.TabIndex = 0;
      this.button1.Text = "Reset ROI";
      this.button1.UseVisualStyleBackColor = true;
      this.button1.Click += new EventHandler(this.button1_Click);
      this.AutoScaleDimensions = new SizeF(8f, 16f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(1024, 633);
      this.Controls.Add(this.splitContainer1);
      this.Margin = new Padding(4);
      this.Name = nameof (MainForm);
      this.Text = "Rotate ROI";
      this.splitContainer1.Panel2.ResumeLayout(false);
      ((ISupportInitialize) this.splitContainer1).EndInit();
      this.splitContainer1.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    public MainForm()
    {
      // Must run first because CreateSample places the viewer inside splitContainer1.Panel1.
      this.InitializeComponent();
      this.CreateSample();
    }

    public void CreateSample()
    {
      SoPreferences.SetValue("IV_ALLOW_LOCATE_HIGHLIGHT", "1");
      SoSeparator root = new SoSeparator();
      SoPerspectiveCamera camera = new SoPerspectiveCamera();
      camera.orientation.SetValue(new SbVec3f(-0.85f, -0.34f, -0.4f), 4.729f);
      root.AddChild(camera);
      SoSeparator sceneSep = new SoSeparator();
      root.AddChild(sceneSep);
      SoSeparator volumeSep = new SoSeparator();
      sceneSep.AddChild(volumeSep);
      SoInteractiveComplexity interactiveComplexity = new SoInteractiveComplexity();
      interactiveComplexity.fieldSettings[0] = "SoComplexity value 0.25 0.5";
      interactiveComplexity.fieldSettings[1] = "SoVolumeRender interpolation LINEAR CUBIC";
      interactiveComplexity.refinementDelay.Value = 0.0f;
      volumeSep.AddChild(new SoComplexity());
      SoVolumeData volData = new SoVolumeData();
      volData.SetName("VolData");
      volData.fileName.Value = "$OIVNETHOME/examples/data/Medical/files/head.ldm";
      volumeSep.AddChild(volData);
      // Voxel counts per axis, read after fileName is set so they come from the loaded file.
      SbVec3i32 size = volData.data.GetSize();
      SbVec3i32 firstVoxel = new SbVec3i32(0, 0, 0);
      // Inclusive last index per axis, e.g. 255 for an axis of 256 voxels; Y and Z keep the full
      // range from 0 to this.
      SbVec3i32 lastVoxel = size - new SbVec3i32(1, 1, 1);
      SbBox3f extent = volData.extent.Value;
      // The region of interest spans the middle fifth of the volume along X and the full extent in
      // Y and Z. For a width of 256 voxels: roiWidth = 51, roiMargin = 102, so X runs from voxel
      // 102 to 153.
      int roiWidth = size[0] / 5;
      int roiMargin = (size[0] - roiWidth) / 2;
      SbVec3i32 roiStart = firstVoxel + new SbVec3i32(roiMargin, 0, 0);
      SbVec3i32 roiEnd = lastVoxel - new SbVec3i32(roiMargin, 0, 0);
      SbVec3f min = new SbVec3f((float) roiStart[0], (float) roiStart[1], (float) roiStart[2]);
      SbVec3f max = new SbVec3f((float) roiEnd[0], (float) roiEnd[1], (float) roiEnd[2]);
      SbBox3f voxelBox = new SbBox3f(min, max);
      // Converts the voxel box to world coordinates through the volume's extent, so the dragger
      // and the cube share the rendered volume's space.
      this.m_roiBox = volData.VoxelToXYZ(voxelBox);
      SbVec3f center = this.m_roiBox.GetCenter();
      // SoCube is 2 units per side and centered at the origin by default, so scaling it by half
      // the box size makes it match m_roiBox; the dragger gets the same scale.
      SbVec3f halfSize = this.m_roiBox.Size / 2f;
      // This is a plain group rather than a separator, so the clipping group's effect reaches the
      // volume render added later under volumeSep.
      SoGroup roiGroup = new SoGroup();
      roiGroup.SetName("Rotated_ROI");
      volumeSep.AddChild(roiGroup);
      // The separator keeps any state set while the dragger is traversed from reaching the
      // clipping group that follows it.
      SoSeparator draggerSep = new SoSeparator();
      draggerSep.SetName("ROI_Dragger");
      roiGroup.AddChild(draggerSep);
      this.m_dragger = new SoTransformerDragger();
      this.m_dragger.translation.Value = center;
      this.m_dragger.scaleFactor.Value = halfSize;
      draggerSep.AddChild(this.m_dragger);
      // Its child geometry defines the region that limits volume rendering; it comes before the
      // SoVolumeRender in traversal order, which it needs in order to take effect.
      SoVolumeClippingGroup clippingGroup = new SoVolumeClippingGroup();
      clippingGroup.SetName("ROI_Geometry");
      roiGroup.AddChild(clippingGroup);
      SoTransform roiTransform = new SoTransform();
      // These are one-way connections from dragger to transform: dragging, or writing the
      // dragger's fields as the reset button does, updates the clip cube.
      roiTransform.scaleFactor.ConnectFrom(this.m_dragger.scaleFactor);
      roiTransform.rotation.ConnectFrom(this.m_dragger.rotation);
      roiTransform.translation.ConnectFrom(this.m_dragger.translation);
      clippingGroup.AddChild(roiTransform);
      SoCube cube = new SoCube();
      clippingGroup.AddChild(cube);
      SoDataRange dataRange = new SoDataRange();
      // For data wider than one byte, the range is set to the volume's real minimum and maximum;
      // for one-byte data the node's default range is kept.
      if (volData.GetDatumSize() > 1U)
      {
        double dataMin;
        double dataMax;
        volData.GetMinMax(out dataMin, out dataMax);
        dataRange.min.Value = dataMin;
        dataRange.max.Value = dataMax;
      }
      volumeSep.AddChild(dataRange);
      SoTransferFunction transferFunction = new SoTransferFunction();
      transferFunction.predefColorMap.Value = SoTransferFunction.PredefColorMaps.STANDARD;
      transferFunction.minValue.Value = 69;
      volumeSep.AddChild(transferFunction);
      volumeSep.AddChild(new SoMaterial());
      SoVolumeRenderingQuality renderingQuality = new SoVolumeRenderingQuality();
      renderingQuality.interpolateOnMove.Value = true;
      renderingQuality.preIntegrated.Value = true;
      renderingQuality.deferredLighting.Value = true;
      renderingQuality.lightingModel.Value = SoVolumeRenderingQuality.LightingModels.OPENGL;
      renderingQuality.surfaceScalarExponent.Value = 5f;
      volumeSep.AddChild(renderingQuality);
      SoVolumeRender volumeRender = new SoVolumeRender();
      volumeRender.numSlicesControl.Value = SoVolumeRender.NumSlicesControls.AUTOMATIC;
      volumeRender.lowScreenResolutionScale.Value = 2;
      volumeRender.subdivideTile.Value = true;
      volumeRender.samplingAlignment.Value = SoVolumeRender.SamplingAlignments.BOUNDARY_ALIGNED;
      volumeSep.AddChild(volumeRender);
      // Orange wireframe around the whole volume extent, added beside the volume separator so it
      // is drawn unclipped.
      sceneSep.AddChild(MedicalHelper.CreateBoundingBox(volData.extent.Value, new SbColor(1f, 0.5f, 0.0f)));
      root.AddChild(MedicalHelper.ExampleLogoNode());
      root.AddChild(new Gnomon());
      TextBox textBox = new TextBox();
      textBox.position.SetValue(0.0f, -0.99f, 0.0f);
      textBox.alignmentH.Value = TextBox.AlignmentH.CENTER;
      textBox.alignmentV.Value = TextBox.AlignmentV.BOTTOM;
      textBox.AddLine("Click and drag a 'green ball' to rotate the ROI.");
      textBox.AddLine("Shift-click and drag a 'white cube' to scale along 1 axis.");
      textBox.AddLine("Shift-click and drag a face of the ROI to drag along 1 axis.");
      root.AddChild(textBox);
      // Created as a child of Panel1, so the 3D view fills the left side of the split container.
      this.m_viewer = new SoWinExaminerViewer(this.splitContainer1.Panel1, "", true, SoWinFullViewer.BuildFlags.BUILD_ALL, SoWinViewer.Types.EDITOR);
      this.m_viewer.SetSceneGraph(root);
      this.m_viewer.SetTitle("Rotated ROI");
      this.m_viewer.SetDecoration(false);
      // Viewing off puts the viewer in selection mode, so mouse drags reach the dragger instead of
      // turning the camera.
      this.m_viewer.SetViewing(false);
      this.m_viewer.SetTransparencyType(SoGLRenderAction.TransparencyTypes.NO_SORT);
      // Framing everything and then saving makes this the view the viewer's home command returns
      // to.
      this.m_viewer.ViewAll();
      this.m_viewer.SaveHomePosition();
    }

    /// <summary>
    /// Builds an unlit, unpickable wireframe of the box's 12 edges from its eight corners.
    /// </summary>
    private SoSeparator makeVolBBox(SbBox3f volSize)
    {
      SoLightModel lightModel = new SoLightModel();
      lightModel.model.Value = SoLightModel.Models.BASE_COLOR;
      SoDrawStyle drawStyle = new SoDrawStyle();
      drawStyle.lineWidth.Value = 1f;
      SoPickStyle pickStyle = new SoPickStyle();
      pickStyle.style.Value = SoPickStyle.Styles.UNPICKABLE;
      float minX;
      float maxX;
      float minY;
      float maxY;
      float minZ;
      float maxZ;
      volSize.GetBounds(out minX, out minY, out minZ, out maxX, out maxY, out maxZ);
      SoVertexProperty vertexProperty = new SoVertexProperty();
      vertexProperty.vertex[0] = new SbVec3f(minX, minY, minZ);
      vertexProperty.vertex[1] = new SbVec3f(maxX, minY, minZ);
      vertexProperty.vertex[2] = new SbVec3f(maxX, maxY, minZ);
      vertexProperty.vertex[3] = new SbVec3f(minX, maxY, minZ);
      vertexProperty.vertex[4] = new SbVec3f(minX, minY, maxZ);
      vertexProperty.vertex[5] = new SbVec3f(maxX, minY, maxZ);
      vertexProperty.vertex[6] = new SbVec3f(maxX, maxY, maxZ);
      vertexProperty.vertex[7] = new SbVec3f(minX, maxY, maxZ);
      vertexProperty.orderedRGBA[0] = 0xFF0000FFu;
      // A -1 ends a polyline. Here that gives two closed five-index loops for the min-Z and max-Z
      // faces, then four two-point edges joining them. The last edge ends with the array, which is
      // why there are 23 entries.
      int[] values = new int[23]
      {
        0, 1, 2, 3, 0, -1,
        4, 5, 6, 7, 4, -1,
        0, 4, -1,
        1, 5, -1,
        2, 6, -1,
        3, 7
      };
      SoIndexedLineSet lineSet = new SoIndexedLineSet();
      lineSet.vertexProperty.Value = vertexProperty;
      lineSet.coordIndex.SetValues(0, values);
      SoSeparator bboxSep = new SoSeparator();
      // Light model, pick style and draw style come before the line set so they apply to it inside
      // this separator.
      bboxSep.AddChild(lightModel);
      bboxSep.AddChild(pickStyle);
      bboxSep.AddChild(drawStyle);
      bboxSep.AddChild(lineSet);
      return bboxSep;
    }

    private void button1_Click(object sender, EventArgs e)
    {
      SbVec3f center = this.m_roiBox.GetCenter();
      SbVec3f halfSize = this.m_roiBox.Size / 2f;
      this.m_dragger.scaleFactor.Value = halfSize;
      // Writing the dragger's fields is enough: the connected transform passes the reset on to the
      // clipping cube.
      this.m_dragger.rotation.Value = SbRotation.Identity();
      this.m_dragger.translation.Value = center;
    }
  }
}
