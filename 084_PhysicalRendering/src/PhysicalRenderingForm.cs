/*
 * Holds the form's controls and its scene-graph node references, and the constructor builds the
 * designer layout and picks viewerPanel as the host for the viewer. The node fields stay empty
 * until LaunchDemo calls InitializeGraph, which reads the scene file and fetches each node by
 * name. The checkbox, slider and combo handlers then write user settings straight into those
 * nodes, checking only _interactiveComplexity for null, so Start must run before any handler
 * fires.
 */
using System.ComponentModel;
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
	/// <summary>
	/// Physical rendering demo form.
	/// </summary>
	public partial class PhysicalRenderingForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel viewerPanel;
		private System.Windows.Forms.Panel controlPanel;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;

        // Graph
        private SoSeparator _root = null;
        /// <summary>
        /// A sensor watches its focalDistance, and the focal-distance slider spans 0 to twice that
        /// value, so 25 gives a range of 0 to 50 with the thumb at 25.
        /// </summary>
        private SoCamera _camera;
        /// <summary>
        /// Receives shading, material, environment map, tone mapping, shadow style, depth-of-field
        /// and blur settings; a blur slider at 10 of 100 maps to 0.2 * 10 / 100 = 0.02.
        /// </summary>
        private SoVolumeRenderingPhysicalQuality _physicalvrq = null;
        private SoMaterial _lightingMaterial = null;
        /// <summary>
        /// Intensity and quality take the slider value divided by its maximum of 100, so 80 becomes
        /// 0.8.
        /// </summary>
        private SoShadowGroup _shadowGroup = null;
        /// <summary>
        /// The shadows checkbox handler checks this for null, then rewrites only the first
        /// fieldSettings entry containing SoShadowGroup.
        /// </summary>
        private SoInteractiveComplexity _interactiveComplexity = null;
        private SoWinExaminerViewer _viewer = null;
        /// <summary>
        /// Created hidden in LaunchDemo and attached to _lightingMaterial; the Material Editor
        /// button only shows it.
        /// </summary>
        private SoWinMaterialEditor _materialEditor = null;

		public PhysicalRenderingForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // InitializeGraph builds the viewer inside _parent, so SetParent must run before Start
            // to embed it elsewhere.
            _parent = this.viewerPanel;
		}

        private System.Windows.Forms.TableLayoutPanel fullpanel_table;
        private System.Windows.Forms.GroupBox shadows_groupbox;
        private System.Windows.Forms.GroupBox lighting_groupbox;
        private System.Windows.Forms.GroupBox dof_groupbox;
        private System.Windows.Forms.GroupBox snapshot_groupbox;
        private System.Windows.Forms.Panel _parent;
        private System.Windows.Forms.TableLayoutPanel shadows_table;
        private System.Windows.Forms.CheckBox shadows_checkbox;
        private System.Windows.Forms.Label shadows_style_label;
        private System.Windows.Forms.ComboBox shadows_style;
        private System.Windows.Forms.Label shadows_opacity_label;
        private System.Windows.Forms.TrackBar shadows_opacity;
        private System.Windows.Forms.TextBox shadows_opacity_text;
        private System.Windows.Forms.Label shadows_quality_label;
        private System.Windows.Forms.TrackBar shadows_quality;
        private System.Windows.Forms.TextBox shadows_quality_text;
        private System.Windows.Forms.TableLayoutPanel lighting_table;
        private System.Windows.Forms.Label shading_style_label;
        private System.Windows.Forms.ComboBox shading_style;
        private System.Windows.Forms.Label lighting_material_label;
        private System.Windows.Forms.ComboBox lighting_material;
        private System.Windows.Forms.Button material_editor_button;
        private System.Windows.Forms.Label lighting_envmap_label;
        private System.Windows.Forms.ComboBox lighting_envmap;
        private System.Windows.Forms.Label lighting_tonemapping_label;
        private System.Windows.Forms.ComboBox lighting_tonemapping;
        private System.Windows.Forms.TableLayoutPanel dof_table;
        private System.Windows.Forms.CheckBox dof_checkbox;
        private System.Windows.Forms.Label dof_blurfactor_label;
        private System.Windows.Forms.TrackBar dof_blurfactor;
        private System.Windows.Forms.TextBox dof_blurfactor_text;
        private System.Windows.Forms.Label dof_focaldistance_label;
        private System.Windows.Forms.TrackBar dof_focaldistance;
        private System.Windows.Forms.TextBox dof_focaldistance_text;
        private System.Windows.Forms.TableLayoutPanel snapshot_table;
        private System.Windows.Forms.Label snapshot_scale_label;
        /// <summary>
        /// Range 10 to 100 maps to 1 + 9 * (v - 10) / 90, so the default 20 gives 2.0; only 10
        /// yields exactly 1, which saves a plain viewer snapshot instead of a tiled offscreen
        /// render.
        /// </summary>
        private System.Windows.Forms.TrackBar snapshot_scale;
        private System.Windows.Forms.TextBox snapshot_scale_text;
        private System.Windows.Forms.Label snapshot_path_label;
        private System.Windows.Forms.TextBox snapshot_path;
        private System.Windows.Forms.Button snapshot_button;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
    }
}
