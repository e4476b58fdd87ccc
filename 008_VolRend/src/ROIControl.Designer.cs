using IXLAVIK.LDM.Manips;
using IXLAVIK.LDM.Nodes;

namespace VolRend
{
    partial class ROIControl : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Provides the current ROI node, in the ROI graph.
        /// </summary>
        internal static SoROI Roi
        {
            get
            {
                return VolRendGraph.Instance.VolRenderSwitch.ROI;
            }
        }

        /// <summary> 
        /// Provides the current ROI manipulator as node.
        /// </summary>
        internal static SoROIManip RoiManip
        {
            get
            {
                return VolRendGraph.Instance.VolRenderSwitch.ROIManip;
            }
        }

        /// <summary> 
        /// Provides the path leading to the current ROI node (can be a manipulator node).
        /// </summary>
        internal IXLAVIK.Inventor.SoPath RoiPath
        {
            get
            {
                IXLAVIK.Inventor.Actions.SoSearchAction search = new IXLAVIK.Inventor.Actions.SoSearchAction();
                search.SetSearchingAll(true);
                search.SetNode(Roi);
                search.Apply(VolRendGraph.Instance.Root);

                if (search.GetPath() == null)
                {
                    search.SetNode(RoiManip);
                    search.Apply(VolRendGraph.Instance.Root);
                }
                return search.GetPath();
            }
        }

        private static IXLAVIK.Inventor.SbVec3f roiCenter;
        /// <summary> 
        /// Provides the ROI center, given its current dimensions.
        /// </summary>
        internal static IXLAVIK.Inventor.SbVec3f RoiCenter
        {
            get
            {
                return ROIControl.roiCenter;
            }

            set
            {
                ROIControl.roiCenter = value;
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            IXLAVIK.Inventor.SbBox3i32 sbBox3i321 = new IXLAVIK.Inventor.SbBox3i32();
            IXLAVIK.Inventor.SbBox3i32 sbBox3i322 = new IXLAVIK.Inventor.SbBox3i32();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.generalTab = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.enable = new System.Windows.Forms.CheckBox();
            this.applyToGeom = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.flagsType = new System.Windows.Forms.ComboBox();
            this.resetRoiBox = new System.Windows.Forms.Button();
            this.roiManipGroupBox = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.showManip = new System.Windows.Forms.CheckBox();
            this.constrained = new System.Windows.Forms.CheckBox();
            this.roiSubVolumeTab = new System.Windows.Forms.TabPage();
            this.resetSubVolume = new System.Windows.Forms.Button();
            this.boxControl1 = new AdvancedControls.BoxControl();
            this.cameraTab = new System.Windows.Forms.TabPage();
            this.subVolBBox = new System.Windows.Forms.CheckBox();
            this.tabControl1.SuspendLayout();
            this.generalTab.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.roiManipGroupBox.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.roiSubVolumeTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.generalTab);
            this.tabControl1.Controls.Add(this.roiSubVolumeTab);
            this.tabControl1.Controls.Add(this.cameraTab);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(552, 484);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabIndexChanged += new System.EventHandler(this.tabControl1_TabIndexChanged);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_TabIndexChanged);
            // 
            // generalTab
            // 
            this.generalTab.Controls.Add(this.tableLayoutPanel1);
            this.generalTab.Location = new System.Drawing.Point(4, 22);
            this.generalTab.Name = "generalTab";
            this.generalTab.Padding = new System.Windows.Forms.Padding(3);
            this.generalTab.Size = new System.Drawing.Size(544, 458);
            this.generalTab.TabIndex = 0;
            this.generalTab.Text = "General";
            this.generalTab.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.roiManipGroupBox, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(538, 452);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.enable);
            this.flowLayoutPanel1.Controls.Add(this.applyToGeom);
            this.flowLayoutPanel1.Controls.Add(this.subVolBBox);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(532, 27);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // enable
            // 
            this.enable.AutoSize = true;
            this.enable.Location = new System.Drawing.Point(3, 3);
            this.enable.Name = "enable";
            this.enable.Size = new System.Drawing.Size(59, 17);
            this.enable.TabIndex = 0;
            this.enable.Text = "Enable";
            this.enable.UseVisualStyleBackColor = true;
            this.enable.CheckedChanged += new System.EventHandler(this.enable_CheckedChanged);
            // 
            // applyToGeom
            // 
            this.applyToGeom.AutoSize = true;
            this.applyToGeom.Location = new System.Drawing.Point(68, 3);
            this.applyToGeom.Name = "applyToGeom";
            this.applyToGeom.Size = new System.Drawing.Size(110, 17);
            this.applyToGeom.TabIndex = 2;
            this.applyToGeom.Text = "Apply to geometry";
            this.applyToGeom.UseVisualStyleBackColor = true;
            this.applyToGeom.CheckedChanged += new System.EventHandler(this.applyToGeom_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.flowLayoutPanel2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 36);
            this.groupBox1.MinimumSize = new System.Drawing.Size(532, 48);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(532, 50);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ROI";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.label1);
            this.flowLayoutPanel2.Controls.Add(this.flagsType);
            this.flowLayoutPanel2.Controls.Add(this.resetRoiBox);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 16);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(526, 31);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Flags";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flagsType
            // 
            this.flagsType.FormattingEnabled = true;
            this.flagsType.Items.AddRange(new object[] {
            "Sub volume",
            "Cross",
            "Fence",
            "Exclusion Box"});
            this.flagsType.Location = new System.Drawing.Point(41, 3);
            this.flagsType.Name = "flagsType";
            this.flagsType.Size = new System.Drawing.Size(121, 21);
            this.flagsType.TabIndex = 1;
            this.flagsType.SelectedIndexChanged += new System.EventHandler(this.flagsType_SelectedIndexChanged);
            // 
            // resetRoiBox
            // 
            this.resetRoiBox.Location = new System.Drawing.Point(168, 3);
            this.resetRoiBox.Name = "resetRoiBox";
            this.resetRoiBox.Size = new System.Drawing.Size(75, 23);
            this.resetRoiBox.TabIndex = 1;
            this.resetRoiBox.Text = "Reset box";
            this.resetRoiBox.UseVisualStyleBackColor = true;
            this.resetRoiBox.Click += new System.EventHandler(this.resetRoiBox_Click);
            // 
            // roiManipGroupBox
            // 
            this.roiManipGroupBox.Controls.Add(this.flowLayoutPanel3);
            this.roiManipGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.roiManipGroupBox.Location = new System.Drawing.Point(3, 92);
            this.roiManipGroupBox.Name = "roiManipGroupBox";
            this.roiManipGroupBox.Size = new System.Drawing.Size(532, 45);
            this.roiManipGroupBox.TabIndex = 2;
            this.roiManipGroupBox.TabStop = false;
            this.roiManipGroupBox.Text = "ROI Manipulator";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.showManip);
            this.flowLayoutPanel3.Controls.Add(this.constrained);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(3, 16);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(526, 26);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // showManip
            // 
            this.showManip.AutoSize = true;
            this.showManip.Location = new System.Drawing.Point(3, 3);
            this.showManip.Name = "showManip";
            this.showManip.Size = new System.Drawing.Size(110, 17);
            this.showManip.TabIndex = 1;
            this.showManip.Text = "Show manipulator";
            this.showManip.UseVisualStyleBackColor = true;
            this.showManip.CheckedChanged += new System.EventHandler(this.showManip_CheckedChanged);
            // 
            // constrained
            // 
            this.constrained.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.constrained.AutoSize = true;
            this.constrained.Location = new System.Drawing.Point(119, 3);
            this.constrained.Name = "constrained";
            this.constrained.Size = new System.Drawing.Size(171, 17);
            this.constrained.TabIndex = 0;
            this.constrained.Text = "Constrained (fit in data volume)";
            this.constrained.UseVisualStyleBackColor = true;
            this.constrained.CheckedChanged += new System.EventHandler(this.constrained_CheckedChanged);
            // 
            // roiSubVolumeTab
            // 
            this.roiSubVolumeTab.AutoScroll = true;
            this.roiSubVolumeTab.Controls.Add(this.resetSubVolume);
            this.roiSubVolumeTab.Controls.Add(this.boxControl1);
            this.roiSubVolumeTab.Location = new System.Drawing.Point(4, 22);
            this.roiSubVolumeTab.Margin = new System.Windows.Forms.Padding(0);
            this.roiSubVolumeTab.Name = "roiSubVolumeTab";
            this.roiSubVolumeTab.Padding = new System.Windows.Forms.Padding(3);
            this.roiSubVolumeTab.Size = new System.Drawing.Size(544, 458);
            this.roiSubVolumeTab.TabIndex = 1;
            this.roiSubVolumeTab.Text = "ROI sub-volume";
            this.roiSubVolumeTab.UseVisualStyleBackColor = true;
            // 
            // resetSubVolume
            // 
            this.resetSubVolume.Dock = System.Windows.Forms.DockStyle.Top;
            this.resetSubVolume.Location = new System.Drawing.Point(3, 273);
            this.resetSubVolume.Name = "resetSubVolume";
            this.resetSubVolume.Size = new System.Drawing.Size(538, 23);
            this.resetSubVolume.TabIndex = 1;
            this.resetSubVolume.Text = "Reset";
            this.resetSubVolume.UseVisualStyleBackColor = true;
            this.resetSubVolume.Click += new System.EventHandler(this.resetSubVolume_Click);
            // 
            // boxControl1
            // 
            this.boxControl1.AutoScroll = true;
            this.boxControl1.AutoScrollMinSize = new System.Drawing.Size(340, 270);
            this.boxControl1.Box = sbBox3i321;
            this.boxControl1.BoxBounds = sbBox3i322;
            this.boxControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.boxControl1.Location = new System.Drawing.Point(3, 3);
            this.boxControl1.MinimumSize = new System.Drawing.Size(340, 270);
            this.boxControl1.Name = "boxControl1";
            this.boxControl1.Size = new System.Drawing.Size(538, 270);
            this.boxControl1.TabIndex = 0;
            this.boxControl1.BoxChanged += new System.EventHandler(this.boxControl1_BoxChanged);
            // 
            // cameraTab
            // 
            this.cameraTab.Location = new System.Drawing.Point(4, 22);
            this.cameraTab.Name = "cameraTab";
            this.cameraTab.Padding = new System.Windows.Forms.Padding(3);
            this.cameraTab.Size = new System.Drawing.Size(544, 458);
            this.cameraTab.TabIndex = 3;
            this.cameraTab.Text = "Camera";
            this.cameraTab.UseVisualStyleBackColor = true;
            // 
            // subVolBBox
            // 
            this.subVolBBox.AutoSize = true;
            this.subVolBBox.Location = new System.Drawing.Point(184, 3);
            this.subVolBBox.Name = "subVolBBox";
            this.subVolBBox.Size = new System.Drawing.Size(132, 17);
            this.subVolBBox.TabIndex = 3;
            this.subVolBBox.Text = "View sub-volume bbox";
            this.subVolBBox.UseVisualStyleBackColor = true;
            this.subVolBBox.CheckedChanged += new System.EventHandler(this.subVolBBox_CheckedChanged);
            // 
            // ROIControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Name = "ROIControl";
            this.Size = new System.Drawing.Size(552, 484);
            this.tabControl1.ResumeLayout(false);
            this.generalTab.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.roiManipGroupBox.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.roiSubVolumeTab.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage generalTab;
        private System.Windows.Forms.TabPage roiSubVolumeTab;
        private AdvancedControls.BoxControl boxControl1;
        private IXLAVIK.Inventor.Sensors.SoFieldSensor roiManipSubVolumeFieldSensor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.CheckBox enable;
        private System.Windows.Forms.CheckBox showManip;
        private System.Windows.Forms.CheckBox applyToGeom;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox roiManipGroupBox;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox flagsType;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.CheckBox constrained;
        private System.Windows.Forms.Button resetRoiBox;
        private System.Windows.Forms.Button resetSubVolume;
        private System.Windows.Forms.TabPage cameraTab;
        private IXLAVIK.Inventor.Sensors.SoFieldSensor volumeDataExtentFieldSensor;
        private System.Windows.Forms.CheckBox subVolBBox;
    }
}
