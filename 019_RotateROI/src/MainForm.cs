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
    private SoTransformerDragger m_dragger;
    private SbBox3f m_roiBox;

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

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
      this.InitializeComponent();
      this.CreateSample();
    }

    public void CreateSample()
    {
      SoPreferences.SetValue("IV_ALLOW_LOCATE_HIGHLIGHT", "1");
      SoSeparator node1 = new SoSeparator();
      SoPerspectiveCamera node2 = new SoPerspectiveCamera();
      node2.orientation.SetValue(new SbVec3f(-0.85f, -0.34f, -0.4f), 4.729f);
      node1.AddChild(node2);
      SoSeparator node3 = new SoSeparator();
      node1.AddChild(node3);
      SoSeparator node4 = new SoSeparator();
      node3.AddChild(node4);
      SoInteractiveComplexity interactiveComplexity = new SoInteractiveComplexity();
      interactiveComplexity.fieldSettings[0] = "SoComplexity value 0.25 0.5";
      interactiveComplexity.fieldSettings[1] = "SoVolumeRender interpolation LINEAR CUBIC";
      interactiveComplexity.refinementDelay.Value = 0.0f;
      node4.AddChild(new SoComplexity());
      SoVolumeData node5 = new SoVolumeData();
      node5.SetName("VolData");
      node5.fileName.Value = "$OIVNETHOME/examples/data/Medical/files/head.ldm";
      node4.AddChild(node5);
      // The size is only known after fileName has been assigned above, so this read must follow
      // it.
      SbVec3i32 size = node5.data.GetSize();
      SbVec3i32 sbVec3i32 = new SbVec3i32(0, 0, 0);
      SbVec3i32 val2 = size - new SbVec3i32(1, 1, 1);
      SbBox3f extent = node5.extent.Value;
      // The region of interest spans the middle fifth of the volume along X and the full extent in
      // Y and Z. For a width of 256 voxels: num2 = 51, num3 = 102, so X runs from voxel 102 to
      // 153.
      int num2 = size[0] / 5;
      int num3 = (size[0] - num2) / 2;
      SbVec3i32 val1 = sbVec3i32 + new SbVec3i32(num3, 0, 0);
      SbVec3i32 val3 = val2 - new SbVec3i32(num3, 0, 0);
      SbVec3f min = new SbVec3f((float) val1[0], (float) val1[1], (float) val1[2]);
      SbVec3f max = new SbVec3f((float) val3[0], (float) val3[1], (float) val3[2]);
      SbBox3f sbBox3f = new SbBox3f(min, max);
      // The box is converted from voxel indices to world coordinates and kept so the reset button
      // can restore it.
      this.m_roiBox = node5.VoxelToXYZ(sbBox3f);
      SbVec3f center = this.m_roiBox.GetCenter();
      // A default SoCube spans -1 to 1 on each axis, so using the half-size as the scale makes the
      // cube match the box.
      SbVec3f sbVec3f = this.m_roiBox.Size / 2f;
      // This is a plain group rather than a separator, so the clipping group's effect reaches the
      // volume render added later under node4.
      SoGroup node6 = new SoGroup();
      node6.SetName("Rotated_ROI");
      node4.AddChild(node6);
      // The dragger sits in its own separator so its transform does not move the clipping cube a
      // second time.
      SoSeparator node7 = new SoSeparator();
      node7.SetName("ROI_Dragger");
      node6.AddChild(node7);
      this.m_dragger = new SoTransformerDragger();
      this.m_dragger.translation.Value = center;
      this.m_dragger.scaleFactor.Value = sbVec3f;
      node7.AddChild(this.m_dragger);
      SoVolumeClippingGroup node8 = new SoVolumeClippingGroup();
      node8.SetName("ROI_Geometry");
      node6.AddChild(node8);
      SoTransform soTransform = new SoTransform();
      soTransform.scaleFactor.ConnectFrom(this.m_dragger.scaleFactor);
      soTransform.rotation.ConnectFrom(this.m_dragger.rotation);
      soTransform.translation.ConnectFrom(this.m_dragger.translation);
      node8.AddChild(soTransform);
      SoCube node9 = new SoCube();
      node8.AddChild(node9);
      SoDataRange soDataRange = new SoDataRange();
      // Only data wider than one byte gets its range from the actual min and max. 8-bit data keeps
      // the node's default range.
      if (node5.GetDatumSize() > 1U)
      {
        double min1;
        double max1;
        node5.GetMinMax(out min1, out max1);
        soDataRange.min.Value = min1;
        soDataRange.max.Value = max1;
      }
      node4.AddChild(soDataRange);
      SoTransferFunction node10 = new SoTransferFunction();
      node10.predefColorMap.Value = SoTransferFunction.PredefColorMaps.STANDARD;
      // Color map entries below minValue are rendered fully transparent.
      node10.minValue.Value = 69;
      node4.AddChild(node10);
      node4.AddChild(new SoMaterial());
      SoVolumeRenderingQuality node11 = new SoVolumeRenderingQuality();
      node11.interpolateOnMove.Value = true;
      node11.preIntegrated.Value = true;
      node11.deferredLighting.Value = true;
      node11.lightingModel.Value = SoVolumeRenderingQuality.LightingModels.OPENGL;
      node11.surfaceScalarExponent.Value = 5f;
      node4.AddChild(node11);
      SoVolumeRender node12 = new SoVolumeRender();
      node12.numSlicesControl.Value = SoVolumeRender.NumSlicesControls.AUTOMATIC;
      node12.lowScreenResolutionScale.Value = 2;
      node12.subdivideTile.Value = true;
      node12.samplingAlignment.Value = SoVolumeRender.SamplingAlignments.BOUNDARY_ALIGNED;
      node4.AddChild(node12);
      node3.AddChild(MedicalHelper.CreateBoundingBox(node5.extent.Value, new SbColor(1f, 0.5f, 0.0f)));
      node1.AddChild(MedicalHelper.ExampleLogoNode());
      node1.AddChild(new Gnomon());
      TextBox textBox = new TextBox();
      textBox.position.SetValue(0.0f, -0.99f, 0.0f);
      textBox.alignmentH.Value = TextBox.AlignmentH.CENTER;
      textBox.alignmentV.Value = TextBox.AlignmentV.BOTTOM;
      textBox.AddLine("Click and drag a 'green ball' to rotate the ROI.");
      textBox.AddLine("Shift-click and drag a 'white cube' to scale along 1 axis.");
      textBox.AddLine("Shift-click and drag a face of the ROI to drag along 1 axis.");
      node1.AddChild(textBox);
      this.m_viewer = new SoWinExaminerViewer(this.splitContainer1.Panel1, "", true, SoWinFullViewer.BuildFlags.BUILD_ALL, SoWinViewer.Types.EDITOR);
      this.m_viewer.SetSceneGraph(node1);
      this.m_viewer.SetTitle("Rotated ROI");
      this.m_viewer.SetDecoration(false);
      // With viewing off, mouse events go to the dragger instead of orbiting the camera.
      this.m_viewer.SetViewing(false);
      this.m_viewer.SetTransparencyType(SoGLRenderAction.TransparencyTypes.NO_SORT);
      this.m_viewer.ViewAll();
      // Saved after ViewAll so that returning home shows the whole scene.
      this.m_viewer.SaveHomePosition();
    }

    private SoSeparator makeVolBBox(SbBox3f volSize)
    {
      SoLightModel node1 = new SoLightModel();
      node1.model.Value = SoLightModel.Models.BASE_COLOR;
      SoDrawStyle node2 = new SoDrawStyle();
      node2.lineWidth.Value = 1f;
      SoPickStyle node3 = new SoPickStyle();
      node3.style.Value = SoPickStyle.Styles.UNPICKABLE;
      float minX;
      float maxX;
      float minY;
      float maxY;
      float minZ;
      float maxZ;
      volSize.GetBounds(out minX, out minY, out minZ, out maxX, out maxY, out maxZ);
      SoVertexProperty node4 = new SoVertexProperty();
      node4.vertex[0] = new SbVec3f(minX, minY, minZ);
      node4.vertex[1] = new SbVec3f(maxX, minY, minZ);
      node4.vertex[2] = new SbVec3f(maxX, maxY, minZ);
      node4.vertex[3] = new SbVec3f(minX, maxY, minZ);
      node4.vertex[4] = new SbVec3f(minX, minY, maxZ);
      node4.vertex[5] = new SbVec3f(maxX, minY, maxZ);
      node4.vertex[6] = new SbVec3f(maxX, maxY, maxZ);
      node4.vertex[7] = new SbVec3f(minX, maxY, maxZ);
      node4.orderedRGBA[0] = 0xFF0000FFu;
      // Each -1 ends a polyline. The two closed loops draw the min-Z and max-Z faces, and four
      // pairs join their corners. The final pair needs no terminator.
      int[] values = new int[23]
      {
        0, 1, 2, 3, 0, -1,
        4, 5, 6, 7, 4, -1,
        0, 4, -1,
        1, 5, -1,
        2, 6, -1,
        3, 7
      };
      SoIndexedLineSet node5 = new SoIndexedLineSet();
      node5.vertexProperty.Value = node4;
      node5.coordIndex.SetValues(0, values);
      SoSeparator node6 = new SoSeparator();
      node6.AddChild(node1);
      node6.AddChild(node3);
      node6.AddChild(node2);
      node6.AddChild(node5);
      return node6;
    }

    /// <summary>
    /// This restores the dragger to the state built in CreateSample. The connected transform then
    /// moves the clipping cube back as well.
    /// </summary>
    private void button1_Click(object sender, EventArgs e)
    {
      SbVec3f center = this.m_roiBox.GetCenter();
      SbVec3f sbVec3f = this.m_roiBox.Size / 2f;
      this.m_dragger.scaleFactor.Value = sbVec3f;
      this.m_dragger.rotation.Value = SbRotation.Identity();
      this.m_dragger.translation.Value = center;
    }
  }
}
