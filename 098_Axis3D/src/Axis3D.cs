/*
 * Builds a form that shows a green 3D spiral curve inside a set of black linear axes in an
 * examiner viewer. The constructor configures the viewer, gets the scene graph from sample(), and
 * hands it to the viewer. sample() computes 150 curve points and builds the axes and a domain node
 * over one bounding box, then returns them under a single separator.
 */
using System.Windows.Forms;

using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.MeshViz.Graph;
using IXLAVIK.MeshViz.Nodes;
using IXLAVIK.Inventor.Nodekits;

namespace Axis3D
{
    /// <summary>
    /// Summary description for Axis3D.
    /// </summary>
    public class Axis3D : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private SoWinExaminerViewer viewer;

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here, and only on an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Text = "Form1";
        }

        public Axis3D()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            viewer = new SoWinExaminerViewer(this, "", true);
            viewer.SetAntialiasing(3.0f, SoSceneManager.AntialiasingModes.FXAA);
            viewer.SetTitle("Axis");

            SoSeparator root;
            root = sample();

            viewer.SetBackgroundColor(new SbColor(1f, 1f, 1f));
            viewer.SetSceneGraph(root);
            // Called after SetSceneGraph so the camera is fitted to the whole scene just attached.
            viewer.ViewAll();
        }

        /// <summary>
        /// The curve
        /// </summary>
        public SoSeparator sample()
        {
            int nbPoints = 150;
            SoSeparator root = new SoSeparator();

            /* Creates the curve points */
            double theta, r;

            PoCurve3 curve = new PoCurve3();
            SbVec3f[] vect = new SbVec3f[nbPoints];

            theta = 0.0f;
            r = 0.0f;

            // Each step turns theta by 3·2π/150 and grows r by 10/150, so the 150 points make
            // three full turns. For example, i=0 is the origin, and i=149 has r ≈ 9.93 and z = 2r
            // ≈ 19.87.
            for (int i = 0; i < nbPoints; i++)
            {
                vect[i] = new SbVec3f((float)(r * System.Math.Cos(theta)), (float)(r * System.Math.Sin(theta)), (float)(2 * r));
                theta += ((3 * System.Math.PI * 2.0f) / (float)nbPoints);
                r += (10.0 / nbPoints);
            }
            // Writes the points starting at index 0 of the curve's point field.
            curve.point.SetValues(0, vect);

            curve.Set("curvePointApp.material", "diffuseColor [0 1 0]");
            curve.Set("curvePointApp.drawStyle", "linewidth 3.");

            SbVec3f boundingBoxMin;
            SbVec3f boundingBoxMax;

            // domain and axes
            boundingBoxMin = new SbVec3f(-10.0f, -10.0f, 00.0f);

            // The box encloses the spiral, since r stays below 10 and z below 20.
            boundingBoxMax = new SbVec3f(10.0f, 10.0f, 20.0f);

            PoGroup6Axis3 axis = new PoGroup6Axis3(
                boundingBoxMin,
                boundingBoxMax, PoGroup6Axis3.AxisTypes.LINEAR, PoGroup6Axis3.AxisTypes.LINEAR, PoGroup6Axis3.AxisTypes.LINEAR, "", "", "");

            axis.Set("appearance.material", "diffuseColor 0 0 0");

            // Domain
            PoDomain d = new PoDomain();
            // The domain uses the same box as the axes.
            d.min.Value = (boundingBoxMin);
            d.max.Value = (boundingBoxMax);

            // Create the graph
            root.AddChild(d); // Add required Domain node before the graph nodes
            root.AddChild(curve);
            root.AddChild(axis);

            return root;
        }

    }
}
