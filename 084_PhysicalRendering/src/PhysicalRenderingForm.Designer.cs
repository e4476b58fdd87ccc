using System;
using System.Windows.Forms;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.VolumeViz.Nodes;

namespace PhysicalRendering
{
    partial class PhysicalRenderingForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        public bool Init(Panel parent)
        {
            return false;
        }

        /// <summary>
        /// Stop the example
        /// </summary>
        public void Stop()
        {
            HideViewer();

            this.Close();
        }

        #region Hide the viewer
        /// <summary>
        /// Hide the viewer
        /// </summary>
        public void HideViewer()
        {
            _viewer.Hide();
        }
        #endregion

        #region SetParent
        /// <summary>
        /// Embedding
        /// </summary>
        /// <param name="P">Panel</param>
        public void SetParent(Panel P)
        {
            _parent = P;
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.controlPanel = new System.Windows.Forms.Panel();
            this.fullpanel_table = new System.Windows.Forms.TableLayoutPanel();
            this.shadows_groupbox = new System.Windows.Forms.GroupBox();
            this.shadows_table = new System.Windows.Forms.TableLayoutPanel();
            this.shadows_checkbox = new System.Windows.Forms.CheckBox();
            this.shadows_style_label = new System.Windows.Forms.Label();
            this.shadows_style = new System.Windows.Forms.ComboBox();
            this.shadows_opacity_label = new System.Windows.Forms.Label();
            this.shadows_opacity = new System.Windows.Forms.TrackBar();
            this.shadows_opacity_text = new System.Windows.Forms.TextBox();
            this.shadows_quality_label = new System.Windows.Forms.Label();
            this.shadows_quality = new System.Windows.Forms.TrackBar();
            this.shadows_quality_text = new System.Windows.Forms.TextBox();
            this.lighting_groupbox = new System.Windows.Forms.GroupBox();
            this.lighting_table = new System.Windows.Forms.TableLayoutPanel();
            this.shading_style_label = new System.Windows.Forms.Label();
            this.shading_style = new System.Windows.Forms.ComboBox();
            this.lighting_material_label = new System.Windows.Forms.Label();
            this.lighting_material = new System.Windows.Forms.ComboBox();
            this.material_editor_button = new System.Windows.Forms.Button();
            this.lighting_envmap_label = new System.Windows.Forms.Label();
            this.lighting_envmap = new System.Windows.Forms.ComboBox();
            this.lighting_tonemapping_label = new System.Windows.Forms.Label();
            this.lighting_tonemapping = new System.Windows.Forms.ComboBox();
            this.dof_groupbox = new System.Windows.Forms.GroupBox();
            this.dof_table = new System.Windows.Forms.TableLayoutPanel();
            this.dof_checkbox = new System.Windows.Forms.CheckBox();
            this.dof_blurfactor_label = new System.Windows.Forms.Label();
            this.dof_blurfactor = new System.Windows.Forms.TrackBar();
            this.dof_blurfactor_text = new System.Windows.Forms.TextBox();
            this.dof_focaldistance_label = new System.Windows.Forms.Label();
            this.dof_focaldistance = new System.Windows.Forms.TrackBar();
            this.dof_focaldistance_text = new System.Windows.Forms.TextBox();
            this.snapshot_groupbox = new System.Windows.Forms.GroupBox();
            this.snapshot_table = new System.Windows.Forms.TableLayoutPanel();
            this.snapshot_scale_label = new System.Windows.Forms.Label();
            this.snapshot_scale = new System.Windows.Forms.TrackBar();
            this.snapshot_scale_text = new System.Windows.Forms.TextBox();
            this.snapshot_path_label = new System.Windows.Forms.Label();
            this.snapshot_path = new System.Windows.Forms.TextBox();
            this.snapshot_button = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.viewerPanel = new System.Windows.Forms.Panel();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.controlPanel.SuspendLayout();
            this.fullpanel_table.SuspendLayout();
            this.shadows_groupbox.SuspendLayout();
            this.shadows_table.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadows_opacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadows_quality)).BeginInit();
            this.lighting_groupbox.SuspendLayout();
            this.lighting_table.SuspendLayout();
            this.dof_groupbox.SuspendLayout();
            this.dof_table.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dof_blurfactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dof_focaldistance)).BeginInit();
            this.snapshot_groupbox.SuspendLayout();
            this.snapshot_table.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.snapshot_scale)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // controlPanel
            // 
            this.controlPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.controlPanel.Controls.Add(this.fullpanel_table);
            this.controlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlPanel.Location = new System.Drawing.Point(607, 3);
            this.controlPanel.Name = "controlPanel";
            this.controlPanel.Size = new System.Drawing.Size(374, 709);
            this.controlPanel.TabIndex = 0;
            // 
            // fullpanel_table
            // 
            this.fullpanel_table.ColumnCount = 1;
            this.fullpanel_table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.fullpanel_table.Controls.Add(this.shadows_groupbox, 0, 1);
            this.fullpanel_table.Controls.Add(this.lighting_groupbox, 0, 2);
            this.fullpanel_table.Controls.Add(this.dof_groupbox, 0, 3);
            this.fullpanel_table.Controls.Add(this.snapshot_groupbox, 0, 4);
            this.fullpanel_table.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fullpanel_table.Location = new System.Drawing.Point(0, 0);
            this.fullpanel_table.Name = "fullpanel_table";
            this.fullpanel_table.RowCount = 5;
            this.fullpanel_table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.03148F));
            this.fullpanel_table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 23.24148F));
            this.fullpanel_table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 23.24149F));
            this.fullpanel_table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 23.24149F));
            this.fullpanel_table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 23.24406F));
            this.fullpanel_table.Size = new System.Drawing.Size(372, 707);
            this.fullpanel_table.TabIndex = 0;
            // 
            // shadows_groupbox
            // 
            this.shadows_groupbox.Controls.Add(this.shadows_table);
            this.shadows_groupbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadows_groupbox.Location = new System.Drawing.Point(3, 52);
            this.shadows_groupbox.Name = "shadows_groupbox";
            this.shadows_groupbox.Size = new System.Drawing.Size(368, 158);
            this.shadows_groupbox.TabIndex = 0;
            this.shadows_groupbox.TabStop = false;
            this.shadows_groupbox.Text = "Shadows";
            // 
            // shadows_table
            // 
            this.shadows_table.ColumnCount = 3;
            this.shadows_table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.shadows_table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.shadows_table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.shadows_table.Controls.Add(this.shadows_checkbox, 0, 0);
            this.shadows_table.Controls.Add(this.shadows_style_label, 0, 1);
            this.shadows_table.Controls.Add(this.shadows_style, 1, 1);
            this.shadows_table.Controls.Add(this.shadows_opacity_label, 0, 2);
            this.shadows_table.Controls.Add(this.shadows_opacity, 1, 2);
            this.shadows_table.Controls.Add(this.shadows_opacity_text, 2, 2);
            this.shadows_table.Controls.Add(this.shadows_quality_label, 0, 3);
            this.shadows_table.Controls.Add(this.shadows_quality, 1, 3);
            this.shadows_table.Controls.Add(this.shadows_quality_text, 2, 3);
            this.shadows_table.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadows_table.Location = new System.Drawing.Point(3, 16);
            this.shadows_table.Name = "shadows_table";
            this.shadows_table.RowCount = 4;
            this.shadows_table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.shadows_table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.shadows_table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.shadows_table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.shadows_table.Size = new System.Drawing.Size(362, 139);
            this.shadows_table.TabIndex = 0;
            // 
            // shadows_checkbox
            // 
            this.shadows_checkbox.AutoSize = true;
            this.shadows_checkbox.Checked = true;
            this.shadows_checkbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.shadows_checkbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadows_checkbox.Location = new System.Drawing.Point(3, 3);
            this.shadows_checkbox.Name = "shadows_checkbox";
            this.shadows_checkbox.Size = new System.Drawing.Size(77, 17);
            this.shadows_checkbox.TabIndex = 0;
            this.shadows_checkbox.Text = "Enable";
            this.shadows_checkbox.UseVisualStyleBackColor = true;
            this.shadows_checkbox.CheckedChanged += new System.EventHandler(this.shadows_checkbox_CheckedChanged);
            // 
            // shadows_style_label
            // 
            this.shadows_style_label.AutoSize = true;
            this.shadows_style_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadows_style_label.Location = new System.Drawing.Point(3, 23);
            this.shadows_style_label.Name = "shadows_style_label";
            this.shadows_style_label.Size = new System.Drawing.Size(77, 27);
            this.shadows_style_label.TabIndex = 1;
            this.shadows_style_label.Text = "Shadows Style";
            // 
            // shadows_style
            // 
            this.shadows_table.SetColumnSpan(this.shadows_style, 2);
            this.shadows_style.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadows_style.FormattingEnabled = true;
            this.shadows_style.Location = new System.Drawing.Point(86, 26);
            this.shadows_style.Name = "shadows_style";
            this.shadows_style.Size = new System.Drawing.Size(273, 21);
            this.shadows_style.TabIndex = 2;
            this.shadows_style.SelectedIndexChanged += new System.EventHandler(this.shadows_style_SelectedIndexChanged);
            // 
            // shadows_opacity_label
            // 
            this.shadows_opacity_label.AutoSize = true;
            this.shadows_opacity_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadows_opacity_label.Location = new System.Drawing.Point(3, 50);
            this.shadows_opacity_label.Name = "shadows_opacity_label";
            this.shadows_opacity_label.Size = new System.Drawing.Size(77, 51);
            this.shadows_opacity_label.TabIndex = 3;
            this.shadows_opacity_label.Text = "Opacity";
            // 
            // shadows_opacity
            // 
            this.shadows_opacity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadows_opacity.Location = new System.Drawing.Point(86, 53);
            this.shadows_opacity.Maximum = 100;
            this.shadows_opacity.Name = "shadows_opacity";
            this.shadows_opacity.Size = new System.Drawing.Size(223, 45);
            this.shadows_opacity.SmallChange = 5;
            this.shadows_opacity.TabIndex = 4;
            this.shadows_opacity.TickStyle = System.Windows.Forms.TickStyle.None;
            this.shadows_opacity.Value = 80;
            this.shadows_opacity.Scroll += new System.EventHandler(this.shadows_opacity_Scroll);
            // 
            // shadows_opacity_text
            // 
            this.shadows_opacity_text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadows_opacity_text.Location = new System.Drawing.Point(315, 53);
            this.shadows_opacity_text.Name = "shadows_opacity_text";
            this.shadows_opacity_text.ReadOnly = true;
            this.shadows_opacity_text.Size = new System.Drawing.Size(44, 20);
            this.shadows_opacity_text.TabIndex = 5;
            this.shadows_opacity_text.Text = "0.8";
            // 
            // shadows_quality_label
            // 
            this.shadows_quality_label.AutoSize = true;
            this.shadows_quality_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadows_quality_label.Location = new System.Drawing.Point(3, 101);
            this.shadows_quality_label.Name = "shadows_quality_label";
            this.shadows_quality_label.Size = new System.Drawing.Size(77, 51);
            this.shadows_quality_label.TabIndex = 6;
            this.shadows_quality_label.Text = "Quality";
            // 
            // shadows_quality
            // 
            this.shadows_quality.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadows_quality.Location = new System.Drawing.Point(86, 104);
            this.shadows_quality.Maximum = 100;
            this.shadows_quality.Name = "shadows_quality";
            this.shadows_quality.Size = new System.Drawing.Size(223, 45);
            this.shadows_quality.SmallChange = 5;
            this.shadows_quality.TabIndex = 7;
            this.shadows_quality.TickStyle = System.Windows.Forms.TickStyle.None;
            this.shadows_quality.Value = 50;
            this.shadows_quality.Scroll += new System.EventHandler(this.shadows_quality_Scroll);
            // 
            // shadows_quality_text
            // 
            this.shadows_quality_text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadows_quality_text.Location = new System.Drawing.Point(315, 104);
            this.shadows_quality_text.Name = "shadows_quality_text";
            this.shadows_quality_text.ReadOnly = true;
            this.shadows_quality_text.Size = new System.Drawing.Size(44, 20);
            this.shadows_quality_text.TabIndex = 8;
            this.shadows_quality_text.Text = "0.5";
            // 
            // lighting_groupbox
            // 
            this.lighting_groupbox.Controls.Add(this.lighting_table);
            this.lighting_groupbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lighting_groupbox.Location = new System.Drawing.Point(3, 216);
            this.lighting_groupbox.Name = "lighting_groupbox";
            this.lighting_groupbox.Size = new System.Drawing.Size(368, 158);
            this.lighting_groupbox.TabIndex = 1;
            this.lighting_groupbox.TabStop = false;
            this.lighting_groupbox.Text = "Physically-Based Lighting";
            // 
            // lighting_table
            // 
            this.lighting_table.ColumnCount = 2;
            this.lighting_table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.lighting_table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.lighting_table.Controls.Add(this.shading_style_label, 0, 0);
            this.lighting_table.Controls.Add(this.shading_style, 1, 0);
            this.lighting_table.Controls.Add(this.lighting_material_label, 0, 1);
            this.lighting_table.Controls.Add(this.lighting_material, 1, 1);
            this.lighting_table.Controls.Add(this.material_editor_button, 1, 2);
            this.lighting_table.Controls.Add(this.lighting_envmap_label, 0, 3);
            this.lighting_table.Controls.Add(this.lighting_envmap, 1, 3);
            this.lighting_table.Controls.Add(this.lighting_tonemapping_label, 0, 4);
            this.lighting_table.Controls.Add(this.lighting_tonemapping, 1, 4);
            this.lighting_table.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lighting_table.Location = new System.Drawing.Point(3, 16);
            this.lighting_table.Name = "lighting_table";
            this.lighting_table.RowCount = 5;
            this.lighting_table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.lighting_table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.lighting_table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.lighting_table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.lighting_table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.lighting_table.Size = new System.Drawing.Size(362, 139);
            this.lighting_table.TabIndex = 0;
            // 
            // shading_style_label
            // 
            this.shading_style_label.AutoSize = true;
            this.shading_style_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shading_style_label.Location = new System.Drawing.Point(3, 0);
            this.shading_style_label.Name = "shading_style_label";
            this.shading_style_label.Size = new System.Drawing.Size(98, 27);
            this.shading_style_label.TabIndex = 0;
            this.shading_style_label.Text = "Shading Style";
            // 
            // shading_style
            // 
            this.shading_style.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shading_style.FormattingEnabled = true;
            this.shading_style.Location = new System.Drawing.Point(107, 3);
            this.shading_style.Name = "shading_style";
            this.shading_style.Size = new System.Drawing.Size(252, 21);
            this.shading_style.TabIndex = 1;
            this.shading_style.SelectedIndexChanged += new System.EventHandler(this.shading_style_SelectedIndexChanged);
            // 
            // lighting_material_label
            // 
            this.lighting_material_label.AutoSize = true;
            this.lighting_material_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lighting_material_label.Location = new System.Drawing.Point(3, 27);
            this.lighting_material_label.Name = "lighting_material_label";
            this.lighting_material_label.Size = new System.Drawing.Size(98, 27);
            this.lighting_material_label.TabIndex = 2;
            this.lighting_material_label.Text = "Predefined Material";
            // 
            // lighting_material
            // 
            this.lighting_material.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lighting_material.FormattingEnabled = true;
            this.lighting_material.Location = new System.Drawing.Point(107, 30);
            this.lighting_material.Name = "lighting_material";
            this.lighting_material.Size = new System.Drawing.Size(252, 21);
            this.lighting_material.TabIndex = 3;
            this.lighting_material.SelectedIndexChanged += new System.EventHandler(this.lighting_material_SelectedIndexChanged);
            // 
            // material_editor_button
            // 
            this.material_editor_button.Dock = System.Windows.Forms.DockStyle.Fill;
            this.material_editor_button.Location = new System.Drawing.Point(107, 57);
            this.material_editor_button.Name = "material_editor_button";
            this.material_editor_button.Size = new System.Drawing.Size(252, 23);
            this.material_editor_button.TabIndex = 4;
            this.material_editor_button.Text = "Material Editor";
            this.material_editor_button.UseVisualStyleBackColor = true;
            this.material_editor_button.Click += new System.EventHandler(this.material_editor_button_Click);
            // 
            // lighting_envmap_label
            // 
            this.lighting_envmap_label.AutoSize = true;
            this.lighting_envmap_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lighting_envmap_label.Location = new System.Drawing.Point(3, 83);
            this.lighting_envmap_label.Name = "lighting_envmap_label";
            this.lighting_envmap_label.Size = new System.Drawing.Size(98, 27);
            this.lighting_envmap_label.TabIndex = 5;
            this.lighting_envmap_label.Text = "Environment Map";
            // 
            // lighting_envmap
            // 
            this.lighting_envmap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lighting_envmap.FormattingEnabled = true;
            this.lighting_envmap.Location = new System.Drawing.Point(107, 86);
            this.lighting_envmap.Name = "lighting_envmap";
            this.lighting_envmap.Size = new System.Drawing.Size(252, 21);
            this.lighting_envmap.TabIndex = 6;
            this.lighting_envmap.SelectedIndexChanged += new System.EventHandler(this.lighting_envmap_SelectedIndexChanged);
            // 
            // lighting_tonemapping_label
            // 
            this.lighting_tonemapping_label.AutoSize = true;
            this.lighting_tonemapping_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lighting_tonemapping_label.Location = new System.Drawing.Point(3, 110);
            this.lighting_tonemapping_label.Name = "lighting_tonemapping_label";
            this.lighting_tonemapping_label.Size = new System.Drawing.Size(98, 29);
            this.lighting_tonemapping_label.TabIndex = 7;
            this.lighting_tonemapping_label.Text = "Tone Mapping";
            // 
            // lighting_tonemapping
            // 
            this.lighting_tonemapping.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lighting_tonemapping.FormattingEnabled = true;
            this.lighting_tonemapping.Location = new System.Drawing.Point(107, 113);
            this.lighting_tonemapping.Name = "lighting_tonemapping";
            this.lighting_tonemapping.Size = new System.Drawing.Size(252, 21);
            this.lighting_tonemapping.TabIndex = 8;
            this.lighting_tonemapping.SelectedIndexChanged += new System.EventHandler(this.lighting_tonemapping_SelectedIndexChanged);
            // 
            // dof_groupbox
            // 
            this.dof_groupbox.Controls.Add(this.dof_table);
            this.dof_groupbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dof_groupbox.Location = new System.Drawing.Point(3, 380);
            this.dof_groupbox.Name = "dof_groupbox";
            this.dof_groupbox.Size = new System.Drawing.Size(368, 158);
            this.dof_groupbox.TabIndex = 2;
            this.dof_groupbox.TabStop = false;
            this.dof_groupbox.Text = "Depth Of Field";
            // 
            // dof_table
            // 
            this.dof_table.ColumnCount = 3;
            this.dof_table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.dof_table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.dof_table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.dof_table.Controls.Add(this.dof_checkbox, 0, 0);
            this.dof_table.Controls.Add(this.dof_blurfactor_label, 0, 1);
            this.dof_table.Controls.Add(this.dof_blurfactor, 1, 1);
            this.dof_table.Controls.Add(this.dof_blurfactor_text, 2, 1);
            this.dof_table.Controls.Add(this.dof_focaldistance_label, 0, 2);
            this.dof_table.Controls.Add(this.dof_focaldistance, 1, 2);
            this.dof_table.Controls.Add(this.dof_focaldistance_text, 2, 2);
            this.dof_table.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dof_table.Location = new System.Drawing.Point(3, 16);
            this.dof_table.Name = "dof_table";
            this.dof_table.RowCount = 3;
            this.dof_table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dof_table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dof_table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dof_table.Size = new System.Drawing.Size(362, 139);
            this.dof_table.TabIndex = 0;
            // 
            // dof_checkbox
            // 
            this.dof_checkbox.AutoSize = true;
            this.dof_checkbox.Checked = true;
            this.dof_checkbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dof_checkbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dof_checkbox.Location = new System.Drawing.Point(3, 3);
            this.dof_checkbox.Name = "dof_checkbox";
            this.dof_checkbox.Size = new System.Drawing.Size(78, 17);
            this.dof_checkbox.TabIndex = 0;
            this.dof_checkbox.Text = "Enable";
            this.dof_checkbox.UseVisualStyleBackColor = true;
            this.dof_checkbox.CheckedChanged += new System.EventHandler(this.dof_checkbox_CheckedChanged);
            // 
            // dof_blurfactor_label
            // 
            this.dof_blurfactor_label.AutoSize = true;
            this.dof_blurfactor_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dof_blurfactor_label.Location = new System.Drawing.Point(3, 23);
            this.dof_blurfactor_label.Name = "dof_blurfactor_label";
            this.dof_blurfactor_label.Size = new System.Drawing.Size(78, 51);
            this.dof_blurfactor_label.TabIndex = 1;
            this.dof_blurfactor_label.Text = "Blur Factor";
            // 
            // dof_blurfactor
            // 
            this.dof_blurfactor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dof_blurfactor.Location = new System.Drawing.Point(87, 26);
            this.dof_blurfactor.Maximum = 100;
            this.dof_blurfactor.Name = "dof_blurfactor";
            this.dof_blurfactor.Size = new System.Drawing.Size(222, 45);
            this.dof_blurfactor.SmallChange = 5;
            this.dof_blurfactor.TabIndex = 2;
            this.dof_blurfactor.TickStyle = System.Windows.Forms.TickStyle.None;
            this.dof_blurfactor.Value = 10;
            this.dof_blurfactor.Scroll += new System.EventHandler(this.dof_blurfactor_Scroll);
            // 
            // dof_blurfactor_text
            // 
            this.dof_blurfactor_text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dof_blurfactor_text.Location = new System.Drawing.Point(315, 26);
            this.dof_blurfactor_text.Name = "dof_blurfactor_text";
            this.dof_blurfactor_text.ReadOnly = true;
            this.dof_blurfactor_text.Size = new System.Drawing.Size(44, 20);
            this.dof_blurfactor_text.TabIndex = 3;
            this.dof_blurfactor_text.Text = "0.02";
            // 
            // dof_focaldistance_label
            // 
            this.dof_focaldistance_label.AutoSize = true;
            this.dof_focaldistance_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dof_focaldistance_label.Location = new System.Drawing.Point(3, 74);
            this.dof_focaldistance_label.Name = "dof_focaldistance_label";
            this.dof_focaldistance_label.Size = new System.Drawing.Size(78, 65);
            this.dof_focaldistance_label.TabIndex = 4;
            this.dof_focaldistance_label.Text = "Focal Distance";
            // 
            // dof_focaldistance
            // 
            this.dof_focaldistance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dof_focaldistance.Location = new System.Drawing.Point(87, 77);
            this.dof_focaldistance.Maximum = 100;
            this.dof_focaldistance.Name = "dof_focaldistance";
            this.dof_focaldistance.Size = new System.Drawing.Size(222, 59);
            this.dof_focaldistance.SmallChange = 5;
            this.dof_focaldistance.TabIndex = 5;
            this.dof_focaldistance.TickStyle = System.Windows.Forms.TickStyle.None;
            this.dof_focaldistance.Value = 50;
            this.dof_focaldistance.Scroll += new System.EventHandler(this.dof_focaldistance_Scroll);
            // 
            // dof_focaldistance_text
            // 
            this.dof_focaldistance_text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dof_focaldistance_text.Location = new System.Drawing.Point(315, 77);
            this.dof_focaldistance_text.Name = "dof_focaldistance_text";
            this.dof_focaldistance_text.ReadOnly = true;
            this.dof_focaldistance_text.Size = new System.Drawing.Size(44, 20);
            this.dof_focaldistance_text.TabIndex = 6;
            this.dof_focaldistance_text.Text = "25";
            // 
            // snapshot_groupbox
            // 
            this.snapshot_groupbox.Controls.Add(this.snapshot_table);
            this.snapshot_groupbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.snapshot_groupbox.Location = new System.Drawing.Point(3, 544);
            this.snapshot_groupbox.Name = "snapshot_groupbox";
            this.snapshot_groupbox.Size = new System.Drawing.Size(368, 160);
            this.snapshot_groupbox.TabIndex = 3;
            this.snapshot_groupbox.TabStop = false;
            this.snapshot_groupbox.Text = "Snapshot";
            // 
            // snapshot_table
            // 
            this.snapshot_table.ColumnCount = 3;
            this.snapshot_table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.snapshot_table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.snapshot_table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.snapshot_table.Controls.Add(this.snapshot_scale_label, 0, 0);
            this.snapshot_table.Controls.Add(this.snapshot_scale, 1, 0);
            this.snapshot_table.Controls.Add(this.snapshot_scale_text, 2, 0);
            this.snapshot_table.Controls.Add(this.snapshot_path_label, 0, 1);
            this.snapshot_table.Controls.Add(this.snapshot_path, 1, 1);
            this.snapshot_table.Controls.Add(this.snapshot_button, 1, 2);
            this.snapshot_table.Dock = System.Windows.Forms.DockStyle.Fill;
            this.snapshot_table.Location = new System.Drawing.Point(3, 16);
            this.snapshot_table.Name = "snapshot_table";
            this.snapshot_table.RowCount = 3;
            this.snapshot_table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.snapshot_table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.snapshot_table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.snapshot_table.Size = new System.Drawing.Size(362, 141);
            this.snapshot_table.TabIndex = 0;
            // 
            // snapshot_scale_label
            // 
            this.snapshot_scale_label.AutoSize = true;
            this.snapshot_scale_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.snapshot_scale_label.Location = new System.Drawing.Point(3, 0);
            this.snapshot_scale_label.Name = "snapshot_scale_label";
            this.snapshot_scale_label.Size = new System.Drawing.Size(34, 51);
            this.snapshot_scale_label.TabIndex = 0;
            this.snapshot_scale_label.Text = "Scale";
            // 
            // snapshot_scale
            // 
            this.snapshot_scale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.snapshot_scale.Location = new System.Drawing.Point(43, 3);
            this.snapshot_scale.Maximum = 100;
            this.snapshot_scale.Minimum = 10;
            this.snapshot_scale.Name = "snapshot_scale";
            this.snapshot_scale.Size = new System.Drawing.Size(266, 45);
            this.snapshot_scale.TabIndex = 1;
            this.snapshot_scale.TickStyle = System.Windows.Forms.TickStyle.None;
            this.snapshot_scale.Value = 20;
            this.snapshot_scale.Scroll += new System.EventHandler(this.snapshot_scale_Scroll);
            // 
            // snapshot_scale_text
            // 
            this.snapshot_scale_text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.snapshot_scale_text.Location = new System.Drawing.Point(315, 3);
            this.snapshot_scale_text.Name = "snapshot_scale_text";
            this.snapshot_scale_text.ReadOnly = true;
            this.snapshot_scale_text.Size = new System.Drawing.Size(44, 20);
            this.snapshot_scale_text.TabIndex = 2;
            this.snapshot_scale_text.Text = "2.0";
            // 
            // snapshot_path_label
            // 
            this.snapshot_path_label.AutoSize = true;
            this.snapshot_path_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.snapshot_path_label.Location = new System.Drawing.Point(3, 51);
            this.snapshot_path_label.Name = "snapshot_path_label";
            this.snapshot_path_label.Size = new System.Drawing.Size(34, 26);
            this.snapshot_path_label.TabIndex = 3;
            this.snapshot_path_label.Text = "Path";
            // 
            // snapshot_path
            // 
            this.snapshot_table.SetColumnSpan(this.snapshot_path, 2);
            this.snapshot_path.Dock = System.Windows.Forms.DockStyle.Fill;
            this.snapshot_path.Location = new System.Drawing.Point(43, 54);
            this.snapshot_path.Name = "snapshot_path";
            this.snapshot_path.Size = new System.Drawing.Size(316, 20);
            this.snapshot_path.TabIndex = 4;
            // 
            // snapshot_button
            // 
            this.snapshot_table.SetColumnSpan(this.snapshot_button, 2);
            this.snapshot_button.Dock = System.Windows.Forms.DockStyle.Fill;
            this.snapshot_button.Location = new System.Drawing.Point(43, 80);
            this.snapshot_button.Name = "snapshot_button";
            this.snapshot_button.Size = new System.Drawing.Size(316, 58);
            this.snapshot_button.TabIndex = 5;
            this.snapshot_button.Text = "Snapshot";
            this.snapshot_button.UseVisualStyleBackColor = true;
            this.snapshot_button.Click += new System.EventHandler(this.snapshot_button_Click);
            // 
            // viewerPanel
            // 
            this.viewerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewerPanel.Location = new System.Drawing.Point(3, 3);
            this.viewerPanel.Name = "viewerPanel";
            this.viewerPanel.Size = new System.Drawing.Size(598, 709);
            this.viewerPanel.TabIndex = 0;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 61.43344F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38.56655F));
            this.tableLayoutPanel5.Controls.Add(this.viewerPanel, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.controlPanel, 1, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.Size = new System.Drawing.Size(984, 712);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // PhysicalRenderingForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(984, 712);
            this.Controls.Add(this.tableLayoutPanel5);
            this.Name = "PhysicalRenderingForm";
            this.Text = "Physical rendering";
            this.controlPanel.ResumeLayout(false);
            this.fullpanel_table.ResumeLayout(false);
            this.shadows_groupbox.ResumeLayout(false);
            this.shadows_table.ResumeLayout(false);
            this.shadows_table.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadows_opacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadows_quality)).EndInit();
            this.lighting_groupbox.ResumeLayout(false);
            this.lighting_table.ResumeLayout(false);
            this.lighting_table.PerformLayout();
            this.dof_groupbox.ResumeLayout(false);
            this.dof_table.ResumeLayout(false);
            this.dof_table.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dof_blurfactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dof_focaldistance)).EndInit();
            this.snapshot_groupbox.ResumeLayout(false);
            this.snapshot_table.ResumeLayout(false);
            this.snapshot_table.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.snapshot_scale)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        
        /// <summary>
        /// Init viewer
        /// </summary>
        private void InitializeGraph()
        {
            _viewer = new SoWinExaminerViewer(_parent, "Name", true, SoWinFullViewer.BuildFlags.BUILD_ALL, SoWinViewer.Types.BROWSER);
            _root = SoDB.ReadAll("$OIVNETHOME/examples/source/VolumeViz/PhysicalRendering/data/physicalRendering_scene.iv");
            _camera = (SoCamera)SoNode.GetByName("CAMERA");
            _physicalvrq = (SoVolumeRenderingPhysicalQuality)SoNode.GetByName("PHYSICAL_RENDERING_QUALITY");
            _lightingMaterial = (SoMaterial)SoNode.GetByName("MATERIAL");
            _shadowGroup = (SoShadowGroup)SoNode.GetByName("SHADOW_GROUP");
            _interactiveComplexity = (SoInteractiveComplexity)SoNode.GetByName("INTERACTIVE_COMPLEXITY");
            _viewer.SetSceneGraph(_root);
            _viewer.SetTransparencyType(SoGLRenderAction.TransparencyTypes.OPAQUE_FIRST);
            SoFieldSensor focalsensor = new SoFieldSensor();
            focalsensor.Action = focalSensorCB;
            focalsensor.Attach(_camera.focalDistance);
        }

        /// <summary>
        /// focalSensorCB
        /// </summary>
        /// <param name="sensor">SoSensor</param>
        private void focalSensorCB(SoSensor sensor)
        {
            int focalDistance = (int)_camera.focalDistance.Value;
            if(dof_focaldistance.Value!=focalDistance)
            {
                SoFieldSensor fs = sensor as SoFieldSensor;
                fs.Detach();
                dof_focaldistance.Maximum = focalDistance * 2;
                dof_focaldistance.Value = focalDistance;
                fs.Attach(_camera.focalDistance);
                fs.Schedule();
            }
            dof_focaldistance_text.Text = focalDistance.ToString();
        }
        #endregion

        /// <summary>
        /// The launcher
        /// </summary>
        public void LaunchDemo()
        {
            InitializeGraph();

            _materialEditor = new SoWinMaterialEditor();
            _materialEditor.Hide();
            _materialEditor.Attach(this._lightingMaterial);

            shadows_style.DataSource = Enum.GetValues(typeof(SoVolumeRenderingPhysicalQuality.ShadowsStyles));
            shadows_style.SelectedIndex = 1;
            
            lighting_envmap.DataSource = Enum.GetValues(typeof(SoVolumeRenderingPhysicalQuality.EnvironmentMaps));
            lighting_envmap.SelectedIndex = 4;

            lighting_tonemapping.DataSource = Enum.GetValues(typeof(SoVolumeRenderingPhysicalQuality.ToneMappings));
            lighting_tonemapping.SelectedIndex = 0;

            lighting_material.DataSource = Enum.GetValues(typeof(SoVolumeRenderingPhysicalQuality.PredefinedMaterials));
            lighting_material.SelectedIndex = 3;

            shading_style.DataSource = Enum.GetValues(typeof(SoVolumeRenderingPhysicalQuality.ShadingStyles));
            shading_style.SelectedIndex = 1;

            int focaldistance = (int)_camera.focalDistance.Value;
            this.dof_focaldistance.Minimum = 0;
            this.dof_focaldistance.Maximum = focaldistance * 2;
            this.dof_focaldistance.Value = focaldistance;
            this.dof_focaldistance_text.Text = focaldistance.ToString();


            snapshot_path.Text = "$OIVNETHOME/examples/source/VolumeViz/PhysicalRendering/snapshot.png";
        }

        /// <summary>
        /// The launcher
        /// </summary>
        public void Start()
        {
            LaunchDemo();

            Show();
        }

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            PhysicalRenderingForm form = new PhysicalRenderingForm();
            form.Start();
            Application.Run(form);
        }

        private void shadows_checkbox_CheckedChanged(object sender, EventArgs e)
        {
            bool isActive = this.shadows_checkbox.Checked;
            _shadowGroup.isActive.Value = isActive;
            this.shadows_style.Enabled = isActive;
            this.shadows_opacity.Enabled = isActive;
            this.shadows_quality.Enabled = isActive;
            if(_interactiveComplexity != null) // Update only shadows part of interactive complexity
            {
                for(int i=0;i<_interactiveComplexity.fieldSettings.Count;i++)
                {
                    if (_interactiveComplexity.fieldSettings[i].Contains("SoShadowGroup"))
                    {
                        _interactiveComplexity.fieldSettings[i] = "SoShadowGroup isActive FALSE " + (isActive ? "TRUE" : "FALSE");
                        break;
                    }
                }
            }
        }

        private void dof_checkbox_CheckedChanged(object sender, EventArgs e)
        {
            bool isActive = this.dof_checkbox.Checked;
            _physicalvrq.enableDepthOfField.Value = isActive;
            this.dof_blurfactor.Enabled = isActive;
            this.dof_focaldistance.Enabled = isActive;
        }

        private void dof_blurfactor_Scroll(object sender, EventArgs e)
        {
            float value = 0.2f * this.dof_blurfactor.Value / dof_blurfactor.Maximum;
            _physicalvrq.blurFactor.Value = value;
            dof_blurfactor_text.Text = value.ToString();
        }

        private void dof_focaldistance_Scroll(object sender, EventArgs e)
        {
            if(this.dof_focaldistance.Value!=(int)_camera.focalDistance.Value)
            {
                float value = this.dof_focaldistance.Value;
                _camera.focalDistance.Value = value;
                dof_focaldistance_text.Text = value.ToString();
            }
        }

        private void shadows_style_SelectedIndexChanged(object sender, EventArgs e)
        {
            SoVolumeRenderingPhysicalQuality.ShadowsStyles style;
            Enum.TryParse<SoVolumeRenderingPhysicalQuality.ShadowsStyles>(this.shadows_style.SelectedValue.ToString(), out style);
            _physicalvrq.shadowsStyle.Value = style;
        }

        private void shadows_opacity_Scroll(object sender, EventArgs e)
        {
            float opacity = (float)this.shadows_opacity.Value / this.shadows_opacity.Maximum;
            _shadowGroup.intensity.Value = opacity;
            shadows_opacity_text.Text = opacity.ToString();
        }

        private void shadows_quality_Scroll(object sender, EventArgs e)
        {
            float quality = (float)this.shadows_quality.Value / this.shadows_quality.Maximum;
            _shadowGroup.quality.Value = quality;
            shadows_quality_text.Text = quality.ToString();
        }

        private void shading_style_SelectedIndexChanged(object sender, EventArgs e)
        {
            SoVolumeRenderingPhysicalQuality.ShadingStyles style;
            Enum.TryParse<SoVolumeRenderingPhysicalQuality.ShadingStyles>(this.shading_style.SelectedValue.ToString(), out style);
            _physicalvrq.shadingStyle.Value = style;
            bool physicalShading = style == SoVolumeRenderingPhysicalQuality.ShadingStyles.PHYSICALLY_BASED;
            this.lighting_material.Enabled= physicalShading;
            SoVolumeRenderingPhysicalQuality.PredefinedMaterials material;
            Enum.TryParse<SoVolumeRenderingPhysicalQuality.PredefinedMaterials>(this.lighting_material.SelectedValue.ToString(), out material);
            bool predefinedMaterial = material == SoVolumeRenderingPhysicalQuality.PredefinedMaterials.CUSTOM_MATERIAL;
            this.material_editor_button.Enabled = predefinedMaterial || (!physicalShading);
            this.lighting_envmap.Enabled= physicalShading && predefinedMaterial;
            this.lighting_tonemapping.Enabled = physicalShading && predefinedMaterial;
        }

        private void lighting_material_SelectedIndexChanged(object sender, EventArgs e)
        {
            SoVolumeRenderingPhysicalQuality.PredefinedMaterials material;
            Enum.TryParse<SoVolumeRenderingPhysicalQuality.PredefinedMaterials>(this.lighting_material.SelectedValue.ToString(), out material);
            _physicalvrq.predefinedMaterial.Value = material;
            bool predefinedMaterial = material == SoVolumeRenderingPhysicalQuality.PredefinedMaterials.CUSTOM_MATERIAL;
            this.material_editor_button.Enabled = predefinedMaterial;
            this.lighting_envmap.Enabled = predefinedMaterial;
            this.lighting_tonemapping.Enabled = predefinedMaterial;
        }

        private void material_editor_button_Click(object sender, EventArgs e)
        {
            // Open the material editor
            _materialEditor.Show();
        }

        private void lighting_envmap_SelectedIndexChanged(object sender, EventArgs e)
        {
            SoVolumeRenderingPhysicalQuality.EnvironmentMaps map;
            Enum.TryParse<SoVolumeRenderingPhysicalQuality.EnvironmentMaps>(this.lighting_envmap.SelectedValue.ToString(), out map);
            _physicalvrq.environmentMap.Value = map;
        }

        private void lighting_tonemapping_SelectedIndexChanged(object sender, EventArgs e)
        {
            SoVolumeRenderingPhysicalQuality.ToneMappings tone;
            Enum.TryParse<SoVolumeRenderingPhysicalQuality.ToneMappings>(this.lighting_tonemapping.SelectedValue.ToString(), out tone);
            _physicalvrq.toneMapping.Value = tone;
        }

        private void snapshot_button_Click(object sender, EventArgs e)
        {
            float maxScale = 9;
            float scale = 1 + maxScale * (this.snapshot_scale.Value - this.snapshot_scale.Minimum) / (this.snapshot_scale.Maximum - this.snapshot_scale.Minimum);
            string path = this.snapshot_path.Text;
            if (scale == 1)
            {
                this._viewer.SaveSnapshot(path);
                return;
            }
            SbViewportRegion viewport = this._viewer.GetViewportRegion();
            viewport.SetWindowSize(scale * viewport.WindowSizeI32);
            SoOffscreenRenderArea offscreenRenderArea = new SoOffscreenRenderArea();
            offscreenRenderArea.SetViewportRegion(viewport);
            offscreenRenderArea.SetSceneGraph(this._viewer.GetSceneManager().GetSceneGraph());
            SbColor bkgrColor = this._viewer.GetBackgroundColor();
            offscreenRenderArea.SetClearColor(new SbColorRGBA(bkgrColor[0], bkgrColor[1], bkgrColor[2], 1));
            offscreenRenderArea.SetTransparencyType(this._viewer.GetTransparencyType());
            offscreenRenderArea.SetTile(new SbVec2i32(1024, 1024), 5);
            offscreenRenderArea.RenderToFile(path);
        }

        private void snapshot_scale_Scroll(object sender, EventArgs e)
        {
            float maxScale = 9;
            float scale = 1 + maxScale * (this.snapshot_scale.Value - this.snapshot_scale.Minimum) / (this.snapshot_scale.Maximum - this.snapshot_scale.Minimum);
            this.snapshot_scale_text.Text = scale.ToString("0.0");
        }
    }
}
