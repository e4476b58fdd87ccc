/*
 * Shows a DICOM volume in a Windows Forms window with three orthogonal bordered slices, each moved
 * by its own dragger, and a text box that reports where each slice sits. The constructor builds
 * the scene graph first and then hands its root to an examiner viewer. BuildVolumeSceneGraph
 * stores the volume and the three slices in fields, and BuildSceneGraph then uses those fields for
 * the bounding box, the sensors and the text. Node sensors on the slices call updateSliceTextBox
 * whenever a slice changes. The dragger start and finish handlers swap the dragged slice's border
 * to a highlight color and back, through one shared saved-color field.
 */
using MedicalOrthoSliceBorder;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Helpers;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Exceptions;
using IXLAVIK.Inventor.Draggers;
using IXLAVIK.VolumeViz.Nodes;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.Medical.Nodes;

using IXLAVIK.VolumeViz.Draggers;
using IXLAVIK.Medical.Helpers;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Win.Viewers;

namespace MedicalOrthoSliceBorder
{
	public class MainForm : System.Windows.Forms.Form { 	

		private System.ComponentModel.IContainer components = null;

		#region Scene graph declaration.
		/// <summary>
		/// Checked with SbFileHelper.IsAccessible before any node is created; the $OIVNETHOME part
		/// is resolved by the library, not by this code.
		/// </summary>
		private static String FILENAME = "$OIVNETHOME/examples/data/Medical/dicomSample/ListOfDicomFiles.dcm";

		private SoWinExaminerViewer  m_viewer = null;
		private SoSeparator  m_root = null;
		private SoVolumeData  m_volData = null;

		private IXLAVIK.Medical.Nodes.TextBox m_sliceTextBox = null;

		/// <summary>
		/// m_aSlice holds the Z-axis slice, m_cSlice the Y-axis slice and m_sSlice the X-axis
		/// slice; all three are assigned in BuildVolumeSceneGraph.
		/// </summary>
		private OrthoSliceBorder  m_aSlice = null;
		private OrthoSliceBorder  m_cSlice = null;
		private OrthoSliceBorder  m_sSlice = null;

		/// <summary>
		/// Each sensor watches one slice node and calls sliceSensorCB when that node changes.
		/// </summary>
		private SoNodeSensor m_aSliceSensor = null;
		private SoNodeSensor m_cSliceSensor = null;
		private SoNodeSensor m_sSliceSensor = null;
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			SuspendLayout();
			// 
			// MainForm
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(1006, 588);
			Name = "MainForm";
			Text = "Form1";
			ResumeLayout(false);
		}

		public MainForm()
		{
			InitializeComponent();

			// Must run before the viewer is set up, because SetSceneGraph needs m_root to exist.
			BuildSceneGraph();
			m_viewer = new SoWinExaminerViewer(this);

			// assign the scene graph to the viewer
			m_viewer.SetSceneGraph(m_root);
			// set window size. Working only under operating systems with native Windows messaging.
			m_viewer.SetSize(MedicalHelper.ExampleWindowSize());
			// set transparency type for the render action
			m_viewer.SetTransparencyType(SoGLRenderAction.TransparencyTypes.SORTED_OBJECT);
			// Remove  the window decoration
			m_viewer.SetDecoration(false);
			m_viewer.SetTitle("OrthoSliceBorder");
			// Selection mode sends mouse clicks to the draggers instead of turning them into
			// camera rotation.
			m_viewer.SetViewing(false);

			// View the whole scene
			m_viewer.ViewAll();
			//store the homePosition
			m_viewer.SaveHomePosition();
			// show the window.
			m_viewer.Show();

		}  

		//
		// Scene graph building.
		//
		private void BuildSceneGraph()
		{
			// The process exits with code -1 here, so later code may assume the file is readable.
			if (!SbFileHelper.IsAccessible(FILENAME))
			{
				MessageBox.Show("Cannot open $OIVNETHOME/examples/data/Medical/dicomSample/ListOfDicomFiles.dcm");
				System.Environment.Exit(-1);
			}
			m_root = new SoSeparator();

			// Adjust camera position
			SoPerspectiveCamera cam = new SoPerspectiveCamera();
			cam.position.SetValue(-322.032f, -407.812f, 210.785f);
			cam.orientation.SetValue(new SbVec3f(0.828883f, -0.303221f, -0.470117f), 1.27283f);
			m_root.AddChild(cam);

			// Must come before the bounding box, because BuildVolumeSceneGraph is what sets
			// m_volData.
			m_root.AddChild(BuildVolumeSceneGraph());
			//add a bounding box
			m_root.AddChild(MedicalHelper.CreateBoundingBox(m_volData.extent.Value, new SbColor(0.8f, 0.8f, 0.8f)));

			//add the Open Inventor logo
			m_root.AddChild(MedicalHelper.ExampleLogoNode());
			//add a gnomon
			m_root.AddChild(new Gnomon());

			{
			m_sliceTextBox = new IXLAVIK.Medical.Nodes.TextBox();
			m_sliceTextBox.position.SetValue(-0.98f, 0.98f, 0.0f);
			m_sliceTextBox.fontName.Value = "Arial : Bold";
			m_sliceTextBox.fontSize.Value = 16;
			m_sliceTextBox.AddLine("Click and drag to reposition slices");
			m_sliceTextBox.AddLine("Axial: ");
			m_sliceTextBox.AddLine("Coronal: ");
			m_sliceTextBox.AddLine("Sagittal: ");
			m_root.AddChild(m_sliceTextBox);
			}

			//attach sensors
			m_aSliceSensor = new SoNodeSensor();
			m_cSliceSensor = new SoNodeSensor();
			m_sSliceSensor = new SoNodeSensor();

			m_aSliceSensor.Action += sliceSensorCB;
			m_cSliceSensor.Action += sliceSensorCB;
			m_sSliceSensor.Action += sliceSensorCB;

			m_aSliceSensor.Attach(m_aSlice);
			m_cSliceSensor.Attach(m_cSlice);
			m_sSliceSensor.Attach(m_sSlice);

			// Fills the slice lines once at startup, because the sensors only react to later
			// changes.
			updateSliceTextBox();
		}

		private SoSeparator BuildVolumeSceneGraph()
		{
			// Child order matters here: the volume data, range, transfer function, material and
			// shader are traversed before the slices, so their state applies to all three slices.
			SoSeparator scene = new SoSeparator();

			// Define the volume data
			SoVolumeData volData = new SoVolumeData();
			volData.fileName.Value = FILENAME;
			MedicalHelper.DicomAdjustVolume(volData, true);
			scene.AddChild(volData);
			m_volData = volData;

			// Define range.
			SoDataRange dataRange = new SoDataRange();
			MedicalHelper.DicomAdjustDataRange(dataRange, volData);
			scene.AddChild(dataRange);
			SbVec3i32 dims = volData.data.GetSize();
			_ = volData.extent.Value;
			_ = volData.ldmResourceParameters.Value.tileDimension.Value;

			// Define color map used for applying transfer function.
			SoTransferFunction dataColor = new SoTransferFunction();
			dataColor.predefColorMap.Value = SoTransferFunction.PredefColorMaps.INTENSITY;
			scene.AddChild(dataColor);

			// Define the material for ortho slices
			SoMaterial material = new SoMaterial();
			material.diffuseColor.SetValue(1.0f, 1.0f, 1.0f);
			scene.AddChild(material);

			// Use VolumeShader to increase volume rendering quality
			SoVolumeShader volShader = new SoVolumeShader();
			volShader.interpolateOnMove.Value = true;
			scene.AddChild(volShader);

			// ------------------------------
			// Sagital plane
			// ------------------------------
			//
			OrthoSliceBorder aOrth = new OrthoSliceBorder();
			aOrth.axis.Value = SoOrthoSlice.AxisType.X;
			// The size is cast first and then halved with integer division, so 512 voxels give
			// slice 256 and 33 give slice 16.
			aOrth.sliceNumber.Value = (uint)volData.data.GetSize()[0] / 2;
			aOrth.interpolation.Value = SoVolumeShape.Interpolations.MULTISAMPLE_12;
			aOrth.borderColor.SetValue(0.37f, 0.37f, 1.0f);
			aOrth.SetName("sagittalPlane");
			scene.AddChild(aOrth);

			// Add a ortho slice dragger to allow interaction.
			SoOrthoSliceDragger aDragger = new SoOrthoSliceDragger();
			// Relative path to ortho slice
			SoPath oslicePath = new SoPath(scene);
			// The path runs from this scene separator to the slice. The drag handlers read its
			// tail and cast it to OrthoSliceBorder.
			oslicePath.Append(aOrth);
			aDragger.orthoSlicePath.Value = oslicePath;
			// Update dragger function set-up
			aDragger.volumeDimension.Value = volData.data.GetSize();
			aDragger.volumeExtent.Value = volData.extent.Value;
			aDragger.StartDragging += draggerStartCB;
			aDragger.FinishDragging += draggerFinishCB;
			scene.AddChild(aDragger);

			// The X-axis slice is kept as the sagittal slice, which updateSliceTextBox labels
			// "Sagittal".
			m_sSlice = aOrth;

			// ------------------------------
			// Coronal plane
			// ------------------------------
			//
			OrthoSliceBorder cOrth = new OrthoSliceBorder();
			cOrth.axis.Value = SoOrthoSlice.AxisType.Y;
			cOrth.sliceNumber.Value = (uint)volData.data.GetSize()[1] / 2;
			cOrth.interpolation.Value = SoVolumeShape.Interpolations.MULTISAMPLE_12;
			cOrth.borderColor.SetValue(0.0f, 0.7f, 0.0f);
			cOrth.SetName("coronalPlane");
			scene.AddChild(cOrth);

			// Add a ortho slice dragger to allow interaction.
			SoOrthoSliceDragger cDragger = new SoOrthoSliceDragger();
			// Relative path to ortho slice
			SoPath cPath = new SoPath(scene);
			cPath.Append(cOrth);
			cDragger.orthoSlicePath.Value = cPath;
			// Update dragger function set-up
			cDragger.volumeDimension.Value = volData.data.GetSize();
			cDragger.volumeExtent.Value = volData.extent.Value;
			cDragger.StartDragging += draggerStartCB;
			cDragger.FinishDragging += draggerFinishCB;
			scene.AddChild(cDragger);

			m_cSlice = cOrth;

			// ------------------------------
			// Axial plane
			// ------------------------------
			OrthoSliceBorder dOrth = new OrthoSliceBorder();
			dOrth.axis.Value = SoOrthoSlice.AxisType.Z;
			dOrth.sliceNumber.Value = (uint)volData.data.GetSize()[2] / 2;
			dOrth.interpolation.Value = SoVolumeShape.Interpolations.MULTISAMPLE_12;
			dOrth.borderColor.SetValue(1.0f, 0.11f, 0.11f);
			dOrth.SetName("axialPlane");
			scene.AddChild(dOrth);

			// Add a ortho slice dragger to allow interaction.
			SoOrthoSliceDragger dDragger = new SoOrthoSliceDragger();
			// Relative path to ortho slice
			SoPath dPath = new SoPath(scene);
			dPath.Append(dOrth);
			dDragger.orthoSlicePath.Value = dPath;
			// Update dragger function set-up
			dDragger.volumeDimension.Value = volData.data.GetSize();
			dDragger.volumeExtent.Value = volData.extent.Value;
			dDragger.StartDragging += draggerStartCB;
			dDragger.FinishDragging += draggerFinishCB;
			scene.AddChild(dDragger);

			// The Z-axis slice is kept as m_aSlice, which updateSliceTextBox labels "Axial".
			m_aSlice = dOrth;

			return scene;
		}

		/// <summary>
		/// Border color shown only while a slice is being dragged.
		/// </summary>
		private static SbColor ActiveBorderColor = new SbColor(0.84f, 0.43f, 0.02f);

		public void draggerStartCB(SoDragger _dragger)
		{
			// The cast throws if the dragger's path does not end in an OrthoSliceBorder.
			OrthoSliceBorder oSlice = (OrthoSliceBorder)((SoOrthoSliceDragger)_dragger).orthoSlicePath.Value.GetTail();
			// This field is shared by all three draggers, so each finish restores whatever color
			// the most recent start saved.
			m_prevBorderColor = oSlice.borderColor.Value;
			oSlice.borderColor.Value = ActiveBorderColor;
		}

		public void draggerFinishCB(SoDragger _dragger)
		{
			OrthoSliceBorder oSlice = (OrthoSliceBorder)((SoOrthoSliceDragger)_dragger).orthoSlicePath.Value.GetTail();
			// Puts back the color saved by draggerStartCB; the initial white is used only if a
			// finish arrives without a start.
			oSlice.borderColor.Value = m_prevBorderColor;
		}

		SbColor m_prevBorderColor = new SbColor(1f, 1f, 1f);

		public void sliceSensorCB(SoSensor sensor)
		{
			updateSliceTextBox();
		}

		private void updateSliceTextBox()
		{
			//Axial text
			{
				int axis = (int)m_aSlice.axis.Value;
				int sliceNr = (int)m_aSlice.sliceNumber.Value;
				var text = String.Format("Axial      : {0} / {1}", sliceNr, m_volData.data.GetSize()[axis]);
				// The +1 steps past the first line added, the instruction text, so that line is
				// never overwritten.
				m_sliceTextBox.SetLine(text, axis + 1);
			}
			//Coronal
			{
				int axis = (int)m_cSlice.axis.Value;
				int sliceNr = (int)m_cSlice.sliceNumber.Value;
				var text = String.Format("Coronal: {0} / {1}", sliceNr, m_volData.data.GetSize()[axis]);
				m_sliceTextBox.SetLine(text, axis + 1);
			}
			//Sagittal text
			{
				int axis = (int)m_sSlice.axis.Value;
				int sliceNr = (int)m_sSlice.sliceNumber.Value;
				var text = String.Format("Sagittal : {0} / {1}", sliceNr, m_volData.data.GetSize()[axis]);
				m_sliceTextBox.SetLine(text, axis + 1);
			}
		}
	}
}
