using System.Windows.Forms;
using Mask = AdvancedControls.Mask;

namespace VolRend
{
  partial class ClippingControl
  {
    private System.ComponentModel.IContainer components = null;

    private TabControl clippingTabControl;
    private TabPage volumeClippingTab;
    private TableLayoutPanel tableLayoutPanel1;
    private CheckBox enable;
    private TabPage uniformClippingTab;
    private CheckBox draggerVisibility;
    private CheckBox modelVisibility;
    private Label label1;
    private ComboBox predefinedModel;
    private Label label2;
    private TextBox userDefinedGeomFile;
    private Button browse;
    private AdvancedControls.RealSlider clippingPasses;
    private CheckBox clipOutside;
    private OpenFileDialog clippingGeomFileDialog;

    private void InitializeComponent()
    {
      this.clippingTabControl = new TabControl();
      this.volumeClippingTab = new TabPage();
      this.tableLayoutPanel1 = new TableLayoutPanel();
      this.enable = new CheckBox();
      this.draggerVisibility = new CheckBox();
      this.modelVisibility = new CheckBox();
      this.predefinedModel = new ComboBox();
      this.label1 = new Label();
      this.userDefinedGeomFile = new TextBox();
      this.label2 = new Label();
      this.browse = new Button();
      this.clippingPasses = new AdvancedControls.RealSlider();
      this.clipOutside = new CheckBox();
      this.uniformClippingTab = new TabPage();
      this.clippingGeomFileDialog = new OpenFileDialog();
      this.clippingTabControl.SuspendLayout();
      this.volumeClippingTab.SuspendLayout();
      this.tableLayoutPanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // clippingTabControl
      // 
      this.clippingTabControl.Controls.Add(this.volumeClippingTab);
      this.clippingTabControl.Controls.Add(this.uniformClippingTab);
      this.clippingTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.clippingTabControl.Location = new System.Drawing.Point(0, 0);
      this.clippingTabControl.Name = "clippingTabControl";
      this.clippingTabControl.SelectedIndex = 0;
      this.clippingTabControl.Size = new System.Drawing.Size(499, 531);
      this.clippingTabControl.TabIndex = 0;
      // 
      // volumeClippingTab
      // 
      this.volumeClippingTab.Controls.Add(this.tableLayoutPanel1);
      this.volumeClippingTab.Location = new System.Drawing.Point(4, 22);
      this.volumeClippingTab.Name = "volumeClippingTab";
      this.volumeClippingTab.Padding = new Padding(3);
      this.volumeClippingTab.Size = new System.Drawing.Size(491, 505);
      this.volumeClippingTab.TabIndex = 0;
      this.volumeClippingTab.Text = "Volume clipping";
      this.volumeClippingTab.UseVisualStyleBackColor = true;
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.ColumnCount = 3;
      this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33332F));
      this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33334F));
      this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33334F));
      this.tableLayoutPanel1.Controls.Add(this.clippingPasses, 0, 5);
      this.tableLayoutPanel1.Controls.Add(this.clipOutside, 2, 5);
      this.tableLayoutPanel1.Controls.Add(this.modelVisibility, 1, 2);
      this.tableLayoutPanel1.Controls.Add(this.label2, 0, 4);
      this.tableLayoutPanel1.Controls.Add(this.userDefinedGeomFile, 1, 4);
      this.tableLayoutPanel1.Controls.Add(this.browse, 2, 4);
      this.tableLayoutPanel1.Controls.Add(this.label1, 0, 3);
      this.tableLayoutPanel1.Controls.Add(this.predefinedModel, 1, 3);
      this.tableLayoutPanel1.Controls.Add(this.draggerVisibility, 1, 1);
      this.tableLayoutPanel1.Controls.Add(this.enable, 1, 0);
      this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 7;
      this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
      this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
      this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
      this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
      this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
      this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 37F));
      this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
      this.tableLayoutPanel1.Size = new System.Drawing.Size(485, 499);
      this.tableLayoutPanel1.TabIndex = 0;
      // 
      // enable
      // 
      this.enable.Anchor = AnchorStyles.None;
      this.enable.AutoSize = true;
      this.enable.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.enable.Location = new System.Drawing.Point(191, 6);
      this.enable.Name = "enable";
      this.enable.Size = new System.Drawing.Size(101, 17);
      this.enable.TabIndex = 0;
      this.enable.Text = "              Enable";
      this.enable.UseVisualStyleBackColor = true;
      this.enable.CheckedChanged += new System.EventHandler(this.enable_CheckedChanged);
      // 
      // draggerVisibility
      // 
      this.draggerVisibility.Anchor = AnchorStyles.None;
      this.draggerVisibility.AutoSize = true;
      this.draggerVisibility.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.draggerVisibility.Checked = true;
      this.draggerVisibility.CheckState = CheckState.Checked;
      this.draggerVisibility.Location = new System.Drawing.Point(190, 36);
      this.draggerVisibility.Name = "draggerVisibility";
      this.draggerVisibility.Size = new System.Drawing.Size(102, 17);
      this.draggerVisibility.TabIndex = 0;
      this.draggerVisibility.Text = "Dragger visibility";
      this.draggerVisibility.UseVisualStyleBackColor = true;
      this.draggerVisibility.CheckedChanged += new System.EventHandler(this.draggerVisibility_CheckedChanged);
      // 
      // modelVisibility
      // 
      this.modelVisibility.Anchor = AnchorStyles.None;
      this.modelVisibility.AutoSize = true;
      this.modelVisibility.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.modelVisibility.Location = new System.Drawing.Point(190, 66);
      this.modelVisibility.Name = "modelVisibility";
      this.modelVisibility.Size = new System.Drawing.Size(102, 17);
      this.modelVisibility.TabIndex = 0;
      this.modelVisibility.Text = "   Model visibility";
      this.modelVisibility.UseVisualStyleBackColor = true;
      this.modelVisibility.CheckedChanged += new System.EventHandler(this.modelVisibility_CheckedChanged);
      // 
      // predefinedModel
      // 
      this.predefinedModel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
      this.predefinedModel.FormattingEnabled = true;
      this.predefinedModel.Items.AddRange(new object[] {
            "Sphere",
            "Cone",
            "Cylinder",
            "Torus",
            "User predefined"});
      this.predefinedModel.Location = new System.Drawing.Point(164, 94);
      this.predefinedModel.Name = "predefinedModel";
      this.predefinedModel.Size = new System.Drawing.Size(155, 21);
      this.predefinedModel.TabIndex = 1;
      this.predefinedModel.SelectedIndexChanged += new System.EventHandler(this.predefinedModel_SelectedIndexChanged);
      // 
      // label1
      // 
      this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(69, 90);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(89, 30);
      this.label1.TabIndex = 0;
      this.label1.Text = "Predefined model";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // userDefinedGeomFile
      // 
      this.userDefinedGeomFile.Anchor = AnchorStyles.Left | AnchorStyles.Right;
      this.userDefinedGeomFile.Location = new System.Drawing.Point(164, 125);
      this.userDefinedGeomFile.Name = "userDefinedGeomFile";
      this.userDefinedGeomFile.ReadOnly = true;
      this.userDefinedGeomFile.Size = new System.Drawing.Size(155, 20);
      this.userDefinedGeomFile.TabIndex = 1;
      // 
      // label2
      // 
      this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(87, 120);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(71, 30);
      this.label2.TabIndex = 0;
      this.label2.Text = "User filename";
      this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // browse
      // 
      this.browse.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
      this.browse.Location = new System.Drawing.Point(325, 123);
      this.browse.Name = "browse";
      this.browse.Size = new System.Drawing.Size(75, 24);
      this.browse.TabIndex = 3;
      this.browse.Text = "Browse";
      this.browse.UseVisualStyleBackColor = true;
      this.browse.Click += new System.EventHandler(this.browse_Click);
      // 
      // clippingPasses
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.clippingPasses, 2);
      this.clippingPasses.ContentType = Mask.Digit;
      this.clippingPasses.Dock = System.Windows.Forms.DockStyle.Fill;
      this.clippingPasses.Location = new System.Drawing.Point(3, 153);
      this.clippingPasses.Margin = new Padding(3, 3, 0, 3);
      this.clippingPasses.Maximum = 5F;
      this.clippingPasses.Minimum = 0F;
      this.clippingPasses.MinimumSize = new System.Drawing.Size(250, 30);
      this.clippingPasses.Name = "clippingPasses";
      this.clippingPasses.Precision = 3;
      this.clippingPasses.Size = new System.Drawing.Size(319, 31);
      this.clippingPasses.SliderTitle = "Clipping passes";
      this.clippingPasses.TabIndex = 4;
      this.clippingPasses.Tracking = false;
      this.clippingPasses.Value = 2F;
      this.clippingPasses.ValueChanged += new System.EventHandler(this.clippingPasses_ValueChanged);
      // 
      // clipOutside
      // 
      this.clipOutside.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
      this.clipOutside.AutoSize = true;
      this.clipOutside.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.clipOutside.Checked = true;
      this.clipOutside.CheckState = CheckState.Checked;
      this.clipOutside.Location = new System.Drawing.Point(325, 153);
      this.clipOutside.Name = "clipOutside";
      this.clipOutside.Size = new System.Drawing.Size(80, 31);
      this.clipOutside.TabIndex = 5;
      this.clipOutside.Text = "Clip outside";
      this.clipOutside.UseVisualStyleBackColor = true;
      this.clipOutside.CheckedChanged += new System.EventHandler(this.clipOutside_CheckedChanged);
      // 
      // uniformClippingTab
      // 
      this.uniformClippingTab.Location = new System.Drawing.Point(4, 22);
      this.uniformClippingTab.Name = "uniformClippingTab";
      this.uniformClippingTab.Padding = new Padding(3);
      this.uniformClippingTab.Size = new System.Drawing.Size(491, 505);
      this.uniformClippingTab.TabIndex = 1;
      this.uniformClippingTab.Text = "Uniform grid clipping";
      this.uniformClippingTab.UseVisualStyleBackColor = true;
      // 
      // clippingGeomFileDialog
      // 
      this.clippingGeomFileDialog.Filter = "Inventor files|*.iv";
      this.clippingGeomFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.clippingGeomFileDialog_FileOk);
      // 
      // ClippingControl
      // 
      this.Controls.Add(this.clippingTabControl);
      this.Name = "ClippingControl";
      this.Size = new System.Drawing.Size(499, 531);
      this.clippingTabControl.ResumeLayout(false);
      this.volumeClippingTab.ResumeLayout(false);
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
