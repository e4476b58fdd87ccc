/*
 * A single shared instance of this control ties the volume clipping tab's widgets to nodes in the
 * VolRendGraph scene graph. Each handler writes straight into a switch, the clipping transform or
 * the SoVolumeClippingGroup reached through VolRendGraph.Instance.VolRenderSwitch, and keeps no
 * copy of those settings. The constructor places the grid clipping control in the second tab and
 * subscribes to the graph's file events. On FileChanging it turns clipping off, and on FileChanged
 * it resizes and recentres the clipping shape to the new dataset. Choosing a model replaces child
 * 0 of the clipping group, then puts that same node into the visible geometry switch.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using AdvancedControls;
using Mask = AdvancedControls.Mask;

using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.VolumeViz.Nodes;
using IXLAVIK.LDM.Nodes;


namespace VolRend
{
  public partial class ClippingControl : UserControl, TabPageControl
  {
    /****************************************************
     * Create and initialize variables
     ***************************************************/
    private static ClippingControl _Instance;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null)) components.Dispose();
      base.Dispose(disposing);
    }

    #region Inherited attributes and properties
    // -----------------------------------------------
    internal SoTransform ClippingTransform
    {
      get {
        return VolRendGraph.Instance.VolRenderSwitch.VolClippingTransform;
      }
    }

    // -----------------------------------------------
    internal SoVolumeClippingGroup ClippingGroup
    {
      get {
        return VolRendGraph.Instance.VolRenderSwitch.VolClippingGroup;
      }
    }


    // -----------------------------------------------
    public static ClippingControl Instance
    {
      get {
        if (_Instance == null)
          _Instance = new ClippingControl();

        return _Instance;
      }
    }

    // -----------------------------------------------
    internal bool VolumeClippingEnable
    {
      get {
        return enable.Checked;
      }

      set {
        enable.Checked = value;
      }
    }
    
    #endregion

    /****************************************************
    * Methods definition
    ***************************************************/
    #region Methods definition
    // -----------------------------------------------
    private ClippingControl()
    {
      // Assigned before anything else, so the Instance getter returns this object for the rest of
      // construction instead of creating a second one.
      _Instance = this;

      InitializeComponent();

      GridsClippingControl gridControl = GridsClippingControl.Instance;
      this.uniformClippingTab.Controls.Add(gridControl);
      gridControl.Dock = DockStyle.Fill;

      VolRendGraph.Instance.FileChanged += new EventHandler(FileChanged);
      VolRendGraph.Instance.FileChanging += new EventHandler(FileChanging);

      // Setting the index raises SelectedIndexChanged, so a sphere is installed as the clipping
      // shape at startup.
      this.predefinedModel.SelectedIndex = 0;
    }

    // -----------------------------------------------
    private void FileChanging(object sender, EventArgs e)
    {
      // Unchecking raises enable_CheckedChanged, which sets the volume clipping switch to show
      // none while the dataset is replaced.
      enable.Checked = false;
    }

    // -----------------------------------------------
    private void FileChanged(object sender, EventArgs e)
    {
      // Vector to determine the scale factor and translation from the parallelepiped geometry
      float x, y, z;
      SbBox3f dataBox = ((SoDataSet)(VolRendGraph.Instance.VolumeData)).extent.Value;
      dataBox.GetSize(out x, out y, out z);
      // Mean edge length of the data extent, e.g. a 100 x 200 x 300 box gives 200, so the shape is
      // scaled by 80 on each axis and centred at the box midpoint.
      float scale = (x + y + z) / 3.0f;

      ClippingTransform.scaleFactor.Value = new SbVec3f(scale * 0.4f, scale * 0.4f, scale * 0.4f);
      ClippingTransform.translation.Value = (dataBox.Max + dataBox.Min) / 2.0f;
    }

    // -----------------------------------------------
    private void enable_CheckedChanged(object sender, EventArgs e)
    {
      // Volume and grid clipping are kept exclusive: enabling here switches grid clipping off,
      // while disabling leaves grid clipping unchanged.
      if (enable.Checked)
          GridsClippingControl.Instance.ClippingEnable = false;

      // The local shadows the checkbox field of the same name and sets the whole volume clipping
      // switch to all children or none.
      int draggerVisibility = enable.Checked ? SoSwitch.SO_SWITCH_ALL : SoSwitch.SO_SWITCH_NONE;
      VolRendGraph.Instance.VolRenderSwitch.VolumeClippingSwitch.whichChild.Value = draggerVisibility;
    }

    // -----------------------------------------------
    private void draggerVisibility_CheckedChanged(object sender, EventArgs e)
    {
      VolRendGraph.Instance.VolRenderSwitch.VolumeClippingDraggerVisibility = draggerVisibility.Checked;
    }

    // -----------------------------------------------
    private void modelVisibility_CheckedChanged(object sender, EventArgs e)
    {
      int geomVisibility = modelVisibility.Checked ? SoSwitch.SO_SWITCH_ALL : SoSwitch.SO_SWITCH_NONE;
      VolRendGraph.Instance.VolRenderSwitch.VolClippingGeomSwitch.whichChild.Value = geomVisibility;
    }

    // -----------------------------------------------
    private void clippingPasses_ValueChanged(object sender, EventArgs e)
    {
      // The slider runs 0 to 5 with three decimals, and the cast truncates, so 2.7 becomes 2
      // passes.
      VolRendGraph.Instance.VolRenderSwitch.VolClippingGroup.numPasses.Value = (int)clippingPasses.Value;
    }

    // -----------------------------------------------
    private void predefinedModel_SelectedIndexChanged(object sender, EventArgs e)
    {
      switch (this.predefinedModel.SelectedIndex) {
        // Cases follow the designer's item order: Sphere, Cone, Cylinder, Torus, User predefined.
        case 0: ClippingGroup.ReplaceChild(0, new SoSphere()); break;
        case 1: ClippingGroup.ReplaceChild(0, new SoCone());   break;
        case 2: ClippingGroup.ReplaceChild(0, new SoCylinder()); break;
        // If the torus file cannot be opened or read, child 0 keeps the previous shape.
        case 3: userDefinedClippingModel(Application.StartupPath + @"/clipgeom/torus.iv"); 
                break;
        case 4: 
          // Check if this file exist: else dialog to choose another filename will be displayed
          if (!File.Exists(userDefinedGeomFile.Text))
          {
            clippingGeomFileDialog.FileName = userDefinedGeomFile.Text;
            // ShowDialog is modal, so by the time it returns an accepted file has already gone
            // through clippingGeomFileDialog_FileOk, which updates the text and re-runs this
            // handler.
            browse_Click(null, EventArgs.Empty);
          }
          userDefinedClippingModel(userDefinedGeomFile.Text); 
          break; 
        default: break;
      }

      // Child 2 of the geometry switch receives the same node that clips, so the visible model
      // matches the clipping shape.
      VolRendGraph.Instance.VolRenderSwitch.VolClippingGeomSwitch.ReplaceChild(2, ClippingGroup.GetChild(0));
    }

    // -----------------------------------------------
    private void userDefinedClippingModel(string fileName)
    {
      // Load the geometry from the file
      SoInput input = new SoInput();
      // Open or read failures return quietly and leave the current clipping shape in place.
      if (!input.OpenFile(fileName))
        return;

      // ReadAll gathers all of the file's top-level nodes under one separator.
      SoSeparator sep = SoDB.ReadAll(input);
      if (sep == null)
        return;

      input.CloseFile();

      // Put the loaded geometry in the clipping geometry child first position
      ClippingGroup.ReplaceChild(0, sep);
    }
    
    // -----------------------------------------------
    private void browse_Click(object sender, EventArgs e)
    {
      // The dialog starts in the graph's data path each time it opens.
      clippingGeomFileDialog.InitialDirectory = VolRendGraph.Instance.DataPath;
      clippingGeomFileDialog.ShowDialog();
    }

    // -----------------------------------------------
    private void clippingGeomFileDialog_FileOk(object sender, CancelEventArgs e)
    {
      userDefinedGeomFile.Text = clippingGeomFileDialog.FileName;
      // SelectedIndexChanged fires only when the index changes, so the handler is called directly
      // when the user-defined model is already selected.
      if (predefinedModel.SelectedIndex == 4)
        predefinedModel_SelectedIndexChanged(predefinedModel, EventArgs.Empty);
      else
        predefinedModel.SelectedIndex = 4;
    }

    // -----------------------------------------------
    private void clipOutside_CheckedChanged(object sender, EventArgs e)
    {
      ClippingGroup.clipOutside.Value = clipOutside.Checked;
    }

    /// <summary>
    /// The host reaches the tab control through this explicit TabPageControl member.
    /// </summary>
    TabControl TabPageControl.TabControl => clippingTabControl;

    public DockStyle DockStyle => DockStyle.Fill;
    #endregion
  }
}
