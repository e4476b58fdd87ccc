/*
 * Builds and shows a volume rendering scene in which horizon surfaces clip the volume. The scene
 * is read from scenegraph.iv. Two horizons are read from files, or generated as sine-shaped grids
 * when a file cannot be opened. A synthetic surface is added as one more child of
 * VolumeRenderingSwitch. Next, the slider range and the combo box entries are filled from the
 * scene, and the scene is handed to an examiner viewer placed inside panel1. Each event handler
 * looks up a named node in the root at the time of the event, then changes a switch, the clipping
 * thickness or a global LDM display setting.
 */
using System;
using System.Windows.Forms;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Win.Viewers;

using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Generic;
using InventorTools;
using IXLAVIK.VolumeViz.Nodes;
using IXLAVIK;
using IXLAVIK.Inventor.Misc;
namespace HorizonClipping
{
	public class Form1 : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.CheckBox showHorizoncheckBox;
		private System.Windows.Forms.CheckBox showTopologyCheckBox;
		private System.Windows.Forms.CheckBox clippingModeCheckBox;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TrackBar trackBar1;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// File names are appended directly to this path, so it has to end with a slash.
		/// </summary>
		const String DEMOROOT = "$OIVNETHOME/examples/source/VolumeViz/HorizonClipping/data/";
		/// <summary>
		/// Vertices per side of each synthetic grid: 100 gives 10,000 vertices and 99 × 99 = 9,801
		/// quads.
		/// </summary>
		const int SYNTHETIC_SIZE = 100;
		private SoWinExaminerViewer m_viewer;
		private SoSeparator m_rootSceneGraph;
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.panel1 = new System.Windows.Forms.Panel();
			this.showHorizoncheckBox = new System.Windows.Forms.CheckBox();
			this.showTopologyCheckBox = new System.Windows.Forms.CheckBox();
			this.clippingModeCheckBox = new System.Windows.Forms.CheckBox();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.trackBar1 = new System.Windows.Forms.TrackBar();
			this.label2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.Location = new System.Drawing.Point(12, 12);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(792, 506);
			this.panel1.TabIndex = 0;
			// 
			// showHorizoncheckBox
			// 
			this.showHorizoncheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.showHorizoncheckBox.AutoSize = true;
			this.showHorizoncheckBox.Checked = true;
			this.showHorizoncheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.showHorizoncheckBox.Location = new System.Drawing.Point(12, 524);
			this.showHorizoncheckBox.Name = "showHorizoncheckBox";
			this.showHorizoncheckBox.Size = new System.Drawing.Size(90, 17);
			this.showHorizoncheckBox.TabIndex = 1;
			this.showHorizoncheckBox.Text = "Show horizon";
			this.showHorizoncheckBox.UseVisualStyleBackColor = true;
			this.showHorizoncheckBox.CheckedChanged += new System.EventHandler(this.showHorizoncheckBox_CheckedChanged);
			// 
			// showTopologyCheckBox
			// 
			this.showTopologyCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.showTopologyCheckBox.AutoSize = true;
			this.showTopologyCheckBox.Location = new System.Drawing.Point(12, 570);
			this.showTopologyCheckBox.Name = "showTopologyCheckBox";
			this.showTopologyCheckBox.Size = new System.Drawing.Size(122, 17);
			this.showTopologyCheckBox.TabIndex = 2;
			this.showTopologyCheckBox.Text = "Show LDM topology";
			this.showTopologyCheckBox.UseVisualStyleBackColor = true;
			this.showTopologyCheckBox.CheckedChanged += new System.EventHandler(this.showTopologyCheckBox_CheckedChanged);
			// 
			// clippingModeCheckBox
			// 
			this.clippingModeCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.clippingModeCheckBox.AutoSize = true;
			this.clippingModeCheckBox.Checked = true;
			this.clippingModeCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.clippingModeCheckBox.Location = new System.Drawing.Point(12, 547);
			this.clippingModeCheckBox.Name = "clippingModeCheckBox";
			this.clippingModeCheckBox.Size = new System.Drawing.Size(92, 17);
			this.clippingModeCheckBox.TabIndex = 3;
			this.clippingModeCheckBox.Text = "Clipping mode";
			this.clippingModeCheckBox.UseVisualStyleBackColor = true;
			this.clippingModeCheckBox.CheckedChanged += new System.EventHandler(this.clippingModeCheckBox_CheckedChanged);
			// 
			// comboBox1
			// 
			this.comboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Location = new System.Drawing.Point(283, 568);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(164, 21);
			this.comboBox1.TabIndex = 4;
			this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(202, 571);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(75, 13);
			this.label1.TabIndex = 5;
			this.label1.Text = "Render Mode ";
			// 
			// trackBar1
			// 
			this.trackBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.trackBar1.Location = new System.Drawing.Point(256, 524);
			this.trackBar1.Name = "trackBar1";
			this.trackBar1.Size = new System.Drawing.Size(537, 45);
			this.trackBar1.TabIndex = 6;
			this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(201, 528);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 13);
			this.label2.TabIndex = 7;
			this.label2.Text = "Thickness";
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(816, 595);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.trackBar1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.comboBox1);
			this.Controls.Add(this.clippingModeCheckBox);
			this.Controls.Add(this.showHorizoncheckBox);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.showTopologyCheckBox);
			this.Name = "Form1";
			this.Text = "VolumeViz Projection Grid Clipping";
			((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		/// <summary>
		/// Height offset and scale for the next synthetic horizon. Each generated horizon raises
		/// both by 0.5, so the first uses -0.25 and 0.5 and the second uses 0.25 and 1.0, which
		/// keeps the two surfaces apart.
		/// </summary>
		float m_zcenter = -0.25f;
		float m_zscale = 0.5f;
		public Form1()
		{
			InitializeComponent();
				// Must come after InitializeComponent, because building the scene fills trackBar1
				// and comboBox1 and embeds the viewer in panel1.
				CreateScene();
		}

		void CreateScene()
		{
			SoInput input = new SoInput();
			input.OpenFile(DEMOROOT + "scenegraph.iv"); // this function may be blocking if the file can't be found
			// Every later lookup, in setup and in the event handlers, searches this root by type
			// or by name.
			m_rootSceneGraph = SoDB.ReadAll(input);

			// Order matters: a synthetic Horizon1 gets the initial height values, and Horizon2
			// gets the values raised after it.
			LoadAndAddHorizon(DEMOROOT + "horizon1.iv", "Horizon1");
			LoadAndAddHorizon(DEMOROOT + "horizon2.iv", "Horizon2");

			//Generate synthetic volume geometry
			SoVolumeData volumeData = (SoVolumeData)SceneGraph.SearchNode<SoVolumeData>(m_rootSceneGraph);
			SoSwitch switchVolumeGeometry = (SoSwitch)SceneGraph.SearchName<SoSwitch>(m_rootSceneGraph, "VolumeRenderingSwitch");
			// Added only when both nodes exist. It is appended as the last switch child, and
			// BuildInterface runs afterwards, so the combo box lists it too.
			if (volumeData != null && switchVolumeGeometry != null)
			{
				SoSeparator volGeomRender = new SoSeparator();
				volGeomRender.SetName("VolumeGeometryRender");
				// Uses a fixed height of 0, a scale of 1 and the X axis, not the clipping node's
				// axis as the horizons do.
				volGeomRender.AddChild(generateSyntheticVolumegeometry(volumeData, 0, 1, SoUniformGridClipping.AxisType.XAxis));
				switchVolumeGeometry.AddChild(volGeomRender);
			}

			BuildInterface();
			//SimpleViewer
			m_viewer = new SoWinExaminerViewer(panel1, "", true, SoWinFullViewer.BuildFlags.BUILD_ALL, SoWinViewer.Types.EDITOR);
			m_viewer.SetTitle("Volume with Horizon clipping");
			m_viewer.SetSceneGraph(m_rootSceneGraph); //setting the SceneGraph to the viewer
			m_viewer.SetBackgroundColor(new SbColor(0, 0, 0));
			m_viewer.ViewAll();


		}
		/// <summary>
		/// Generate a synthetic surface 
		/// </summary>
		SoNode generateSyntheticVolumegeometry(SoVolumeData volumeData, float zcenter, float zscale, SoUniformGridClipping.AxisType axis)
		{
			SbBox3f extent = volumeData.extent.Value;
			SoSeparator sep = new SoSeparator();

			//Set Geometry order and inner DataValues according to the CanonicalOrder of the volumeData

			SbVec3i32 perm = new SbVec3i32();
			// perm[0] receives the grid column coordinate, perm[1] the height and perm[2] the grid
			// row. For XAxis (2,0,1) the height goes into X, the columns into Z and the rows into
			// Y.
			switch (axis)
			{
				case SoUniformGridClipping.AxisType.XAxis:
				perm = new SbVec3i32(2, 0, 1);
				break;
				case SoUniformGridClipping.AxisType.YAxis:
				perm = new SbVec3i32(0, 1, 2);
				break;
				case SoUniformGridClipping.AxisType.ZAxis:
				perm = new SbVec3i32(1, 2, 0);
				break;

				default:
					break;
			}

			SoTransform transform = new SoTransform();
			// Vertices are built in the cube [-1,1]. Translating to the extent's center and
			// scaling by half its size maps that cube onto the volume. For example, an X extent of
			// 0..200 gives center 100 and half size 100, so -1 maps to 0 and 1 maps to 200.
			transform.translation.Value = extent.GetCenter();
			transform.scaleFactor.Value = extent.Size / 2;
			sep.AddChild(transform);

			SoShapeHints shapeHints = new SoShapeHints();
			shapeHints.vertexOrdering.Value = SoShapeHints.VertexOrderings.COUNTERCLOCKWISE;
			sep.AddChild(shapeHints);

			SoVolumeIndexedFaceSet volumeFaceSet = new SoVolumeIndexedFaceSet();
			SoVertexProperty vertProp = new SoVertexProperty();
			volumeFaceSet.vertexProperty.Value = vertProp;

			float resx = SYNTHETIC_SIZE;
			float resy = SYNTHETIC_SIZE;
			SbVec3f P0 = new SbVec3f(-1, -1, -0.2f);
			// P1 becomes the span (2, 2, 0.4), so dx = dy = 0.02. The last column, i = 99, lands
			// at 0.98, not at 1.
			SbVec3f P1 = new SbVec3f(1, 1, 0.2f) - P0;
			float dx = P1[0] / resx;
			float dy = P1[1] / resy;
			float z;
			SbVec3f P = new SbVec3f();

			vertProp.vertex.Count = (int)(resx * resy);
			SbNativeArray<SbVec3f> t = vertProp.vertex.StartEditing();
			for (int j = 0; j < (int)resy; j++)
			{
				for (int i = 0; i < (int)resx; i++)
				{
					// The sine lies in [-1,1]. Dividing by 2/0.4 = 5 brings it to [-0.2,0.2], and
					// then it is scaled and shifted. The volume surface therefore spans
					// [-0.2,0.2], and the first synthetic horizon spans [-0.35,-0.15].
					z = (float)Math.Sin(3.0 * (i / resx + 4.0 * j / resy));
					z /= (2.0f / P1[2]);
					P = new SbVec3f(0, 0, 0);
					P[perm[0]] = P0[0] + i * dx;
					P[perm[1]] = (z * zscale) + zcenter;
					P[perm[2]] = P0[1] + j * dy;
					// Vertices are stored row by row, with index j*resx+i.
					t[j * (int)resx + i] = P;
				}
			}
			vertProp.vertex.FinishEditing();
			// Each quad needs four vertex indices plus a -1 terminator: 99 × 99 × 5 = 49,005
			// entries.
			volumeFaceSet.coordIndex.Count = (int)((resx - 1) * (resy - 1) * 5);
			SbNativeArray<int> i2 = volumeFaceSet.coordIndex.StartEditing();
			for (int j = 0; j < resy - 1; j++)
			{
				for (int i = 0; i < resx - 1; i++)
				{
					// The row stride here is resy, which equals resx because both come from
					// SYNTHETIC_SIZE. For j = 0, i = 0 the quad is 0, 1, 101, 100, which winds
					// counterclockwise to match the shape hints.
					int index = (j * ((int)resx - 1) + i) * 5;
					i2[index + 0] = j * (int)resy + i;
					i2[index + 1] = j * (int)resy + (i + 1);
					i2[index + 2] = ((j + 1) * (int)resy + (i + 1));
					i2[index + 3] = (j + 1) * (int)resy + i;
					i2[index + 4] = -1;

				}
			}

			volumeFaceSet.coordIndex.FinishEditing();
			sep.AddChild(volumeFaceSet);

			return sep;

		}
		/// <summary>
		/// Does nothing unless a separator with horizonSepName exists. The loaded or generated
		/// horizon is added as a child of that separator.
		/// </summary>
		void LoadAndAddHorizon(String filename, String horizonSepName)
		{

			SoSeparator sep = (SoSeparator)SceneGraph.SearchName<SoSeparator>(m_rootSceneGraph, horizonSepName);
			if (sep != null)
			{
				SoInput inputHorizon0 = new SoInput();
				SoSeparator horizonSep;
				if (inputHorizon0.OpenFile(filename, true)==true)
				{
					horizonSep = SoDB.ReadAll(inputHorizon0);
					sep.AddChild(horizonSep);
				}
				else //Generate synthetic horizon
				{
					Console.WriteLine("Unable to open horizon file " + filename);
					Console.WriteLine("Generating synthetic horizon...");
					SoVolumeData volumeData = (SoVolumeData)SceneGraph.SearchNode<SoVolumeData>(m_rootSceneGraph);
					if (volumeData != null)
					{
						SoUniformGridClipping clip = SceneGraph.SearchNode<SoUniformGridClipping>(m_rootSceneGraph);
						// The axis comes from the first SoUniformGridClipping found, with Y used
						// when there is none.
						SoUniformGridClipping.AxisType axis = SoUniformGridClipping.AxisType.YAxis;
						if (clip != null)
						{
							axis = clip.axis.Value;
						}
						sep.AddChild(generateSyntheticHorizon(volumeData, m_zcenter, m_zscale, axis));
						// Moves the height window up for the next synthetic horizon.
						m_zcenter += 0.5f;
						m_zscale += 0.5f;
					}
				}
			}
		}
		/// <summary>
		/// Generate a synthetic horizon 
		/// </summary>
		SoNode generateSyntheticHorizon(SoVolumeData volumeData, float zcenter, float zscale, SoUniformGridClipping.AxisType axis)
		{
			SbBox3f extent = volumeData.extent.Value;
			SoSeparator sep = new SoSeparator();

			//Set Geometry order and inner DataValues according to the CanonicalOrder of the volumeData

			SbVec3i32 perm = new SbVec3i32();
			switch (axis)
			{
				case SoUniformGridClipping.AxisType.XAxis:
				perm = new SbVec3i32(2, 0, 1);
				break;
				case SoUniformGridClipping.AxisType.YAxis:
				perm = new SbVec3i32(0, 1, 2);
				break;
				case SoUniformGridClipping.AxisType.ZAxis:
				perm = new SbVec3i32(1, 2, 0);
				break;

				default:
					break;
			}
			SoTransform transform = new SoTransform();
			transform.translation.Value = extent.GetCenter();
			transform.scaleFactor.Value = extent.Size / 2;
			sep.AddChild(transform);
			SoShapeHints shapeHints = new SoShapeHints();
			shapeHints.vertexOrdering.Value = SoShapeHints.VertexOrderings.COUNTERCLOCKWISE;
			sep.AddChild(shapeHints);
			// Uses the same vertex grid as the volume surface, but a quad mesh builds its faces
			// from row and column counts instead of an index list.
			SoQuadMesh quadMesh = new SoQuadMesh();
			SoVertexProperty vertProp = new SoVertexProperty();
			quadMesh.vertexProperty.Value = vertProp;

			float resx = SYNTHETIC_SIZE;
			float resy = SYNTHETIC_SIZE;
			SbVec3f P0 = new SbVec3f(-1, -1, -0.2f);
			SbVec3f P1 = new SbVec3f(1, 1, 0.2f) - P0;
			float dx = P1[0] / resx;
			float dy = P1[1] / resy;
			float z;
			SbVec3f P = new SbVec3f();

			vertProp.vertex.Count = (int)(resx * resy);
			SbNativeArray<SbVec3f> t = vertProp.vertex.StartEditing();
			for (int j = 0; j < (int)resy; j++)
			{
				for (int i = 0; i < (int)resx; i++)
				{
					z = (float)Math.Sin(3.0 * (i / resx + 4.0 * j / resy));
					z /= (2.0f / P1[2]);
					P = new SbVec3f(0, 0, 0);
					P[perm[0]] = P0[0] + i * dx;
					P[perm[1]] = (z * zscale) + zcenter;
					P[perm[2]] = P0[1] + j * dy;
					t[j * (int)resx + i] = P;
				}
			}
			vertProp.vertex.FinishEditing();
			// Both counts are 100, so the row-major vertex list is read as a 100 × 100 mesh.
			quadMesh.verticesPerColumn.Value = (int)resx;
			quadMesh.verticesPerRow.Value = (int)resy;
			sep.AddChild(quadMesh);

			return sep;

		}


		/// <summary>
		/// Build the user interface
		/// </summary>
		void BuildInterface()
		{
			SoUniformGridClipping clip = SceneGraph.SearchNode<SoUniformGridClipping>(m_rootSceneGraph);
			SoUniformGridClipping.AxisType axis = SoUniformGridClipping.AxisType.YAxis;
			if (clip != null)
			{
				axis = clip.axis.Value;
			}

			SoVolumeData volumeData = (SoVolumeData)SceneGraph.SearchNode<SoVolumeData>(m_rootSceneGraph);
			trackBar1.Minimum = (Int32)0;
			// The extent size along the clipping axis is truncated to an integer, so the slider
			// moves in whole scene units from 0 to that size.
			trackBar1.Maximum = (Int32)volumeData.extent.Value.Size[(int)axis];
			//combobox initialization
			SoSwitch switchVolumeRendering = (SoSwitch)SceneGraph.SearchName<SoSwitch>(m_rootSceneGraph, "VolumeRenderingSwitch");
			if (switchVolumeRendering != null) //if not null it means that we are using an ori file
			{
				// Each combo item's index equals its switch child index, which lets the selection
				// handler pass SelectedIndex straight to whichChild.
				for (int i = 0; i < switchVolumeRendering.GetNumChildren(); i++)
				{
					SoNode curr = switchVolumeRendering.GetChild(i);
					comboBox1.Items.Add((curr as SoBase).GetName());					
				}
				// Setting the index raises SelectedIndexChanged, so switch child 0 is shown from
				// the start.
				comboBox1.SelectedIndex = 0;
			}

		}

		//events processing
		void showHorizoncheckBox_CheckedChanged(object sender, EventArgs e)
		{
			SoSwitch switchHorizons = (SoSwitch)SceneGraph.SearchName<SoSwitch>(m_rootSceneGraph, "HorizonSwitch");
			if (switchHorizons != null)
			{
				// In Inventor switches, -3 shows all children and -1 shows none.
				switchHorizons.whichChild.Value = showHorizoncheckBox.CheckState == CheckState.Checked ? -3 : -1;
			}
		}
		void showTopologyCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// This sets a global LDM visual feedback parameter, not a node in this scene graph.
			IXLAVIK.LDM.SoLDMGlobalResourceParameters.SetVisualFeedbackParam(IXLAVIK.LDM.SoLDMGlobalResourceParameters.VisualFeedbackParams.DRAW_TOPOLOGY, showTopologyCheckBox.CheckState == CheckState.Checked ? true : false);
		}
		void clippingModeCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			SoSwitch switchClipping = (SoSwitch)SceneGraph.SearchName<SoSwitch>(m_rootSceneGraph, "ClippingSwitch");
			if (switchClipping != null)
			{
				// When checked, all children are drawn (-3). When unchecked, only child 1 is
				// drawn.
				switchClipping.whichChild.Value = clippingModeCheckBox.CheckState == CheckState.Checked ? -3 : 1;
			}
		}
		void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			SoSwitch switchVolumeRendering = (SoSwitch)SceneGraph.SearchName<SoSwitch>(m_rootSceneGraph, "VolumeRenderingSwitch");
			if (switchVolumeRendering != null)
			{
				switchVolumeRendering.whichChild.Value = comboBox1.SelectedIndex;
			}
		}
		/// <summary>
		/// Applies the slider value as thickness to the clipping nodes named clip1 and clip2. Both
		/// are looked up on every scroll, and a name that is not found is skipped.
		/// </summary>
		void trackBar1_Scroll(object sender, EventArgs e)
		{
			SoUniformGridProjectionClipping pclip = null;

			//If there is two clippings (One for each horizon)
			pclip = SceneGraph.SearchName<SoUniformGridProjectionClipping>(m_rootSceneGraph, "clip1");


			if (pclip != null)
			{
				pclip.thickness.Value = (float)trackBar1.Value;
			}
			pclip = SceneGraph.SearchName<SoUniformGridProjectionClipping>(m_rootSceneGraph, "clip2");
			if (pclip != null)
			{
				pclip.thickness.Value = (float)trackBar1.Value;
			}
		}
	}

	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			// Runs the message loop on the STA thread until the form closes.
			Application.Run(new Form1());
		}
	}

}
