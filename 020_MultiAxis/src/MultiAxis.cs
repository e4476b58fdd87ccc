/*
 * Shows a sine curve on black X and Y linear axes, plus a blue histogram with its own vertical
 * axis, in one annotation graph inside an examiner viewer on this form. The constructor creates
 * the viewer, sets antialiasing, title and a white background, then passes the graph from sample()
 * to the viewer and frames it. sample() must build the curve block first. Its bounding box fills
 * xmin, which the histogram's axis reads as its start.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.MeshViz;
using IXLAVIK.MeshViz.Nodes;
using IXLAVIK.MeshViz.Graph;


namespace MultiAxis
{
    public class MultiAxis : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Created in the constructor with this form as its parent, and holds the scene graph
        /// returned by sample().
        /// </summary>
        IXLAVIK.Inventor.Win.Viewers.SoWinExaminerViewer viewer;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();

            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

            Text = "Form1";
        }

        public MultiAxis()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            //
            // viewer :
            //

            viewer = new IXLAVIK.Inventor.Win.Viewers.SoWinExaminerViewer(this);

            // Antialiasing quality 3.0 with the AUTO mode.
            viewer.SetAntialiasing(3.0f,
                             IXLAVIK.Inventor.SoSceneManager.AntialiasingModes.AUTO);

            viewer.SetTitle("Axis");

            SoSeparator root = sample();

            // set the background to white 
            viewer.SetBackgroundColor(new SbColor(1,1,1));


            // Put our scene in the viewer


            viewer.SetSceneGraph(root);

            // Runs after SetSceneGraph so the camera frames the scene that is now attached.
            viewer.ViewAll();
        }

        public SoAnnotation sample()
        {

            SoAnnotation graph = new SoAnnotation();
            // Filled by the bounding-box action in the curve block. Only xmin is read later.
            float xmin, ymin, zmin, xmax, ymax, zmax;

            // Axis and curve display
            {
                const int pointNb = 50;
                IXLAVIK.MeshViz.Graph.PoLinearAxis x = new IXLAVIK.MeshViz.Graph.PoLinearAxis();

                x.Set("appearance.material", "diffuseColor 0 0 0");

                // axis and curves use the same base
                x.start.Value = new SbVec3f(0, -1, 0);
                // Ends at 13, matching the curve domain's maximum x.
                x.end.Value = 13;
                x.type.Value = PoLinearAxis.Types.XY;

                IXLAVIK.MeshViz.Graph.PoLinearAxis y = new IXLAVIK.MeshViz.Graph.PoLinearAxis();

                // axis and curves use the same base
                y.start.Value = new SbVec3f(0f, -1.0f, 0f);

                y.Set("appearance.material", "diffuseColor 0 0 0");

                y.end.Value = 1;
                y.type.Value = PoLinearAxis.Types.YX;

                // Simple curve (sinus)
                PoCurve curve = new PoCurve();

                // Generate curve points
                SbVec2f[] points = new SbVec2f[pointNb];
                
                {
                    double t;
                    int i = 0;
                    // The step is 4π/50 ≈ 0.2513, so t runs from 0 to about 12.32. That covers two
                    // sine periods and stays inside the domain's x range of 0 to 13.
                    for (t = 0; i < pointNb; ++i, t += (4 * Math.PI) / pointNb)
                        points[i] = new SbVec2f((float)t, (float)Math.Sin(t));
                }
                // Writes the 50 points from index 0 onward.
                curve.point.SetValues(0, points);

                curve.Set("curvePointApp.material", "diffuseColor [0 1 0]");

                PoDomain domain = new PoDomain();

                // The y range of -1 to 1 matches the sine output.
                domain.min.Value = new SbVec3f(0f,-1,0f);
                domain.max.Value = new SbVec3f(13,1,0f);


                graph.AddChild (domain);
                graph.AddChild(x);
                graph.AddChild(y);
                graph.AddChild(curve);

                {
                    // Compute domain size
                    SbViewportRegion vpRegion;
                    // The action needs a viewport; 1000 by 1000 is used here. At this point the
                    // graph holds only the curve block's nodes, so the box covers the curve, its
                    // axes and its domain.
                    vpRegion = new SbViewportRegion(1000,1000);
                    SoGetBoundingBoxAction bboxAction = new SoGetBoundingBoxAction(vpRegion);
                    bboxAction.Apply (graph);
                    bboxAction.GetBoundingBox().GetBounds (out xmin, out ymin, out zmin, out xmax, out ymax, out zmax);
                }

            }

            // Histogram
            {
                // This histogram displays the same values on each side of its base

                PoSingleHistogram histo = new PoSingleHistogram();

                histo.start.Value = new SbVec2f(0, 0);
                histo.end.Value = 13;

                // Thirteen values to fill the 0 to 13 base. They range from -10 to 20, matching
                // this block's domain and the axis from -10 to 20.
                float[] myTable = new float[]{1, 10, 12, 3, -5, 15, 10, 7, -2, -10, 20, 3, 5 };

                histo.value.SetValues(0, myTable);
                histo.Set("appearance.material", "diffuseColor 0 0 1");

                IXLAVIK.MeshViz.Graph.PoLinearAxis y = new IXLAVIK.MeshViz.Graph.PoLinearAxis();

                // Starting at xmin puts this axis at the left edge of the curve block's bounding
                // box.
                y.start.Value = new SbVec3f(xmin,-10,0);
                // axis and curves use the same base

                y.Set("appearance.material", "diffuseColor 0 0 0");
                y.end.Value = 20;
                y.type.Value = PoLinearAxis.Types.YX;

                PoDomain domain = new PoDomain();

                domain.min.Value = new SbVec3f(0,-10,0);
                domain.max.Value = new SbVec3f(13,20,0);

                // Applied as a y offset by the translation below. It sits after the domain node in
                // the child list, so it comes before the axis and histogram.
                const float trans = -2.1666665f;

                graph.AddChild(domain);
                SoTranslation translation = new SoTranslation();

                translation.translation.SetValue (0, trans, 0);

                graph.AddChild(translation);
                graph.AddChild(y);

                graph.AddChild(histo);
            }
            // Holds both domains, both blocks and the translation, in the order they were added.
            return graph;
        }

    }
}
