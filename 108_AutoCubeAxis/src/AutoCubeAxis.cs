/*
 * Shows a 3D cube axis in an examiner viewer hosted by a Windows Form. Main builds the form, and
 * the constructor points _parent at the viewer panel. Start then calls LaunchDemo, which creates
 * the viewer inside _parent and gives it a scene graph, and only after that does the message loop
 * run. Init can swap the host panel, but it has to run before Start because LaunchDemo reads
 * _parent only once.
 */
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.MeshViz.Nodes;
using IXLAVIK.MeshViz.Graph;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AutoCubeAxis
{
  public partial class AutoCubeAxis : Form
  {
    private Panel _parent;

    private Panel controlPanel;
    private Panel viewerPanel;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;
    
    public AutoCubeAxis()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();

      // This is the default host for the viewer, and Init or SetParent can replace it before the
      // viewer is built.
      _parent = this.viewerPanel;
    }
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.controlPanel = new System.Windows.Forms.Panel();
      this.viewerPanel = new System.Windows.Forms.Panel();
      this.SuspendLayout();

      // 
      // Control panel
      // 
      this.controlPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.controlPanel.Dock = System.Windows.Forms.DockStyle.Right;
      this.controlPanel.Location = new System.Drawing.Point(848, 0);
      this.controlPanel.Name = "controlPanel";
      this.controlPanel.Size = new System.Drawing.Size(0, 523);
      this.controlPanel.TabIndex = 0;

      //
      // viewerPanel
      //
      this.viewerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.viewerPanel.Location = new System.Drawing.Point(0, 0);
      this.viewerPanel.Name = "viewerPanel";
      this.viewerPanel.Size = new System.Drawing.Size(848, 523);
      this.viewerPanel.TabIndex = 1;

      //
      // Main form
      //
      AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      ClientSize = new System.Drawing.Size(848, 523);
      this.Controls.Add(this.viewerPanel);
      this.Controls.Add(this.controlPanel);

      this.Name = "AutoCubeAxis";
      this.Text = "AutoCubeAxis - Main Form";
      this.ResumeLayout(false);

    }

    #region Main
    /// <summary>
    /// The main entry point for the application.
    /// </summary>
    [STAThread]
    static void Main()
    {
      AutoCubeAxis AutoCubeAxis = new AutoCubeAxis();

      AutoCubeAxis.Start();

      Application.Run(AutoCubeAxis);
    }
    #endregion

    #region Demo methods
    public void LaunchDemo()
    {
      //
      // Create viewers
      //
      _viewer = new SoWinExaminerViewer( _parent, "Name", true, SoWinFullViewer.BuildFlags.BUILD_ALL, SoWinViewer.Types.BROWSER);

      //
      // Build your own data
      //
      PoDomain domain = new PoDomain();
      domain.min.SetValue(0.0f, 0.0f, 0.0f);
      // The domain spans 0 to 1 in X, 0 to 10 in Y and 0 to 100 in Z, matching the corners given
      // to the axis below.
      domain.max.SetValue(1.0f, 10.0f, 100.0f);


      PoMiscTextAttr textAttributes = new PoMiscTextAttr();
      textAttributes.fontName.Value = "Courier New";

      PoAutoCubeAxis axis = new PoAutoCubeAxis(new SbVec3f(0, 0, 0), new SbVec3f(1, 10, 100), PoAutoCubeAxis.AxisTypes.LINEAR, PoAutoCubeAxis.AxisTypes.LINEAR, PoAutoCubeAxis.AxisTypes.LINEAR, "X", "Y", "Z");
      axis.Set("backgroundFaceApp.material", "diffuseColor 1 0 0");
      axis.isBackgroundFacesVisible.Value = true;

      //
      // Build scene graph
      //
      _root = new SoSeparator();

      // The domain and text attributes are added before the axis because a separator applies
      // property nodes only to children traversed after them.
      _root.AddChild(domain);

      _root.AddChild(textAttributes);
      _root.AddChild(axis);

      _viewer.SetSceneGraph(_root);

      //  
      // Fit the camera to the whole scene
      // 
      _viewer.ViewAll();

    }
    #endregion

    #region IVDComponent Members

    /// <summary>
    /// Start the demo
    /// </summary>
    public void Start()
    {
      LaunchDemo();
    }

    /// <summary>
    /// Init main viewer
    /// </summary>
    public bool Init(Panel parent)
    {
      //
      // Set panel parent object
      // 
      SetParent(parent);

      return true;
    }


    /// <summary>
    /// Stop and Close Form
    /// </summary>
    public void Stop()
    {
      //
      // Hide viewer
      //
      HideViewer();

      //
      // Close form
      // 
      this.Close();
    }
    
    /// <summary>
    /// Set the panel parent
    /// </summary>
    public void SetParent(Panel P)
    {
      // Only LaunchDemo reads this value, so changing it later does not move a viewer that already
      // exists.
      _parent = P;
    }

    /// <summary>
    /// Hide viewer
    /// </summary>
    public void HideViewer()
    {
      // Assumes LaunchDemo has already created _viewer.
      _viewer.Hide();
    }

    #endregion
  }
}
