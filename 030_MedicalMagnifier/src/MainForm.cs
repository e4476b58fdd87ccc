using System;
using System.Drawing;
using System.Windows.Forms;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.VolumeViz.Nodes;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.Medical.Helpers;
using IXLAVIK.Medical.Nodes;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Draggers;

namespace MedicalMagnifier
{
	public class MainForm : Form
	{
		private const string FILENAME =
			"$OIVNETHOME/examples/data/Medical/" + "dicomSample" + "/" + "listOfDicomFiles.dcm";

		private SoSeparator _root;
		private SoWinPlaneViewer _viewer;

		public MainForm()
		{
			// Build SceneGraph and get/configure the camera
			BuildSceneGraph();

			// Create Viewer instance to display the SceneGraph
			_viewer = new SoWinPlaneViewer(this);
			_viewer.SetSceneGraph(_root);
			// Viewing mode is off so mouse clicks and drags reach the magnifier's dragger instead
			// of moving the camera.
			_viewer.SetViewing(false);
			_viewer.SetDecoration(false);
			_viewer.SetTitle("MedicalMagnifier");
			_viewer.SetSize(MedicalHelper.ExampleWindowSize());
			_viewer.SetTransparencyType(SoGLRenderAction.TransparencyTypes.SORTED_OBJECT);
			_viewer.ViewAll();
			// Zoom after ViewAll, which resets the camera, and before SaveHomePosition, so Home
			// returns to this zoomed view.
			MedicalHelper.DollyZoom(1.5f, _viewer.GetCamera());

			// Save home position in order to make Home button available
			_viewer.SaveHomePosition();
		}

		public void BuildSceneGraph()
		{
			// Creating the root of the scene graph
			_root = new SoSeparator();

			// Camera and lights
			SoOrthographicCamera Camera = new SoOrthographicCamera();
			// A half turn about the z axis shows the slice rotated 180 degrees in the view plane.
			Camera.orientation.SetValue(new SbVec3f(0, 0, 1), (float)Math.PI);
			_root.AddChild(Camera);

			// Separator containing the volume and the objects to magnify
			SoSeparator part = new SoSeparator();
			// Only nodes under this separator are drawn inside the lens; the magnifier, logo and
			// text stay outside it.
			_root.AddChild(part);

			// Volume to visualize
			SoVolumeData volumeData = new SoVolumeData();
			volumeData.fileName.Value = FILENAME;
			MedicalHelper.DicomAdjustVolume(volumeData, true);
			part.AddChild(volumeData);

			SoTransferFunction tff = new SoTransferFunction();
			tff.predefColorMap.Value = SoTransferFunction.PredefColorMaps.INTENSITY;
			part.AddChild(tff);

			SoDataRange dataRange = new SoDataRange();
			// The range is computed from the loaded volume, so it must come after the file name is
			// set.
			MedicalHelper.DicomAdjustDataRange(dataRange, volumeData);
			part.AddChild(dataRange);

			// Slice to magnify
			SoMaterial slice_mat = new SoMaterial();
			slice_mat.diffuseColor.SetValue(1.0f, 1.0f, 1.0f);
			part.AddChild(slice_mat);
			SoOrthoSlice slice = new SoOrthoSlice();
			// Integer division picks the middle slice: 120 slices give 60, 121 give 60.
			slice.sliceNumber.Value = (uint)volumeData.data.GetSize()[2]/2;
			slice.interpolation.Value = SoVolumeShape.Interpolations.MULTISAMPLE_12;
			part.AddChild(slice);

			// Magnifier node using a dragger to change its position
			Magnifier magnifier = new Magnifier();
			magnifier.sceneToMagnify.Value = part;
			magnifier.magnifierColor.Value = new SbColor(0.0f, 0.8f, 0.0f);
			SbBox3f extent = volumeData.extent.Value;
			SbVec3f trans = extent.GetCenter();	// start trans to the center of the volume
			// With an x extent of -100 to 100, the lens starts at x = -50.
			trans[0] -= extent.Size[0] / 4;		// move it to the left
			trans[2] = extent.Max[2];			// on top of everything
			magnifier.translation.Value = trans;
			_root.AddChild(magnifier);

			// Add an annotation on the slice
			// It confuses the magnifier but it appears magnified.
			_root.AddChild(MedicalHelper.BuildSliceAnnotation(Camera, slice, "$OIVNETHOME/examples/data/Medical/" + "dicomSample" + "/" + "CVH001.dcm"));

			// Some information as IXLAVIK example logo
			_root.AddChild(MedicalHelper.ExampleLogoNode());

			// Some text
			SoMaterial text_mat = new SoMaterial();
			text_mat.diffuseColor.SetValue(0.5f, 1.0f, 0.5f);
			// This material also applies to every later node under the root.
			_root.AddChild(text_mat);
			IXLAVIK.Medical.Nodes.TextBox textBox = new IXLAVIK.Medical.Nodes.TextBox();
			textBox.alignmentV.Value = IXLAVIK.Medical.Nodes.TextBox.AlignmentV.BOTTOM;
			textBox.position.SetValue(-0.99f, -0.85f, 0);
			textBox.AddLine("Click and drag to move magnifier");
			_root.AddChild(textBox);
		}
	}
}
