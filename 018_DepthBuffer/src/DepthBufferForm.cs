/*
 * Builds a window whose viewer shows one square drawn twice from shared coordinates: once as a
 * filled face with blue front and green back materials, once as a red outline. Each part sits in
 * its own separator, so its material and depth-buffer settings stay local. The outline's depth
 * test is set to ALWAYS, so it stays visible over the fill instead of competing with it at equal
 * depth.
 */
using System;
using System.Windows.Forms;

using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win.Viewers;

namespace DepthBuffer
{
    public partial class DepthBufferForm : System.Windows.Forms.Form
    {
        private SoWinExaminerViewer viewer;

        public DepthBufferForm()
        {
            InitializeComponent();

            // The viewer is created after InitializeComponent so it can attach to the form that is
            // already set up.
            viewer = new SoWinExaminerViewer(
                this,
                "Depth Buffer Viewer", true,
                SoWinFullViewer.BuildFlags.BUILD_ALL,
                SoWinViewer.Types.BROWSER);

            // Define Geometry
            float[,] coord = new float[,] {
                                             { 1,  1,  0},
                                             { 1, -1,  0},
                                             {-1, -1,  0},
                                             {-1,  1,  0},
                                             { 1,  1,  0}
                                          };

            SoCoordinate3 coordNode = new SoCoordinate3();
            // All five points are written starting at index 0; the fifth repeats the first so the
            // outline can close the square.
            coordNode.point.SetValues(0, 5, coord);

            SoShapeHints shapeHints = new SoShapeHints();
            // Seen from +z the points run (1,1), (1,-1), (-1,-1), (-1,1), which is clockwise, so
            // that side counts as the front.
            shapeHints.vertexOrdering.Value = SoShapeHints.VertexOrderings.CLOCKWISE;

            // Create nodes for the filled polygon
            SoSeparator poly1 = new SoSeparator();
            {
                SoMaterialBinding materialBinding = new SoMaterialBinding();
                // Each binding is followed by its material, pairing blue with the front face and
                // green with the back face.
                materialBinding.face.Value = SoMaterialBinding.Faces.FRONT;

                SoMaterial material = new SoMaterial();
                material.diffuseColor.SetValue(0, 0, 1);

                SoMaterialBinding backMaterialBinding = new SoMaterialBinding();
                backMaterialBinding.face.Value = SoMaterialBinding.Faces.BACK;

                SoMaterial backMaterial = new SoMaterial();
                backMaterial.diffuseColor.SetValue(0, 1, 0);

                SoDepthBuffer depthBuffer = new SoDepthBuffer();
                // Sets the full 0 to 1 depth range for the filled face.
                depthBuffer.range.SetValue(0, 1);

                SoFaceSet faceSet = new SoFaceSet();
                // Uses only the first four points, so the repeated fifth point adds no extra
                // corner.
                faceSet.numVertices.SetValue(4);

                // Add nodes to this separator
                poly1.AddChild(materialBinding);
                poly1.AddChild(material);
                poly1.AddChild(backMaterialBinding);
                poly1.AddChild(backMaterial);
                poly1.AddChild(depthBuffer);
                poly1.AddChild(faceSet);
            }

            // Create nodes for the polygon outline
            SoSeparator poly2 = new SoSeparator();
            {
                SoMaterial material = new SoMaterial();
                material.diffuseColor.SetValue(1, 0, 0);

                SoDepthBuffer depthBuffer = new SoDepthBuffer();
                // With ALWAYS the depth test passes for every fragment, so the line is drawn on
                // top of the fill.
                depthBuffer.function.Value = SoDepthBuffer.DepthWriteFunctions.ALWAYS;

                SoLineSet lineSet = new SoLineSet();
                // Uses all five points, going back to (1,1) to close the outline.
                lineSet.numVertices.SetValue(5);

                // Add nodes to this separator
                poly2.AddChild(material);
                poly2.AddChild(depthBuffer);
                poly2.AddChild(lineSet);
            }

            // Create a single node to handle all of the light in the scene
            SoDirectionalLight mainLight = new SoDirectionalLight();

            // Camera information
            SoPerspectiveCamera camera = new SoPerspectiveCamera();

            // Create root node and add nodes to it
            SoSeparator rootSep = new SoSeparator();
            // The camera comes first so ViewAll can move it to show the whole scene.
            rootSep.AddChild(camera);
            rootSep.AddChild(mainLight);
            // The coordinates and shape hints are placed before both separators so both polygons
            // inherit them.
            rootSep.AddChild(coordNode);
            rootSep.AddChild(shapeHints);
            rootSep.AddChild(poly1);
            rootSep.AddChild(poly2);

            // Assign the scene- graph to the viewer
            viewer.SetSceneGraph(rootSep);
            viewer.ViewAll();               // Set camera so we see whole scene
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when called from Dispose(), not from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
