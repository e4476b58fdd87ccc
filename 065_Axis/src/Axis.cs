/*
 * Opens a window that shows a 2D chart: the constructor creates an examiner viewer, builds a scene
 * graph with sample5, sets a white background and antialiasing, attaches the graph and frames it.
 * Each sample method takes 50 points of 6·sin(x) for x from 0 up to 4π (sample5 also takes
 * π·cos(x)) and places them under one SoAnnotation with a PoDomain, axes and PoCurve nodes. The
 * samples differ only in how the axes are set up: two separate PoLinearAxis nodes, either plain or
 * with grids and tick settings, or one PoGroup2Axis with settings changed on its parts.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.Inventor;

using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.VRMLNodes;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.MeshViz.Nodes;
using IXLAVIK.MeshViz.Graph;


namespace Axis
{

/// <summary> 
/// Summary description for Axis.
/// </summary>
public class Axis : System.Windows.Forms.Form
{
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Created and configured only in the constructor; it holds the chart scene graph for the life
    /// of the form.
    /// </summary>
    SoWinExaminerViewer viewer;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // components is created in InitializeComponent, so the null check covers Dispose running
      // before that.
      if( disposing && components != null )
          components.Dispose();
      base.Dispose( disposing );
    }

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Text = "Form1";
    }

    public Axis()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();

      // The form is passed as the parent, so the viewer is placed inside this window.
      viewer = new SoWinExaminerViewer(this, "", true,
			 SoWinFullViewer.BuildFlags.BUILD_ALL,
			 SoWinViewer.Types.BROWSER);

      viewer.SetAntialiasing(3.0f,IXLAVIK.Inventor.SoSceneManager.AntialiasingModes.SUPERSAMPLING);
      viewer.SetTitle("Axis");
      // Swap sample5 for another sample method here to show a different chart. The graph must
      // exist before SetSceneGraph below.
      SoSeparator root = sample5();
      viewer.SetBackgroundColor(new SbColor(1,1,1));
      viewer.SetSceneGraph(root);      
      // Runs after SetSceneGraph so the camera is fitted to the chart that was just attached.
      viewer.ViewAll();
    }

      public SoSeparator sample1n2()
      {
          int numPoints = 50;
          SoAnnotation annot = new SoAnnotation();

          PoCurve curve = new PoCurve();

          SbVec2f[] points = new SbVec2f[numPoints];
          double x = 0;
          // The step is 4π/50 ≈ 0.2513, so x ends at 49·0.2513 ≈ 12.315, just short of 4π ≈
          // 12.566.
          for (int i = 0; i < numPoints; i++, x += 4 * Math.PI / numPoints)
              points[i] = new SbVec2f((float)x, (float)(6 * Math.Sin(x)));

          curve.point.SetValues(0, points);
          curve.Set("curvePointApp.material", "diffuseColor [0 1 0]");

          PoLinearAxis axis = new PoLinearAxis();
          // Both axes start at (0, -6), the lower-left corner of the plot area. This axis takes a
          // single value as its end.
          axis.start.Value = new SbVec3f(0, -6, 0);
          axis.end.Value = (float)(4 * Math.PI);
          axis.type.Value = PoCartesianAxis.Types.XY;
          axis.Set("appearance.material", "diffuseColor 0 0 0");

          PoLinearAxis axis2 = new PoLinearAxis();
          axis2.start.Value = new SbVec3f(0, -6, 0);
          axis2.end.Value = 6;
          axis2.type.Value = PoCartesianAxis.Types.YX;
          axis2.Set("appearance.material", "diffuseColor 0 0 0");

          // The domain bounds are x in [0, 4π] and y in [-6, 6], the same as the axis extents and
          // the curve data. If one of these ranges changes, change the others to match.
          PoDomain domain = new PoDomain();
          domain.min.Value = new SbVec3f(0, -6, 0);
          domain.max.Value = new SbVec3f((float)(4 * Math.PI), 6, 0);

          // The domain is added first so it comes before the nodes it applies to in traversal
          // order.
          annot.AddChild(domain);
          annot.AddChild(axis);
          annot.AddChild(axis2);
          annot.AddChild(curve);

          return annot;
      }

      public SoSeparator sample3()
      {
          int numPoints = 50;
          SoAnnotation annot = new SoAnnotation();

          PoCurve curve = new PoCurve();

          SbVec2f[] points = new SbVec2f[numPoints];
          double x = 0;
          for (int i = 0; i < numPoints; i++, x += 4 * Math.PI / numPoints)
              points[i] = new SbVec2f ((float)x, (float)(6 * Math.Sin (x)));

          curve.point.SetValues(0, points);
          curve.Set("curvePointApp.material", "diffuseColor [0 1 0]");

          PoLinearAxis axis = new PoLinearAxis();
          axis.start.Value = new SbVec3f(0, -6, 0);
          axis.end.Value = (float)(4*Math.PI);
          axis.type.Value = PoCartesianAxis.Types.XY;
          axis.Set("appearance.material", "diffuseColor 0.7 0.7 0.7");
          axis.step.Value = 1;
          axis.gridVisibility.Value = PoAxis.Visibilities.VISIBILITY_ON;
          // 12 is the height of the plot, from -6 to 6, so each x grid line spans the full y
          // range.
          axis.gridLengthGradOtherSide.Value = 12;
          axis.tickSubDef.Value = PoAxis.TickSubDefs.PERIOD_MAIN_TICK;
 

          PoLinearAxis axis2 = new PoLinearAxis();
          axis2.start.Value = new SbVec3f(0, -6, 0);
          axis2.end.Value = 6;
          axis2.type.Value = PoCartesianAxis.Types.YX;
          axis2.Set("appearance.material", "diffuseColor 0.7 0.7 0.7");
          axis2.gridVisibility.Value = PoAxis.Visibilities.VISIBILITY_ON;
          // 4π is the width of the plot, so each y grid line spans the full x range.
          axis2.gridLengthGradOtherSide.Value = (float)(4 * Math.PI);
          axis2.tickSubDef.Value = PoAxis.TickSubDefs.NUM_SUB_TICK; 
          // With NUM_SUB_TICK this value is read as a tick count rather than a period.
          axis2.tickNumOrPeriod.Value = 2;

          PoDomain domain = new PoDomain();
          domain.min.Value = new SbVec3f(0, -6, 0);
          domain.max.Value = new SbVec3f((float)(4 * Math.PI ), 6, 0);

          annot.AddChild(domain);
          annot.AddChild(axis);
          annot.AddChild(axis2);
          annot.AddChild(curve);

          return annot;
      }

      public SoAnnotation sample4()
      {
          int numPoints = 50;

          SoAnnotation annot = new SoAnnotation();

          PoCurve curve = new PoCurve();

          SbVec2f[] points = new SbVec2f[numPoints];
          double x = 0;
          for (int i = 0; i < numPoints; i++, x += 4 * Math.PI / numPoints)
              points[i] = new SbVec2f((float)x, (float)(6 * Math.Sin(x)));

          curve.point.SetValues(0, points);
          curve.Set("curvePointApp.material", "diffuseColor [0 1 0]");

          PoGroup2Axis axis = new PoGroup2Axis();
          axis.start.Value = new SbVec2f(0, -6);
          axis.end.Value = new SbVec2f((float)(4 * Math.PI), 6);
          axis.xTitle.Value = "Y=Sin(X)";
          axis.Set("appearance.material", "diffuseColor 0 0 0");

          // The true argument asks the nodekit to create the part if it does not exist yet. Each
          // cast assumes the part is a PoLinearAxis.
          PoLinearAxis axis1 = (PoLinearAxis)axis.GetPart("xAxis", true);
          PoLinearAxis axis2 = (PoLinearAxis)axis.GetPart("yAxis", true);
          axis1.step.Value = 1;
          axis2.tickSubDef.Value = PoAxis.TickSubDefs.NUM_SUB_TICK; 

          PoDomain domain = new PoDomain();
          domain.min.Value = new SbVec3f(0, -6, 0);
          domain.max.Value = new SbVec3f((float)(4 * Math.PI), 6, 0);

          annot.AddChild(domain);
          annot.AddChild(axis);
          annot.AddChild(curve);
 
          return annot;
      }


      public SoAnnotation sample5()
      {
          int numPoints = 50;
          SoAnnotation annot = new SoAnnotation();

          SbVec2f[] points = new SbVec2f[numPoints];
          SbVec2f[] points2 = new SbVec2f[numPoints];

          double x = 0;
          for (int i = 0; i < numPoints; i++, x += 4 * Math.PI / numPoints)
          {
              points[i] = new SbVec2f((float)x, (float)(6 * Math.Sin(x)));
              // Scaling by π keeps the cosine within about [-3.14, 3.14], inside the [-6, 6]
              // domain.
              points2[i] = new SbVec2f((float)x, (float)(Math.PI*Math.Cos(x)));
          }

          PoCurve curve = new PoCurve();
          curve.point.SetValues(0, points);
          curve.Set("curvePointApp.material", "diffuseColor [0 1 0]");

          PoCurve curve2 = new PoCurve();
          curve2.point.SetValues(0, points2);
          // Blue, so it can be told apart from the green sine curve.
          curve2.Set("curvePointApp.material", "diffuseColor [0 0 1]");

          PoGroup2Axis axis = new PoGroup2Axis();
          axis.start.Value = new SbVec2f(0, -6);
          axis.end.Value = new SbVec2f((float)(4 * Math.PI), 6);
          axis.xTitle.Value = "Multiple curves";
          axis.Set("appearance.material", "diffuseColor 0 0 0");

          PoDomain domain = new PoDomain();
          domain.min.Value = new SbVec3f(0, -6, 0);
          domain.max.Value = new SbVec3f((float)(4 * Math.PI), 6, 0);

          annot.AddChild(domain);          
          annot.AddChild(curve);
          annot.AddChild(curve2);
          // Here the axis group is added after both curves. The other samples add it before their
          // curve.
          annot.AddChild(axis);

          return annot;
      }

}
}
