/*
 * Loads an input volume and a marker volume, computes a Gaussian gradient magnitude of the input,
 * runs a marker-based watershed on that gradient, and lets the user step through four displays of
 * these stages with the up and down arrow keys. The constructor calls BuildSceneGraph before
 * handing the root to the viewer. BuildSceneGraph creates the shared gradient engine and then
 * builds the four views into a switch in a fixed order; the gradient view configures that engine
 * and the segmented view connects to its output. A keyboard callback node moves the switch index
 * between 0 and 3 and swaps an info texture to match.
 */
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.ImageViz;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.ImageViz.Engines;
using IXLAVIK.ImageViz.Engines.EdgeDetection.Gradient;
using IXLAVIK.ImageViz.Engines.ImageSegmentation;
using IXLAVIK.ImageViz.Engines.ImageSegmentation.RegionGrowing;
using IXLAVIK.VolumeViz.Nodes;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.Medical;
using IXLAVIK.Medical.Helpers;
using IXLAVIK.Medical.Nodes;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;

namespace MedicalSegmentation
{
	/// <summary>
	/// This example shows how compute and display a gradient, use it in the watershed and display resulting segmentation.
	/// It is based on many of Open Inventor and Viewing modules tools.
	/// </summary>
	public class MainForm : Form
	{
		/// <summary>
		/// Created in the constructor after the scene graph exists, since it needs m_root.
		/// </summary>
		SoWinExaminerViewer m_viewer;
		/// <summary>
		/// Set by BuildSceneGraph; every node of the scene hangs under it.
		/// </summary>
		SoSeparator m_root;

		const string INPUT_DATASET = "$OIVNETHOME/examples/data/Medical/files/inputData.am";
		const string INPUT_MARKER_DATASET = "$OIVNETHOME/examples/data/Medical/files/inputMarkers.am";
		/// <summary>
		/// Label colormap file shared by the markers view and the segmented view.
		/// </summary>
		const string COLORMAPFILENAME = "$OIVNETHOME/examples/data/Medical/resources/labels256.am";

		/// <summary>
		/// Info panel texture taken from the loaded info file; keyboardEventCB changes its image to
		/// match the shown dataset.
		/// </summary>
		SoTexture2 g_infoTexture = null;
		/// <summary>
		/// Holds the four views in order: input, gradient, markers, segmentation; its whichChild
		/// index 0 to 3 selects the one rendered.
		/// </summary>
		SoSwitch dataSwitch = null;
		/// <summary>
		/// Shared by buildGradientView, which configures it, and buildSegmentedView, which connects
		/// to its amplitude output, so it must exist before either runs.
		/// </summary>
		SoGradientOperatorProcessing3d computeGradient = null;

		/// <summary>
		/// MainForm class constructor.
		/// </summary>
		public MainForm()
		{
			// Must run first because it assigns m_root, which SetSceneGraph needs on the next
			// lines.
			BuildSceneGraph();

			m_viewer = new SoWinExaminerViewer(this);
			m_viewer.SetSceneGraph(m_root);
			m_viewer.SetSize(MedicalHelper.ExampleWindowSize());
			m_viewer.SetDecoration(false);
			m_viewer.SetTitle("MedicalSegmentation");
			m_viewer.SetTransparencyType(SoGLRenderAction.TransparencyTypes.SORTED_OBJECT);
			// ViewAll fits the camera to the scene before SaveHomePosition, so the home position
			// is this fitted view.
			m_viewer.ViewAll();
			m_viewer.SaveHomePosition();
			// Routes raw viewer events through ViewerEventCB so arrow presses reach the scene.
			m_viewer.EventFunction = ViewerEventCB;
		}

		private SoSeparator displayInfo()
		{
			const string textFile = "$OIVNETHOME/examples/source/Medical/Segmentation/medicalSegmentation/medicalSegmentationInfo.iv";
			SoSeparator displayInfoNode = MedicalHelper.ReadFile(textFile);
			return displayInfoNode;
		}

		private bool ViewerEventCB(SoEvent theEvent)
		{
			bool returnValue = false;
			SoKeyboardEvent kbEvent = theEvent as SoKeyboardEvent;
			// Only key-down events are considered; releases and non-keyboard events fall through
			// and return false.
			if (kbEvent != null && kbEvent.GetState() == SoButtonEvent.States.DOWN)
			{
				SoKeyboardEvent.Keys theKey = kbEvent.GetKey();
				if (theKey == SoKeyboardEvent.Keys.DOWN_ARROW ||
						theKey == SoKeyboardEvent.Keys.UP_ARROW)
				{
					// Sends the arrow press to the scene manager, which passes it through the
					// scene graph so the callback node added in BuildSceneGraph can change the
					// dataset; the call's result becomes this method's return value.
					returnValue = m_viewer.GetSceneManager().ProcessEvent(kbEvent);
				}
			}
			return returnValue;
		}

		//
		// Event callback for keyboard event.
		// Changes datasets in the Switch node.
		//
		private void keyboardEventCB(SoEventCallback eventCB)
		{
			SoKeyboardEvent kbEvent = (SoKeyboardEvent)eventCB.GetEvent();

			// Keyboard events are pass through by default. To prevent
			// them being passed to other event callbacks, we need to
			// call setHandled.
			// The up arrow shows the next dataset, the down arrow the
			// previous one.
			if (SoKeyboardEvent.IsKeyPressEvent(kbEvent, kbEvent.GetKey()))
			{
				// The index is clamped to 0..3, one per switch child. Pressing up at 3 or down at
				// 0 marks the event handled but changes nothing.
				if (kbEvent.GetKey() == SoKeyboardEvent.Keys.UP_ARROW)
				{
					eventCB.SetHandled();
					if (dataSwitch.whichChild.Value < 3)
					{
						dataSwitch.whichChild.Value++;
					}
				}
				else if (kbEvent.GetKey() == SoKeyboardEvent.Keys.DOWN_ARROW)
				{
					eventCB.SetHandled();
					if (dataSwitch.whichChild.Value > 0)
					{
						dataSwitch.whichChild.Value--;
					}
				}
			}
			// Runs for every keyboard event the node receives, not only presses, and resets the
			// info image from the current index. An index outside 0..3 leaves the texture as it
			// is.
			switch (dataSwitch.whichChild.Value)
			{
				case 0:
					g_infoTexture.filename.Value = "$OIVNETHOME/examples/data/Medical/resources/InputData2.png";
					break;
				case 1:
					g_infoTexture.filename.Value = "$OIVNETHOME/examples/data/Medical/resources/Gradient2.png";
					break;
				case 2:
					g_infoTexture.filename.Value = "$OIVNETHOME/examples/data/Medical/resources/Markers2.png";
					break;
				case 3:
					g_infoTexture.filename.Value = "$OIVNETHOME/examples/data/Medical/resources/Result2.png";
					break;
				default:
					return;
			}
		}

		//
		// Initial data visualization is the input volume rendering.
		//
		private SoSeparator buildInitialView(SoImageDataAdapter inputAdapter)
		{
			SoSeparator result = new SoSeparator();

			SoVRImageDataReader dataReader = new SoVRImageDataReader();
			dataReader.imageData.Value = inputAdapter;

			// Create VolumeData node
			SoVolumeData inVol = new SoVolumeData();
			// Keeps the volume at a fixed resolution rather than letting it change during
			// interaction.
			inVol.ldmResourceParameters.ValueAsResParam.fixedResolution.Value = true;
			inVol.Reader = dataReader;
			result.AddChild(inVol);

			// Create TransferFunction node
			SoTransferFunction color = new SoTransferFunction();
			color.predefColorMap.Value = SoTransferFunction.PredefColorMaps.GRAY;
			// These limits apply to colormap entries, while the SoDataRange below maps data values
			// 1000 to 1700 onto the colormap.
			color.minValue.Value = 170;
			color.maxValue.Value = 255;
			result.AddChild(color);

			SoDataRange dataRange = new SoDataRange();
			dataRange.min.Value = 1000;
			dataRange.max.Value = 1700;
			result.AddChild(dataRange);

			// Create VolumeRenderingQuality node
			SoVolumeRenderingQuality vrquality = new SoVolumeRenderingQuality();
			vrquality.interpolateOnMove.Value = true;
			vrquality.deferredLighting.Value = true;
			result.AddChild(vrquality);

			// Create VolumeRender node
			SoVolumeRender vr = new SoVolumeRender();
			vr.numSlicesControl.Value = SoVolumeRender.NumSlicesControls.AUTOMATIC;
			vr.lowScreenResolutionScale.Value = 2;
			vr.lowResMode.Value = SoVolumeRender.LowResModes.DECREASE_SCREEN_RESOLUTION;
			vr.subdivideTile.Value = true;
			// Cubic interpolation smooths the grayscale input; the label views below use NEAREST
			// instead.
			vr.interpolation.Value = SoVolumeShape.Interpolations.CUBIC;
			vr.samplingAlignment.Value = SoVolumeRender.SamplingAlignments.BOUNDARY_ALIGNED;
			result.AddChild(vr);

			return result;
		}

		//
		// Data visualization of the (true) gradient magnitude.
		// (The gradient processing type represents the direction.)
		//
		private SoSeparator buildGradientView(SoImageDataAdapter inputAdapter)
		{
			// Compute gradient magnitude
			computeGradient.standardDeviation.Value = 1.0f;
			// Gaussian derivative with standard deviation 1.0; the output used is the amplitude
			// image, not a direction.
			computeGradient.gradientOperator.Value = SoGradientOperatorProcessing3d.GradientOperators.GAUSSIAN;
			computeGradient.gradientMode.Value = SoGradientOperatorProcessing3d.GradientModes.AMPLITUDE_MAX_OF_MAGS;
			computeGradient.inImage.Value = inputAdapter;

			SoSeparator result = new SoSeparator();

			SoVRImageDataReader dataReader = new SoVRImageDataReader();
			// The reader takes the engine's amplitude output as its image. The segmented view
			// reads the same output through a field connection instead.
			dataReader.imageData.Value = computeGradient.outAmplitudeImage.Value;

			SoVolumeData outputGradient = new SoVolumeData();
			outputGradient.Reader = dataReader;
			result.AddChild(outputGradient);

			// Create TransferFunction node
			SoTransferFunction color1 = new SoTransferFunction();
			color1.predefColorMap.Value = SoTransferFunction.PredefColorMaps.INTENSITY;
			result.AddChild(color1);

			SoDataRange dataRange = new SoDataRange();
			dataRange.min.Value = 0.0;
			dataRange.max.Value = 60.0;
			result.AddChild(dataRange);

			// Create OrthoSlice node
			SoOrthoSlice ortho = new SoOrthoSlice();
			ortho.axis.Value = SoOrthoSlice.AxisType.Z;
			// Shows one slice of the gradient on the Z axis, at index 125, instead of a full
			// volume render.
			ortho.sliceNumber.Value = 125;
			result.AddChild(ortho);

			return result;
		}

		//
		// Data visualization of the markers volume.
		//
		private SoSeparator buildMarkersView(SoImageDataAdapter markerAdapter)
		{
			SoSeparator result = new SoSeparator();

			SoVRImageDataReader dataReader = new SoVRImageDataReader();
			// markerAdapter has already been set to LABEL interpretation in BuildSceneGraph before
			// this view is built.
			dataReader.imageData.Value = markerAdapter;

			SoVolumeData markers = new SoVolumeData();
			markers.Reader = dataReader;
			result.AddChild(markers);
			SoTransferFunction color = new SoTransferFunction();
			color.LoadColormap(COLORMAPFILENAME);
			result.AddChild(color);

			SoDataRange dataRange = new SoDataRange();
			dataRange.min.Value = 0.0;
			dataRange.max.Value = 255.0;
			result.AddChild(dataRange);

			// Create VolumeRenderingQuality node
			SoVolumeRenderingQuality vrquality = new SoVolumeRenderingQuality();
			vrquality.interpolateOnMove.Value = true;
			vrquality.deferredLighting.Value = true;
			vrquality.preIntegrated.Value = false;
			result.AddChild(vrquality);

			// Create VolumeRender node
			SoVolumeRender vr = new SoVolumeRender();
			vr.numSlicesControl.Value = SoVolumeRender.NumSlicesControls.AUTOMATIC;
			vr.lowScreenResolutionScale.Value = 2;
			vr.lowResMode.Value = SoVolumeRender.LowResModes.DECREASE_SCREEN_RESOLUTION;
			vr.subdivideTile.Value = true;
			// Nearest interpolation keeps label values from being blended into in-between values
			// that would pick wrong colormap entries.
			vr.interpolation.Value = SoVolumeShape.Interpolations.NEAREST;
			vr.samplingAlignment.Value = SoVolumeRender.SamplingAlignments.BOUNDARY_ALIGNED;
			result.AddChild(vr);

			return result;
		}


		//
		// Data visualization of the segmented image.
		// To perform the segmentation we use the ImageViz module.
		//
		private SoSeparator buildSegmentedView(SoImageDataAdapter markerAdapter)
		{
			SoMarkerBasedWatershedProcessing segmentation = new SoMarkerBasedWatershedProcessing();

			// Process segmentation
			markerAdapter.interpretation.Value =
				SoImageDataAdapter.Interpretations.LABEL;
			// The markers seed the basins, and the gradient amplitude connected below is the
			// relief the watershed floods.
			segmentation.inMarkerImage.Value = markerAdapter;
			// Asks the engine for separated basins as its object image.
			segmentation.outputMode.Value = SoMarkerBasedWatershedProcessing.OutputModes.SEPARATED_BASINS;
			// Segments the whole volume in 3D rather than slice by slice.
			segmentation.computeMode.Value = SoImageVizEngine.ComputeModes.MODE_3D;
			// Connects to computeGradient, so buildGradientView must have configured that engine
			// first; BuildSceneGraph calls the views in that order.
			segmentation.inGrayImage.ConnectFrom(computeGradient.outAmplitudeImage);

			// Display segmentation
			SoSeparator result = new SoSeparator();

			SoVRImageDataReader dataReader = new SoVRImageDataReader();
			dataReader.imageData.Value = segmentation.outObjectImage.Value;

			SoVolumeData outputObject = new SoVolumeData();
			outputObject.Reader = dataReader;
			result.AddChild(outputObject);

			SoTransferFunction color = new SoTransferFunction();
			color.LoadColormap(COLORMAPFILENAME);
			color.maxValue.Value = 209;
			result.AddChild(color);

			SoDataRange dataRange = new SoDataRange();
			dataRange.min.Value = 0.0;
			dataRange.max.Value = 11.0;
			// Data values 0 to 11 are spread over the colormap, whose used entries are capped at
			// 209 above.
			result.AddChild(dataRange);

			// Create VolumeRenderingQuality node
			SoVolumeRenderingQuality vrquality = new SoVolumeRenderingQuality();
			vrquality.interpolateOnMove.Value = true;
			vrquality.deferredLighting.Value = true;
			vrquality.preIntegrated.Value = false;
			result.AddChild(vrquality);

			// Create VolumeRender node
			SoVolumeRender vr = new SoVolumeRender();
			vr.numSlicesControl.Value = SoVolumeRender.NumSlicesControls.AUTOMATIC;
			vr.lowScreenResolutionScale.Value = 2;
			vr.lowResMode.Value = SoVolumeRender.LowResModes.DECREASE_SCREEN_RESOLUTION;
			vr.subdivideTile.Value = true;
			vr.interpolation.Value = SoVolumeShape.Interpolations.NEAREST;
			vr.samplingAlignment.Value = SoVolumeRender.SamplingAlignments.BOUNDARY_ALIGNED;
			result.AddChild(vr);

			return result;
		}

		/// <summary>
		/// Builds the scene graph.
		/// </summary>
		public void BuildSceneGraph()
		{
			m_root = new SoSeparator();

			new SoVolumeData();
			// Create engines for gradient and segmentation computation
			computeGradient =
				new SoGradientOperatorProcessing3d();


			// Get datasets origination
			SoImageDataAdapter inputAdapter =
				SbImageDataAdapterHelper.GetAppropriateAdapter(INPUT_DATASET);
			// Both adapters come from file paths; a null from either stops the build.
			SoImageDataAdapter markerAdapter =
				SbImageDataAdapterHelper.GetAppropriateAdapter(INPUT_MARKER_DATASET);

			if (inputAdapter == null || markerAdapter == null)
			{
				// After the message the method returns with only an empty root, so no switch,
				// callback node or info texture is created.
				MessageBox.Show(string.Format("Unable to load datasets\n"));
				return;
			}
			// Marks the marker values as labels; buildSegmentedView repeats this on the same
			// adapter.
			markerAdapter.interpretation.Value =
				SoImageDataAdapter.Interpretations.LABEL;

			// Create and set camera
			SoPerspectiveCamera myCamera = new SoPerspectiveCamera();
			m_root.AddChild(myCamera);

			dataSwitch = new SoSwitch();
			dataSwitch.whichChild.Value = 0;
			// The order of these four calls fixes the indices 0 to 3 that keyboardEventCB steps
			// through and maps to info images, and it puts the gradient setup before the
			// segmentation that connects to it.
			dataSwitch.AddChild(buildInitialView(inputAdapter));
			dataSwitch.AddChild(buildGradientView(inputAdapter));
			dataSwitch.AddChild(buildMarkersView(markerAdapter));
			dataSwitch.AddChild(buildSegmentedView(markerAdapter));
			m_root.AddChild(dataSwitch);


			//
			// Setup callback node for event handling.
			//
			SoEventCallback myEventCallback = new SoEventCallback();
			// Keyboard events reaching this node, including arrow presses forwarded by
			// ViewerEventCB, go to keyboardEventCB.
			myEventCallback.AddEventCallback(
				typeof(SoKeyboardEvent),
				keyboardEventCB );

			// Now add the callback node to the root node.
			m_root.AddChild( myEventCallback );


			// Read text info from file
			SoSeparator textInfo = displayInfo();
			// Takes an SoTexture2 node from the loaded info scene; its image is then replaced per
			// dataset.
			g_infoTexture = MedicalHelper.Find<SoTexture2>(textInfo, "", false);

			// Starts on the image for index 0, matching the switch's initial child.
			g_infoTexture.filename.Value = "$OIVNETHOME/examples/data/Medical/resources/InputData2.png";

			m_root.AddChild(textInfo);


			// Add the HowTo (2D) node
			SoImageBackground howTo = new SoImageBackground();
			howTo.filename.Value = "$OIVNETHOME/examples/data/Medical/resources/HowTo.png";
			// Draws the usage image in the upper right corner of the window.
			howTo.style.Value = SoImageBackground.Styles.UPPER_RIGHT;
			m_root.AddChild(howTo);


			// Add the logo (2D) node.
			m_root.AddChild(MedicalHelper.ExampleLogoNode());

			// Add the gnomon network to ouput window
			m_root.AddChild(new Gnomon());

		}
	}
}
