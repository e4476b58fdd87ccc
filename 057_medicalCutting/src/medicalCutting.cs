/*
 * Shows a DICOM volume in a WinForms window through a scene graph read from a file. A perspective
 * camera, logo, axis gnomon, DICOM annotation, a hint line and a directional light are placed
 * before the loaded graph. The constructor runs BuildSceneGraph before creating the viewer,
 * because BuildSceneGraph fills _root, _cutPosition and _translationTimer, which the viewer setup
 * and the key handler then use. Pressing C, caught by an event callback inside the loaded graph,
 * toggles the time counter and switches the interactive complexity mode.
 */
using System;
using System.Windows.Forms;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.Medical.Helpers;
using IXLAVIK.Inventor;
using IXLAVIK.Medical.Nodes;
using IXLAVIK.VolumeViz.Nodes;
using TextBox = IXLAVIK.Medical.Nodes.TextBox;

namespace medicalCutting
{
	public partial class medicalCutting : Form
	{
		// Required designer variable.
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The graph read from this file must hold an SoTransferFunction, an SoVolumeData and an
		/// SoVolumeRenderingQuality, because BuildSceneGraph looks each one up by type and uses the
		/// result with no null check.
		/// </summary>
		private const string SCENEGRAPHFILE = "$OIVNETHOME/examples/source/Medical/Rendering/Techniques/medicalCutting/model.iv";
		/// <summary>
		/// Assigned to the loaded volume's fileName after the file is read, so it replaces whatever
		/// data the file names.
		/// </summary>
		private const string DCMFILENAME    = "$OIVNETHOME/examples/data/Medical/dicomSample/listOfDicomFiles512.dcm";
		/// <summary>
		/// Used only for the on-screen DICOM annotation, not for the rendered volume.
		/// </summary>
		private const string DCMIMAGE       = "$OIVNETHOME/examples/data/Medical/dicomSample/CVH001.dcm";
		private const string COLORMAPFILENAME = "$OIVNETHOME/examples/data/Medical/resources/volrenGlow.am";

		// The main graph
		private SoSeparator _root;

		// Time engine
		private SoTimeCounter _translationTimer;

		// Cutter
		private SoVolumeRenderingQuality _cutPosition;

		// Viewer
		private SoWinExaminerViewer _viewer;
		private float index = 0f;
		private float increment = 0.2f;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(medicalCutting));
			this.SuspendLayout();
			// 
			// MedicalCutting
			// 
			this.ClientSize = new System.Drawing.Size(1024, 633);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "MedicalCutting";
			this.Text = "Cutting With Shaders";
			this.ResumeLayout(false);
		}

		[STAThread]
		static void Main() 
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new medicalCutting()); 
		}

		// Constructor
		public medicalCutting()
		{  
			InitializeComponent();
		   //
		   // Build the example scene graph
		   //
		   BuildSceneGraph();

			// Finds the volume inside the loaded graph again, after BuildSceneGraph has filled
			// _root, so OrientView can frame the camera on it.
			SoVolumeData volumeData = MedicalHelper.Find<SoVolumeData>( _root);

			//
			// Create an examiner viewer and insert the scene.
			//
			_viewer = new SoWinExaminerViewer(this);
			_viewer.SetSceneGraph(_root);

			_viewer.SetSize(MedicalHelper.ExampleWindowSize());
			_viewer.SetTitle("Cutting With Shaders");
			_viewer.SetTransparencyType(SoGLRenderAction.TransparencyTypes.SORTED_OBJECT);
			// The viewer calls RenderCallback after each render.
			_viewer.PostRenderCallback = new SoWinRenderArea.RenderCallback(RenderCallback);

			// Turns the camera to a coronal view of the volume.
			MedicalHelper.OrientView(  MedicalHelper.Axis.CORONAL,
									   _viewer.GetCamera(),
									   volumeData,
									   1.01f);

			// Remove the default decoration and Examiner viewer function.
			_viewer.SetDecoration(false);
			// Turns off viewing mode so events pass into the scene graph, where the keyboard
			// callback listens for C.
			_viewer.SetViewing(false);

			_viewer.ViewAll();
			// Saves the framing set by ViewAll as the home position.
			_viewer.SaveHomePosition();

			//
			// Show the application
			//
			_viewer.Show();
		}

		private void BuildSceneGraph()
		{
			// Open the file.
			// The graph has been put in a file to
			// simplify the presentation.
			SoInput sceneInput = new SoInput();
			// If the file can't be opened, the process exits with code 1 before any node is built.
			if (!sceneInput.OpenFile(SCENEGRAPHFILE))
			{
				MessageBox.Show("Cannot open:\n" + SCENEGRAPHFILE,
								"Error",
								MessageBoxButtons.OK,
								MessageBoxIcon.Exclamation);
				Environment.Exit(1);
			}

			_root = new SoSeparator();

			//
			// Create the camera and insert it in the global scene.
			//
			SoCamera cam = new SoPerspectiveCamera();
			_root.AddChild(cam);

			//
			// Insert the logo into the global scene.
			//
			_root.AddChild(MedicalHelper.ExampleLogoNode());
			_root.AddChild(new Gnomon());
			_root.AddChild(MedicalHelper.ExampleDicomAnnotation(DCMIMAGE));

			TextBox textBox2 = new TextBox();
			textBox2.position.SetValue(0f, -0.99f, 0f);
			textBox2.alignmentH.Value = TextBox.AlignmentH.CENTER;
			textBox2.alignmentV.Value = TextBox.AlignmentV.BOTTOM;
			textBox2.AddLine("Press 'C' to start and stop the cutting animation");
			
			_root.AddChild(textBox2);

			//Lights
			SoDirectionalLight light = new SoDirectionalLight();
			_root.AddChild(light);

			//
			// Build and insert the Clipping graph
			//
			SoSeparator body = SoDB.ReadAll(sceneInput);

			// A null result means the file couldn't be read as a scene, and the process exits.
			if (body == null)
			{
				MessageBox.Show("Cannot create Clipping scenegraph");
				Environment.Exit(1);
			}
			body.SetName("Clipping Root");
			_root.AddChild(body);

			//
			// Adjust and display the volume data.
			//
			SoTransferFunction curTf = MedicalHelper.Find<SoTransferFunction>(body);
			curTf.LoadColormap(COLORMAPFILENAME);
 
			SoVolumeData volumeData = MedicalHelper.Find<SoVolumeData>(body);
			volumeData.fileName.Value = DCMFILENAME;
			// Runs after fileName is set, so it adjusts the DICOM volume rather than the file's
			// original data.
			MedicalHelper.DicomAdjustVolume(volumeData, true);

			//
			// Interaction
			//
			SoEventCallback eventCB = new SoEventCallback();
			eventCB.AddEventCallback(typeof(SoKeyboardEvent), new SoEventCallback.EventCB(KeyPressCB));
			// Placed inside body, so it gets keyboard events as body is traversed.
			body.AddChild(eventCB);

			_cutPosition = MedicalHelper.Find<SoVolumeRenderingQuality>(body);

			_translationTimer = new SoTimeCounter();
			// The counter starts stopped, and only KeyPressCB turns it on.
			_translationTimer.on.Value = false;
		}

		private void KeyPressCB(SoEventCallback _eventCB)
		{
			// Any key other than a press of C is ignored.
			if (SoKeyboardEvent.IsKeyPressEvent(_eventCB.GetEvent(), SoKeyboardEvent.Keys.C))
			{
				// Looked up on each press; the graph must contain one, since its field is set
				// below without a check.
				SoInteractiveComplexity interacComplex = MedicalHelper.Find<SoInteractiveComplexity>(_root);
				bool on = _translationTimer.on.Value;
				_translationTimer.on.Value = !on;
				// on is the state before the toggle: stopping the counter returns the mode to
				// AUTO, and starting it forces interaction and touches _cutPosition to mark that
				// node as changed.
				if (on)
				{
					interacComplex.interactiveMode.Value = SoInteractiveComplexity.InteractiveModes.AUTO;
				}
				else
				{
					interacComplex.interactiveMode.Value = SoInteractiveComplexity.InteractiveModes.FORCE_INTERACTION;

					_cutPosition.Touch();
				}
			}
		}

	}
}
