/*
 * Shows three volume data sets in one window, combined per fragment on the GPU by a custom GLSL
 * shader. The constructor first builds the scene graph, then creates an examiner viewer, binds it
 * to the root and sets the camera, transparency and home position. BuildSceneGraph puts three
 * volume data nodes, three data ranges and three transfer functions under one multi-data
 * separator, tied to their channel by matching ids 1 to 3, followed by the shader node and the
 * volume renderer. makeColorMap and makeVolumeShader build the transfer functions and the shader
 * node. Main starts the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IXLAVIK.Medical.Helpers;
using IXLAVIK.Medical.Nodes;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Generic;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.VolumeViz.Nodes;
using IXLAVIK.LDM.Nodes;

namespace multiChannel
{
	//!
	//! The MedicalMultiChannel sample illustrates the rendering of multiple
	//! volumes combined on the GPU by a fragment shader.
	//!
	public class multiChannel : Form
	{

		public multiChannel()
		{
			InitializeComponent();
			// The scene graph must exist before the viewer is created, because SetSceneGraph below
			// binds m_root, which is null until BuildSceneGraph sets it.
			BuildSceneGraph();

			//
			// Set viewer
			//
			// First create viewer
			m_viewer = new SoWinExaminerViewer(this);

			// Bind it to the scene graph
			m_viewer.SetSceneGraph(m_root);

			// Set window size
			SbVec2s size = MedicalHelper.ExampleWindowSize();
			m_viewer.SetSize(size);

			// Set title
			if (m_viewer != null)
				m_viewer.SetTitle("Multi-channel rendering");

			m_viewer.SetTransparencyType(SoGLRenderAction.TransparencyTypes.SORTED_OBJECT);


			m_viewer.SetDecoration(false);
			// Turns the camera a half turn (pi radians) about the x axis before the view is
			// fitted.
			m_viewer.GetCamera().orientation.SetValue(new SbVec3f(1.0f, 0.0f, 0.0f), (float)Math.PI);

			// ViewAll fits the camera to the scene with the new orientation, and SaveHomePosition
			// then stores that fitted view, so this order must stay.
			m_viewer.ViewAll();
			m_viewer.SaveHomePosition();

			// Now make it visible
			m_viewer.Show();
		}

		//!
		//! Construct the scene graph
		//!
		private void BuildSceneGraph()
		{
			// Must not exceed the length of sourcePath (3), or the first loop indexes past the
			// array.
			int channelCount = 3;
			String[] sourcePath = new String[3]{ "$OIVNETHOME/examples/source/Medical/Rendering/Multiple Volumes/MedicalMultiChannel/Channel1.am",
												 "$OIVNETHOME/examples/source/Medical/Rendering/Multiple Volumes/MedicalMultiChannel/Channel2.am",
												 "$OIVNETHOME/examples/source/Medical/Rendering/Multiple Volumes/MedicalMultiChannel/Channel3.am" };

			m_root = new SoSeparator();
			m_root.AddChild(new SoPerspectiveCamera());

			//Among all 3 channels, dataRange, colorShader and VolumeRender are common.
			SoMultiDataSeparator useMultiData = new SoMultiDataSeparator();
			m_root.AddChild(useMultiData);

			//Create Channels
			for (uint i = 0; i < channelCount; i++)
			{
				SoVolumeData data = new SoVolumeData();
				data.fileName.Value = sourcePath[i];

				data.ldmResourceParameters.Value.tileDimension.SetValue(256, 256, 256);
				data.dataSetId.Value = (int)i + 1;
				useMultiData.AddChild(data);
			}

			//Create a data range for each channel 
			for (int i = 0; i < channelCount; i++)
			{
				Double minV, maxV;
				SoVolumeData data = (SoVolumeData)useMultiData.GetChild(i);
				// The range spans each channel's full data values, taken from its own minimum and
				// maximum.
				data.GetMinMax(out minV, out maxV);
				SoDataRange dataRange = new SoDataRange();
				dataRange.min.Value = minV;
				dataRange.max.Value = maxV;
				// Uses the same id as the matching volume's dataSetId, i + 1.
				dataRange.dataRangeId.Value = i + 1;
				useMultiData.AddChild(dataRange);
			}

			//One shade per channel 
			SoTransferFunction colorMap1 = makeColorMap(new SbColor(0.0f, 0.0f, 1.0f), 2.39f, 1);
			useMultiData.AddChild(colorMap1);
			SoTransferFunction colorMap2 = makeColorMap(new SbColor(0.0f, 1.0f, 0.0f), 2.39f, 2);
			useMultiData.AddChild(colorMap2);
			SoTransferFunction colorMap3 = makeColorMap(new SbColor(1.0f, 0.0f, 0.0f), 2.39f, 3);
			useMultiData.AddChild(colorMap3);

			//Shader used
			SoVolumeRenderingQuality volumeRender = makeVolumeShader();
			volumeRender.interpolateOnMove.Value = true;
			volumeRender.preIntegrated.Value = true;
			useMultiData.AddChild(volumeRender);

			SoVolumeRender render = new SoVolumeRender();
			render.samplingAlignment.Value = SoVolumeRender.SamplingAlignments.BOUNDARY_ALIGNED;
			render.numSlicesControl.Value = SoVolumeRender.NumSlicesControls.AUTOMATIC;
			useMultiData.AddChild(render);

			//Add Visualization
			SoVolumeData secondChannel = (SoVolumeData)useMultiData.GetChild(1);
			m_root.AddChild(MedicalHelper.CreateBoundingBox(secondChannel.extent.Value, new SbColor(1f, 0, 0)));
			m_root.AddChild(MedicalHelper.ExampleLogoNode());

			//Add labels
			IXLAVIK.Medical.Nodes.TextBox text = new IXLAVIK.Medical.Nodes.TextBox();
			text.position.SetValue(0, -0.99f, 0);
			text.alignmentH.Value = IXLAVIK.Medical.Nodes.TextBox.AlignmentH.CENTER;
			text.alignmentV.Value = IXLAVIK.Medical.Nodes.TextBox.AlignmentV.BOTTOM;
			text.AddLine("Two channels (red and blue) combined on GPU.");
			m_root.AddChild(text);

		}

		private SoVolumeRenderingQuality makeVolumeShader()
		{
			SoFragmentShader shaderProgram = new SoFragmentShader();
			shaderProgram.sourceProgram.Value = "$OIVNETHOME/examples/source/Medical/Rendering/Multiple Volumes/MedicalMultiChannel/MultiChannel_color_frag.glsl";

			//Shader.
			SoShaderParameter1i transfer = new SoShaderParameter1i();
			// The uniform values 1, 2 and 3 given to voldata1 to voldata3 match the dataSetId
			// values set in BuildSceneGraph; transfer gets 0.
			transfer.name.Value = "transfer";
			transfer.value.Value = 0;
			SoShaderParameter1i voldata1 = new SoShaderParameter1i();
			voldata1.name.Value = "voldata1";
			voldata1.value.Value = 1;
			SoShaderParameter1i voldata2 = new SoShaderParameter1i();
			voldata2.name.Value = "voldata2";
			voldata2.value.Value = 2;
			SoShaderParameter1i voldata3 = new SoShaderParameter1i();
			voldata3.name.Value = "voldata3";
			voldata3.value.Value = 3;

			shaderProgram.parameter.Set1Value(0, transfer);
			shaderProgram.parameter.Set1Value(1, voldata1);
			shaderProgram.parameter.Set1Value(2, voldata2);
			shaderProgram.parameter.Set1Value(3, voldata3);

			SoVolumeRenderingQuality volumeRender = new SoVolumeRenderingQuality();
			// The shader is set in the FRAGMENT_COMPUTE_COLOR slot.
			volumeRender.shaderObject.Set1Value((int)SoVolumeShader.ShaderPositions.FRAGMENT_COMPUTE_COLOR, shaderProgram);
			volumeRender.forVolumeOnly.Value = true;

			return volumeRender;
		}

		private SoTransferFunction makeColorMap(SbColor color, float gamma, int id)
		{
			SoTransferFunction colorMap = new SoTransferFunction();
			colorMap.transferFunctionId.Value = id;
			colorMap.predefColorMap.Value = SoTransferFunction.PredefColorMaps.NONE;

			// 1024 floats hold 256 RGBA entries, four floats each, which the loop fills entirely.
			colorMap.colorMap.Count = 1024;

			float r = color[0];
			float g = color[1];
			float b = color[2];

			// Writes go into the buffer returned here and must be closed with FinishEditing below.
			SbNativeArray<float> colorMapBuffer = colorMap.colorMap.StartEditing();
			for (int i = 0; i < 256; i++)
			{
				// The color scales linearly from black and alpha follows c to the power gamma; for
				// blue with gamma 2.39, i = 128 gives c ≈ 0.502, color (0, 0, 0.502) and alpha ≈
				// 0.19, while i = 0 gives alpha 0 and i = 255 gives full blue with alpha 1.
				float c = (float)i / 255.0f;
				colorMapBuffer[i * 4 + 0] = r * c;
				colorMapBuffer[i * 4 + 1] = g * c;
				colorMapBuffer[i * 4 + 2] = b * c;
				colorMapBuffer[i * 4 + 3] = (float)Math.Pow(c, gamma);
			}

			colorMap.colorMap.FinishEditing();

			return colorMap;
		}

		protected override void Dispose(bool disposing)
		{
			// Disposes the designer components only when called from Dispose, not from a
			// finalizer, then lets the base form release its own resources.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(multiChannel));
			this.SuspendLayout();
			// 
			// multiChannel
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1024, 633);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "multiChannel";
			this.Text = "multiChannel";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			// The constructor builds the scene and shows the viewer; Application.Run then runs the
			// message loop until the form closes.
			Form mainForm = new multiChannel();
			Application.Run(mainForm);
		}

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Root of the scene graph
		/// </summary>
		private SoSeparator m_root;
		/// <summary>
		/// The examiner viewer
		/// </summary>
		private SoWinExaminerViewer m_viewer;
	}
}
