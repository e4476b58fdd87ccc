/*
 * Builds a scene that renders a volume dataset loaded from a file, colors it with a colormap
 * loaded from a file, and clips it with a sphere. It then hosts the scene in an examiner viewer
 * inside the form. The constructor calls CreateSample, which creates each node and appends it to
 * the root. State nodes such as complexity, the clipping group, the data, the colormap and the
 * quality settings go before the volume render node. Last, it configures the viewer and saves its
 * home camera position. One sphere node serves both as the clipping shape inside the group and as
 * a visible shape drawn as points later in the graph.
 */
using System.Windows.Forms;
using IXLAVIK;

using IXLAVIK.VolumeViz;
using IXLAVIK.VolumeViz.Nodes;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Interaction;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Projectors;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor._2DViewerManipulators;
using IXLAVIK.Inventor.Base;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.Inventor.Win.Components;
using IXLAVIK.Medical.Helpers;
using IXLAVIK.Medical.Nodes;
using IXLAVIK.LDM.Nodes;

namespace SimpleClippingGroup
{
    public class MainForm : Form
    {
        private const string COLORMAPFILENAME = "$OIVNETHOME/examples/data/Medical/resources/volrenGlow.am";
        /// <summary>
        /// Kept as a field so the form still references the viewer after CreateSample returns.
        /// </summary>
        private SoWinExaminerViewer m_viewer = null;

        /// <summary>
        /// MainForm constructor.
        /// </summary>
        public MainForm()
        {
			// Creates the SoWin viewer.
	        CreateSample();
        }


        /// <summary>
        /// Creates the sample.
        /// </summary>
        public void CreateSample()
        {
            SoSeparator root = new SoSeparator();
            root.AddChild(new SoPerspectiveCamera());

            // complexity is wanted
            SoComplexity complexity = new SoComplexity();
            complexity.value.Value = 1;

            // complete volume dataset
            SoVolumeData head = new SoVolumeData();
            head.fileName.Value = "$OIVNETHOME/examples/data/Medical/files/head.ldm";
            root.AddChild(head);

            SoTransferFunction colorMap = new SoTransferFunction();
			colorMap.LoadColormap(COLORMAPFILENAME);
            // Spreads the loaded colormap over data values 30 through 159 rather than the
            // dataset's whole value range.
            colorMap.minValue.Value = 30;
            colorMap.maxValue.Value = 159;

            SoVolumeRender volRender = new SoVolumeRender();
            volRender.samplingAlignment.Value = SoVolumeRender.SamplingAlignments.BOUNDARY_ALIGNED;
            volRender.interpolation.Value = SoVolumeShape.Interpolations.CUBIC;

            // Use a SoVolumeClippingGroup.
            SoVolumeClippingGroup clipGroup = new SoVolumeClippingGroup();

            // A clipping sphere located at the center of the bounding box
            // of the volume.
            SoSphere sphere1 = new SoSphere();
            // Because this single node is also added to the root further down, changing the radius
            // resizes both the clipping region and the point-drawn sphere.
            sphere1.radius.Value = 0.6f;
            clipGroup.AddChild(sphere1);

            // Has no effect until it is added to the root ahead of volRender further down.
            SoVolumeRenderingQuality fastquality = new SoVolumeRenderingQuality();
            fastquality.ambientOcclusion.Value = true;
            fastquality.deferredLighting.Value = true;

            // The bounding cube.
            root.AddChild(MedicalHelper.CreateBoundingBox(head.extent.Value, new SbColor(1.0f, 0.5f, 0.0f)));

            // The complexity node.
            root.AddChild(complexity);
            // The clipping group.
            root.AddChild(clipGroup);
            // The volume.
            root.AddChild(head);
            // The color map.
            root.AddChild(colorMap);
            // The rendering quality.
            root.AddChild(fastquality);
            // The volume rendering.
            root.AddChild(volRender);

            // Placed after the volume render, so it only changes shapes traversed later, here the
            // reused sphere, which is drawn as points and leaves the volume rendering as it was.
            SoDrawStyle drawStyle = new SoDrawStyle();
            drawStyle.style.Value = SoDrawStyle.Styles.POINTS;
            root.AddChild(drawStyle);

            // This is the same sphere instance already inside clipGroup, shared between two
            // parents rather than copied.
            root.AddChild(sphere1);

            // The example logo.
            root.AddChild(MedicalHelper.ExampleLogoNode());
            root.AddChild(new Gnomon());
            // Some informative text.
            IXLAVIK.Medical.Nodes.TextBox textBox = new IXLAVIK.Medical.Nodes.TextBox();
            // Centered horizontally with bottom alignment at y -0.99, which keeps the single text
            // line at the lower middle of the view.
            textBox.position.SetValue(0.0f, -0.99f, 0.0f);
            textBox.alignmentH.Value = IXLAVIK.Medical.Nodes.TextBox.AlignmentH.CENTER;
            textBox.alignmentV.Value = IXLAVIK.Medical.Nodes.TextBox.AlignmentV.BOTTOM;
            textBox.AddLine("Volume clipped by a sphere.");
            root.AddChild(textBox);

			// Creates the render area and associates the scene graph to it.
            m_viewer = new IXLAVIK.Inventor.Win.Viewers.SoWinExaminerViewer(this, "", true);
			// The graph is attached before the camera is oriented, the view fitted and the home
			// position saved, because those steps act on this viewer's camera and scene.
			m_viewer.SetSceneGraph(root);
            m_viewer.SetTitle("Simple Clipping Group");
            m_viewer.SetDecoration(false);
            m_viewer.SetSize(MedicalHelper.ExampleWindowSize());

            m_viewer.SetTransparencyType(IXLAVIK.Inventor.Actions.SoGLRenderAction.TransparencyTypes.NO_SORT);

			// Orients the camera to the sagittal axis first, then ViewAll fits the scene and
			// SaveHomePosition stores that framing as the viewer's home view.
			MedicalHelper.OrientView(MedicalHelper.Axis.SAGITTAL, m_viewer.GetCamera(), null, 1.01f);
            m_viewer.ViewAll();
            m_viewer.SaveHomePosition();
        }
    }
}
