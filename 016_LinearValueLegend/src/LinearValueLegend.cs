/*
 * Builds a Windows Forms window that hosts an examiner viewer showing a color legend for a
 * five-step value-to-color mapping, along with an editor attached to that legend. Main constructs
 * the form, Start runs LaunchDemo to build the viewer, scene, legend and editor, and then
 * Application.Run shows the form. The viewer and editor are placed in whatever panel _parent holds
 * when LaunchDemo runs, so Init or SetParent must be called before Start to change it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.MeshViz.Graph;
using IXLAVIK.MeshViz.Graph.Editors;
using IXLAVIK.MeshViz.Nodes;

namespace LinearValueLegend
{
public class LinearValueLegend : System.Windows.Forms.Form {

    /* //////////////////////////////////////////////////////////////////////
     *
     * Class: LinearValueLegend
     *
     * Purpose:
     * To demonstrate the PoLinearValueLegend and PoXtLinearValueLegendEditor
     * classes
     *
     * How to Use:
     * Instantiate class and call Start()
     */

    SoSeparator _root;
    SoWinExaminerViewer _viewer;
    Panel _parent;
    private System.Windows.Forms.Panel controlPanel;
    private System.Windows.Forms.Panel viewerPanel;

    private PoLinearValueLegend legend;
    private System.ComponentModel.Container components = null;

    public LinearValueLegend()
    {
        InitializeComponent();
        // InitializeComponent must run first, because viewerPanel is still null until then; the
        // fill-docked viewerPanel becomes the default parent.
        _parent = viewerPanel;
    }

   protected override void Dispose( bool disposing )
   {
      if( disposing )
      {
         if( components != null )
            components.Dispose();

      }
      base.Dispose( disposing );
   }

   #region Windows Form Designer generated code

   /// <summary>
   /// Required method for Designer support - do not modify
   /// the contents of this method with the code editor.
   /// </summary>
   private void InitializeComponent()
   {
      this.controlPanel = new System.Windows.Forms.Panel();
      this.viewerPanel = new System.Windows.Forms.Panel();
      this.SuspendLayout();
      // 
      // controlPanel
      // 
      this.controlPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.controlPanel.Dock = System.Windows.Forms.DockStyle.Right;
      this.controlPanel.Location = new System.Drawing.Point(879, 0);
      this.controlPanel.Name = "controlPanel";
      this.controlPanel.Size = new System.Drawing.Size(0, 523);
      this.controlPanel.TabIndex = 0;
      // 
      // viewerPanel
      // 
      this.viewerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.viewerPanel.Location = new System.Drawing.Point(0, 0);
      this.viewerPanel.Name = "viewerPanel";
      this.viewerPanel.Size = new System.Drawing.Size(879, 523);
      this.viewerPanel.TabIndex = 1;
      // 
      // LinearValueLegend
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.ClientSize = new System.Drawing.Size(879, 523);
      this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                   this.viewerPanel,
                                                                   this.controlPanel});
      this.Name = "LinearValueLegend";
      this.Text = "LinearValueLegend - Main Form";
      this.ResumeLayout(false);

   }
   #endregion

   PoXtLinearValueLegendEditor editor;

   [STAThread]
   static void Main()
   {
      // Create the main form
      LinearValueLegend app = new LinearValueLegend();
      // Start runs before Application.Run, so the scene graph and editor are built before the form
      // is first shown.
      app.Start();

      // run it as the main form:
      System.Windows.Forms.Application.Run( app );
   }

   public void LaunchDemo()
   {
      // For full viewers (viewers with thumbwheels), you can set
      // the build flags to control the border style (simple, windows).
      // See SoWinFullViewer.BuildFlags for all of the various border styles.
      _viewer = new SoWinExaminerViewer(_parent, "Name",
                 true,
                 SoWinExaminerViewer.BuildFlags.BUILD_ALL,
                 SoWinExaminerViewer.Types.BROWSER);

      _root = new SoSeparator();

      // Paired by index with the five colors below, since both arrays are written from index 0, so
      // 0 goes with blue and 1.0E-2 with red.
      float [] linearValues = new float [5] {0.0f, 1.25E-3f, 2.5E-3f, 7.5E-3f, 1.0E-2f};
      SbColor [] values = new SbColor[5] {
                new SbColor(0f, 0f, 1f),
                new SbColor(0f, 1f, 1f),
                new SbColor(0f, 1f, 0f),
                new SbColor(1f, 1f, 0f),
                new SbColor(1f, 0f, 0f) };

      SoAnnotation annotation = new SoAnnotation();

      //
      // Add text attr node
      //
      PoMiscTextAttr textAttr = new PoMiscTextAttr();
      textAttr.fontName.Value = "Courier New";

      // Children are traversed in order, so the text attribute and data mapping are added before
      // the legend so that they apply to it.
      annotation.AddChild(textAttr);

      //
      // Add data mapping node
      //
      PoNonLinearDataMapping2 dataMapping = new PoNonLinearDataMapping2();

      dataMapping.value.SetValues(0, linearValues);
      dataMapping.color.SetValues(0, values);

      dataMapping.minThresholdEnabled.Value = true;
      dataMapping.maxThresholdEnabled.Value = true;

      // Math.Pow(-10, 5) is -100000 and Math.Pow(10, 5) is 100000, so both thresholds lie far
      // outside the 0 to 0.01 value range; both threshold colors are mid grey.
      dataMapping.minThreshold.Value = (float)Math.Pow(-10, 5);
      dataMapping.minThresholdColor.SetValue(0.5f, 0.5f, 0.5f);

      dataMapping.maxThreshold.Value = (float)Math.Pow(10, 5);
      dataMapping.maxThresholdColor.SetValue(0.5f, 0.5f, 0.5f);

      annotation.AddChild(dataMapping);


     // The two vectors give the legend's lower-left corner (0, 0) and upper-right corner (0.3, 1).
     this.legend = new PoLinearValueLegend(
                    new SbVec2f(0, 0),
                    new SbVec2f(0.3f, 1),
                    PoLinearValueLegend.ValueDistributions.LINEAR_VALUES);

      // Set title
      this.legend.titleString.Value = "Pressure";
      // Set title geometry
      this.legend.titleFontSize.Value = 0.075f;
      // Set title visibility
      this.legend.titleVisibility.Value =
                       PoLegend.Visibilities.VISIBILITY_ON;
      this.legend.boxRatio.Value = 2;
      this.legend.incrementType.Value =
                     PoLegend.IncrementTypes.VERTICAL_INCREMENT;

      // Set background color through the SoBaseKit.Set method.
      legend.Set("backgroundApp.material", "diffuseColor 0 0 0");

      // Set background border color through the SoBaseKit.Set method.
      legend.Set("backgroundBorderApp.material", "diffuseColor 1 0 0");


      annotation.AddChild(legend);

      // The editor shares the same parent panel as the viewer.
      editor = new PoXtLinearValueLegendEditor(_parent,
                "Legend Editor", false);

      editor.SetPresentation(PoXtLegendEditor.Presentations.TOGGLE_FOLD);

      // Attach binds the editor to this legend instance, so the editor acts on this legend.
      editor.Attach(this.legend);

      // add the annotation
      _viewer.SetSceneGraph(annotation);

      // set the title
      _viewer.SetTitle("Linear value legend");

      // show the window
      _viewer.Show();
      editor.Show();
   }

    public void Start()
    {

        LaunchDemo();

    }

    public bool Init(Panel parent)
    {
        // Only stores the panel; it takes effect only if LaunchDemo has not run yet.
        SetParent(parent);

        return true;
    }

    public void Stop()
    {

        // Hiding both windows before Close requires LaunchDemo to have run, since HideViewer uses
        // _viewer and editor.
        HideViewer();

        Close();

    }

    public void SetParent(Panel P)
    {
        _parent = P;
    }

    public void HideViewer()
    {
        _viewer.Hide();
        editor.Hide();
    }
    }
}
