/*
 * Builds a Windows form that hosts an examiner viewer and shows a 2D chart of sin(x), cos(x) and
 * sin(x)*cos(x) with a color-keyed legend. The constructor creates the viewer, asks sample2 for
 * the scene root, and then sets the background, the scene graph and the camera framing, in that
 * order. sample1 and sample2 build the same legend, two linear axes, three 50-point curves and a
 * domain box. They differ in where the legend sits, and sample2 also adds a perspective camera
 * right after the legend. The legend's name and color arrays match the three curves' materials by
 * index.
 */
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.MeshViz;
using IXLAVIK.MeshViz.Graph;
using IXLAVIK.MeshViz.Nodes;
using System;
using System.Windows.Forms;

namespace Legend
{
    public class Legend : Form
    {
        private System.ComponentModel.IContainer components = null;
        private SoWinExaminerViewer viewer;
        /// <summary>
        /// Releases the designer components only on an explicit dispose, then lets the base form
        /// free its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Form1";
        }
        public Legend()
        {
            this.InitializeComponent();
            // The viewer is created with this form as its parent, so it draws inside the form.
            viewer = new SoWinExaminerViewer(this, "", true, SoWinFullViewer.BuildFlags.BUILD_ALL, SoWinViewer.Types.BROWSER);
           
            viewer.SetAntialiasing(3f, SoSceneManager.AntialiasingModes.ACCUM_BUFFERS);
            viewer.SetTitle("Axis");

            // The root is built before SetSceneGraph, so that ViewAll below has the complete chart
            // to frame.
            SoSeparator root = sample2();

            viewer.SetBackgroundColor(new SbColor(1f, 1f, 1f));
            viewer.SetSceneGraph(root);
            // This must follow SetSceneGraph, because the framing is computed from the graph just
            // assigned.
            viewer.ViewAll();

        }

        #region Sample.1
        /// <summary>
        /// Returns one annotation node holding the whole chart. The legend is placed by the corner
        /// vectors (-10,7) and (-3,2), which lie left of the data, whose x values start at 0.
        /// </summary>
        public SoSeparator sample1()
        {
            int npts = 50;
            SoAnnotation result = new SoAnnotation();

            // legend 
            string[] names = { "sin(x)", "cos(x)", "sin(x)*cos(x)" };
            SbColor[] colors = { new SbColor(1.0f, 0.7f, 0.0f), new SbColor(0.0f, 1.0f, 0.0f), new SbColor(0.0f, 0.0f, 1.0f) };
            // Entry i of names takes colors[i]. Orange, green and blue here match the materials of
            // curve1, curve2 and curve3, so reordering either array puts the wrong label on a
            // curve.
            PoItemLegend legend = new PoItemLegend(new SbVec2f(-10f, 7f), new SbVec2f(-3f, 2f), names, colors);
            legend.Set("backgroundApp.material", "diffuseColor 1 1 1");
            legend.Set("backgroundBorderApp.material", "diffuseColor 0 0 0");
            legend.Set("boxBorderApp.material", "diffuseColor 0 0 0");
            legend.Set("valueTextApp.material", "diffuseColor 0 0 0");

            // axis
            PoLinearAxis x_axis = new PoLinearAxis();
            x_axis.Set("appearance.material", "diffuseColor 0 0 0");
            x_axis.start.Value = new SbVec3f(0, -1, 0);
            // The x axis end equals the domain's x maximum of 4π (about 12.566), so the axis spans
            // the same range as the sampled curves.
            x_axis.end.Value = (float)4 * (float)Math.PI;
            x_axis.type.Value = PoCartesianAxis.Types.XY;
            PoLinearAxis y_axis = new PoLinearAxis();
            y_axis.Set("appearance.material", "diffuseColor 0 0 0");
            y_axis.start.Value = new SbVec3f(0, -1, 0);
            y_axis.end.Value = (float)1;
            y_axis.type.Value = PoCartesianAxis.Types.YX;

            // curve 1
            double x = 0;
            int i;
            SbVec2f[] pts = new SbVec2f[npts];
            // The step is 4π/50 ≈ 0.2513, so x runs 0, 0.2513, … up to 49 × 0.2513 ≈ 12.315. The
            // last point therefore falls one step short of 4π. x grows by repeated addition, so
            // rounding can build up slightly over the 50 steps.
            for (i = 0; i < npts; i++)
            {
                pts[i] = new SbVec2f((float)x, (float)(Math.Sin(x)));
                x += 4 * Math.PI / npts;
            }
            PoCurve curve1 = new PoCurve();
            curve1.point.SetValues(0, pts);
            curve1.Set("curvePointApp.material", "diffuseColor [1 0.7 0]");

            // curve 2 
            x = 0;
            SbVec2f[] pts2 = new SbVec2f[npts];
            for (i = 0; i < npts; i++)
            {
                pts2[i] = new SbVec2f((float)x, (float)Math.Cos(x));
                x += 4 * Math.PI / npts;
            }
            PoCurve curve2 = new PoCurve();
            curve2.point.SetValues(0, pts2);
            curve2.Set("curvePointApp.material", "diffuseColor [0 1 0]");

            // curve 3 
            x = 0;
            SbVec2f[] pts3 = new SbVec2f[npts];
            for (i = 0; i < npts; i++)
            {
                pts3[i] = new SbVec2f((float)x, (float)(Math.Sin(x) * Math.Cos(x)));
                x += 4 * Math.PI / npts;
            }
            PoCurve curve3 = new PoCurve();
            curve3.point.SetValues(0, pts3);
            curve3.Set("curvePointApp.material", "diffuseColor [0 0 1]");

            // The domain spans x from 0 to 4π and y from -1 to 1, which covers sin and cos.
            // sin(x)*cos(x) only reaches ±0.5 inside it.
            PoDomain domain = new PoDomain();
            domain.min.Value = new SbVec3f(0, -1, 0);
            domain.max.Value = new SbVec3f((float)4 * (float)Math.PI, 1, 0);

            result.AddChild(legend);
            result.AddChild(domain);
            result.AddChild(x_axis);
            result.AddChild(y_axis);
            result.AddChild(curve1);
            result.AddChild(curve2);
            result.AddChild(curve3);
           
            return result;
        }
        #endregion

        #region Sample.2
        /// <summary>
        /// Builds the same chart as sample1, but the legend gets the small box (-1,1) to
        /// (-0.6,0.6). The legend and a perspective camera are the first two children, and the
        /// domain, axes and curves follow them.
        /// </summary>
        public SoAnnotation sample2()
        {
            int npts = 50;
            SoAnnotation result = new SoAnnotation();

            // legend
            string[] names = { "sin(x)", "cos(x)", "sin(x)*cos(x)" };
            SbColor[] colors = { new SbColor(1.0f, 0.7f, 0.0f), new SbColor(0.0f, 1.0f, 0.0f), new SbColor(0.0f, 0.0f, 1.0f) };
            PoItemLegend legend = new PoItemLegend(new SbVec2f(-1f, 1f), new SbVec2f(-0.6f, 0.6f),  names, colors);

            SoPerspectiveCamera myCamera = new SoPerspectiveCamera();

            result.AddChild(legend);
            result.AddChild(myCamera);

            // A white background with black borders and black text keeps the legend readable
            // against the white viewer background set in the constructor.
            legend.Set("backgroundApp.material", "diffuseColor 1 1 1");
            legend.Set("backgroundBorderApp.material", "diffuseColor 0 0 0");
            legend.Set("boxBorderApp.material", "diffuseColor 0 0 0");
            legend.Set("valueTextApp.material", "diffuseColor 0 0 0");


            // axis
            PoLinearAxis x_axis = new PoLinearAxis();
            x_axis.Set("appearance.material", "diffuseColor 0 0 0");
            x_axis.start.Value = new SbVec3f(0, -1, 0);
            x_axis.end.Value = (float)4 * (float)Math.PI;
            x_axis.type.Value = PoCartesianAxis.Types.XY;
            PoLinearAxis y_axis = new PoLinearAxis();
            y_axis.Set("appearance.material", "diffuseColor 0 0 0");
            y_axis.start.Value = new SbVec3f(0, -1, 0);
            y_axis.end.Value = (float)1;
            y_axis.type.Value = PoCartesianAxis.Types.YX;

            // curve 1
            double x = 0;
            int i;
            SbVec2f[] pts = new SbVec2f[npts];
            for (i = 0; i < npts; i++)
            {
                pts[i] = new SbVec2f((float)x, (float)(Math.Sin(x)));
                x += 4 * Math.PI / npts;
            }
            PoCurve curve1 = new PoCurve();
            curve1.point.SetValues(0, pts);
            curve1.Set("curvePointApp.material", "diffuseColor [1 0.7 0]");

            // curve 2 
            x = 0;
            SbVec2f[] pts2 = new SbVec2f[npts];
            for (i = 0; i < npts; i++)
            {
                pts2[i] = new SbVec2f((float)x, (float)Math.Cos(x));
                x += 4 * Math.PI / npts;
            }
            PoCurve curve2 = new PoCurve();
            curve2.point.SetValues(0, pts2);
            curve2.Set("curvePointApp.material", "diffuseColor [0 1 0]");

            // curve 3 
            x = 0;
            SbVec2f[] pts3 = new SbVec2f[npts];
            for (i = 0; i < npts; i++)
            {
                pts3[i] = new SbVec2f((float)x, (float)(Math.Sin(x) * Math.Cos(x)));
                x += 4 * Math.PI / npts;
            }
            PoCurve curve3 = new PoCurve();
            curve3.point.SetValues(0, pts3);
            curve3.Set("curvePointApp.material", "diffuseColor [0 0 1]");

            PoDomain domain = new PoDomain();
            domain.min.Value = new SbVec3f(0, -1, 0);
            domain.max.Value = new SbVec3f((float)4 * (float)Math.PI, 1, 0);

            result.AddChild(domain);
            result.AddChild(x_axis);
            result.AddChild(y_axis);
            result.AddChild(curve1);
            result.AddChild(curve2);
            result.AddChild(curve3);

            return result;
        }
        #endregion
    }
}
