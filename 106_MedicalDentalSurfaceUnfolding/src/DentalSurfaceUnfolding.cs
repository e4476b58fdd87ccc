using System;
using System.Windows.Forms;
using IXLAVIK.Medical.Sample.Controls;
using IXLAVIK.ImageViz.Engines.ImageSegmentation.ComputationalGeometry;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Properties;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.Inventor.Win.Windows;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Generic;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.Medical.Helpers;
using IXLAVIK.VolumeViz.Engines;
using IXLAVIK.VolumeViz.Nodes;
using IXLAVIK.ImageViz;

namespace MedicalDentalSurfaceUnfolding
{
    public partial class DentalSurfaceUnfolding : Form
    {
        private SoSeparator _root;
        private SoWinExaminerViewer _viewer;
        private SoVolumeData _volumeImage = new SoVolumeData();

        /// <summary>
        /// Thickness of panoramic image (in mm).
        /// </summary>
        private const int PANORAMIC_THICKNESS = 75;

        /// <summary>
        /// Directory of dataset to load.
        /// </summary>
        private const string INPUT_DATASET = "$OIVNETHOME/examples/data/Medical/dicomSample/dental/list.dcm";

        /// <summary>
        /// Filename of surface mesh to load.
        /// </summary>
        private const string INPUT_SURFACE_MESH = "$OIVNETHOME/examples/source/Medical/Dental/medicalDentalSurfaceUnfolding/surfaceMesh.iv";

        /// <summary>
        /// Filename of surface normals to load.
        /// </summary>
        private const string INPUT_SURFACE_NORMALS = "$OIVNETHOME/examples/source/Medical/Dental/medicalDentalSurfaceUnfolding/surfaceNormals.iv";

        /// <summary>
        /// Limit size of volumes handled by Open Inventor in memory (voxel unit).
        /// </summary>
        private const int MAX_SIZE_MEMORY_IMAGE = 2048;

        /// <summary>
        /// displayed data range min.
        /// </summary>
        private const Double MIN_DATA_RANGE = 5000.0;

        /// <summary>
        /// displayed data range max.
        /// </summary>
        private const Double MAX_DATA_RANGE = 35000.0;

        /// <summary>
        /// Camera placement.
        /// </summary>
        private const float HEIGHT_CAMERA = 647;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public DentalSurfaceUnfolding()
        {
            // Required initialization.
            this.InitializeComponent();

            // Reading file and building scene graph.
            this.BuildSceneGraph();

            // Creates Viewer.
            this._viewer = new SoWinExaminerViewer(
                this);

            // Setups initial properties for the viewer.
            this._viewer.SetSceneGraph(
                this._root);
            this._viewer.SetSize(
                MedicalHelper.ExampleWindowSize());
            this._viewer.SetTitle(
                "Dental surface unfolding");
            // Sorted object transparency is used so the semi-transparent volume blends with the
            // rest of the scene.
            this._viewer.SetTransparencyType(
                SoGLRenderAction.TransparencyTypes.SORTED_OBJECT);

            this._viewer.SetDecoration(
                false);

            // The cast holds because the orthographic camera is the first child of the root, so
            // the viewer uses it instead of creating its own.
            SoOrthographicCamera camera = (SoOrthographicCamera)this._viewer.GetCamera();
            this._viewer.ViewAll();
            // Height is set after ViewAll, which would otherwise replace it with a value fitted to
            // the whole scene.
            camera.height.Value = HEIGHT_CAMERA;

            // Pops up window.
            this._viewer.Show();
        }

        /// <summary>
        /// Creates a dental panoramic in CT volume rendering
        /// starting from a surface (defined as a tooth arch) and a volume
        /// (a volumetric dataset).
        /// </summary>
        private void BuildSceneGraph()
        {
            SoImageDataAdapter image = SbImageDataAdapterHelper.GetAppropriateAdapter(INPUT_DATASET, MAX_SIZE_MEMORY_IMAGE);
            if (image == null)
            {
                MessageBox.Show("Cannot open:\n" + INPUT_DATASET, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Environment.Exit(1);
            }

            // Create root
            this._root = new SoSeparator();

            // Orthographic camera:
            SoOrthographicCamera cameraSurf = new SoOrthographicCamera();
            this._root.AddChild(cameraSurf);

            /*
             * LOAD INPUTS DATA
             */
            // Get the surface curve
            SoQuadMesh quadMesh = (SoQuadMesh)((SoGroup)MedicalHelper.ReadFile(INPUT_SURFACE_MESH)).GetChild(0);

            // Get the surface normals
            SoNormal normals = (SoNormal)((SoGroup)MedicalHelper.ReadFile(INPUT_SURFACE_NORMALS)).GetChild(0);

            System.Console.WriteLine("Start ExtractPanoramic ...");
            // Rows count vertices down a column and cols count vertices along a row, matching the
            // quad mesh layout.
            System.UInt64 rows = (System.UInt64)quadMesh.verticesPerColumn.Value;
            System.UInt64 cols = (System.UInt64)quadMesh.verticesPerRow.Value;

            // Get points
            SbNativeArray<SbVec3f> points = ((SoVertexProperty)quadMesh.vertexProperty.Value).vertex.GetValues(0);

            // The mesh takes cell counts, one fewer than the vertex counts in each direction; a
            // quad mesh with 30 vertices per row has 29 cells along i.
            SbStructuredQuadrilateralMesh mesh = new SbStructuredQuadrilateralMesh((System.UInt64)(cols - 1), (System.UInt64)(rows - 1));
            int ip = 0;
            // Points are stored row by row, with the column index changing fastest, so ip walks
            // them in the same order as the nested loops.
            for (System.UInt64 r = 0; r < rows; r++)
            {
                for (System.UInt64 c = 0; c < cols; c++)
                {
                    mesh.SetVertex(c, r, points[ip]);
                    ip++;
                }
            }

            // Compute the output size
            SbVec3f voxSize = image.GetVoxelSize();
            float voxSizeX = voxSize[0];
            float voxSizeY = voxSize[1];
            float supersampling = 10.0f;
            // Each mesh cell becomes ten output samples, so 29 cells along i give 290 samples.
            int outsizei = (int)((float)mesh.GetNumCellsI() * supersampling);
            int outsizej = (int)((float)mesh.GetNumCellsJ() * supersampling);
            // One sample per smallest in-plane voxel size through the slab depth. With 0.25
            // voxels, z_ratio is 4 and the depth is 75 * 4 = 300 samples.
            float z_ratio = 1.0f / Math.Min(voxSizeX, voxSizeY);

            // Now compute dental volume panoramics image.
            SoSurfaceUnfoldingProcessing3d surfUnfold = new SoSurfaceUnfoldingProcessing3d();
            surfUnfold.inSurface.Value = mesh;
            surfUnfold.inImage.Value = image;
            surfUnfold.thickness.Value = PANORAMIC_THICKNESS;
            // Directions are taken in the order stored in the normals file and are paired with the
            // mesh vertices in that same order.
            surfUnfold.directions.SetValues(0, normals.vector.GetValues(0).ToArray());
            surfUnfold.size.SetValue(outsizei, outsizej, (int)((float)PANORAMIC_THICKNESS * z_ratio));
            System.Console.WriteLine("End ExtractPanoramic...");

            //Sets the output image into a volume reader in order to perform VR rendering.
            SoVRImageDataReader reader = new SoVRImageDataReader();
            // The unfolded image is wrapped in a reader so VolumeViz can render it like a loaded
            // dataset.
            reader.imageData.Value = surfUnfold.outImage.Value;

            SoVolumeData volumeImage = new SoVolumeData();
            volumeImage.Reader = reader;
            volumeImage.SetName("panoramic");
            _root.AddChild(volumeImage);

            /*
             * CREATE VOLUME RENDERING OF THE TEMPLATE.
             */

            // Set material.
            SoMaterial material = new SoMaterial();
            // Material, transfer function, data range and ROI are added before the render node,
            // because they only affect shapes traversed after them.
            material.transparency.SetValue(0.9f);
            this._root.AddChild(material);

            // Set the palette.
            SoTransferFunction transferFunction = new SoTransferFunction();
            transferFunction.predefColorMap.Value = SoTransferFunction.PredefColorMaps.GRAY;
            this._root.AddChild(transferFunction);

            // Set the displayed data range.
            SoDataRange dataRange = new SoDataRange();
            // Values outside this range are clamped to the ends of the grey map.
            dataRange.min.Value = MIN_DATA_RANGE;
            dataRange.max.Value = MAX_DATA_RANGE;
            this._root.AddChild(dataRange);

            /*
             * Setup ROI for selecting a subpart of the volume.
             * In particular remove occlusion due to vertebras.
             */
            SoROI roiNode = new SoROI();
            // The box gives minimum then maximum voxel indices (x, y, z) in the panoramic volume.
            // It trims the depth and height so that the vertebrae do not hide the teeth.
            roiNode.box.SetValue(25, 0, 190, 1050, 370, 270);
            this._root.AddChild(roiNode);

            // Render the volume.
            SoVolumeRender render = new SoVolumeRender();
            // Cubic interpolation and boundary-aligned sampling smooth the stretched, supersampled
            // slab at the cost of rendering speed.
            render.samplingAlignment.Value = SoVolumeRender.SamplingAlignments.SMOOTH_BOUNDARY_ALIGNED;
            render.interpolation.Value = SoVolumeShape.Interpolations.CUBIC;
            this._root.AddChild(render);
        }

        /// <summary>
        /// Main method.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new DentalSurfaceUnfolding());
        }
    }
}
