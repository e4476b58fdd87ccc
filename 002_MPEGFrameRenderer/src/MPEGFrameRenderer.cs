using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using IXLAVIK.Inventor.Helpers;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.MPEG;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Events;

namespace MPEGFrameRenderer
{
	/// <summary>
	/// This sample program demonstrates how to use the MPEGRenderer. It allows you to
	/// record a scene in an MPEG file. Use the mouse to move the scene. You can
	/// "record" each frame or change the viewpoint through the keyboard :
	/// - Key H : Toggle Help display
	/// 
	/// - Key A : Record the current frame in the MPEG file. If you have moved, for instance, and
	///	  you want to change and record other frames, just hit the key "A".
	///
	/// - Key C : Create the MPEG file. (Do not forget to hit "C".)
	///
	/// Take a look at the source code to see what's happening.
	/// 
	/// This demo uses :
	/// - SoMPEGFrameRenderer.
	/// </summary>

	public class MPEGFrameRenderer : System.Windows.Forms.Form
	{
		SoSwitch				InfoSwitch;
		SoMPEGFrameRenderer		MPEGRenderer;
		SoSeparator				_root;
		string					_currentPathData;
		SoWinExaminerViewer		_viewer;
		Panel						_parent;
		// True while the MPEG file is open.
		bool					_fileOpen = false;
		private System.Windows.Forms.Panel controlPanel;
		private System.Windows.Forms.Panel viewerPanel;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public MPEGFrameRenderer()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			//
			// Initialize Current Path info
			//
			_currentPathData	= GetCurrentPath();
			// This is the default parent for the viewer. SetParent or Init must be called before
			// LaunchDemo to have any effect.
			_parent				= viewerPanel;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(_fileOpen)
				{
					_fileOpen = false;
					MPEGRenderer.CloseFile();
				}
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.controlPanel = new System.Windows.Forms.Panel();
			this.viewerPanel = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// controlPanel
			// 
			this.controlPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.controlPanel.Dock = System.Windows.Forms.DockStyle.Right;
			this.controlPanel.Location = new System.Drawing.Point(879, 0);
			this.controlPanel.Name = "controlPanel";
			this.controlPanel.Size = new System.Drawing.Size(0, 523);
			this.controlPanel.TabIndex = 0;
			// 
			// viewerPanel
			// 
			this.viewerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.viewerPanel.Location = new System.Drawing.Point(0, 0);
			this.viewerPanel.Name = "viewerPanel";
			this.viewerPanel.Size = new System.Drawing.Size(879, 523);
			this.viewerPanel.TabIndex = 1;
			// 
			// MPEGFrameRenderer
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(879, 523);
			this.Controls.Add(this.viewerPanel);
			this.Controls.Add(this.controlPanel);
			this.Name = "MPEGFrameRenderer";
			this.Text = "MPEGFrameRenderer - Main Form";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
            //
			// Create an example
			//
			MPEGFrameRenderer formComponent = new MPEGFrameRenderer();
			// 
			// Launch the demo 
			//
			formComponent.Start();			
			// Start has already built the viewer and opened the output file before the form is
			// shown.
			System.Windows.Forms.Application.Run(formComponent);
		}

		/// <summary>
		///  Creates a viewer and shows how to use the MPEG Renderer.
		/// </summary>
		public void LaunchDemo()
		{
			//*************************************************************
			// Create the viewer
			//
			try 
			{
				_viewer = new SoWinExaminerViewer(_parent, "Name", true,
					SoWinFullViewer.BuildFlags.BUILD_ALL, SoWinViewer.Types.BROWSER);
			}
			catch(System.Exception ex )
			{
				MessageBox.Show(ex.ToString());
			}
			//
			// Create and setup the MPEG Renderer. 
			//
			MPEGRenderer = new SoMPEGFrameRenderer();
			// Every recorded frame is 300 by 300 pixels, whatever the viewer's size.
			MPEGRenderer.SetSize(new SbVec2s(300,300));

			// The bit per sec should be set to a value less than 0 to
			// indicate that we do not desire a target bit rate and thus unlimited quality.
			MPEGRenderer.SetBitPerSec(-1);

			//If compressionRate is set to 0, it renders all frames (each rendered
			//frame is grabbed into the file). If set to a value X, one frame
			//every X frame will be rendered. X should be in the range [0,1].
			//Ex : X = 0.2 => one frame over 5 grabbed into the file.
			MPEGRenderer.SetCompressionRate( 0f) ;

			int index = 1 ;
			// Probe for the first unused number, relative to the working directory. If
			// MPEGOutput1.mpg and MPEGOutput2.mpg exist, output goes to MPEGOutput3.mpg. Existing
			// files are never overwritten.
			while (File.Exists( "MPEGOutput" + index + ".mpg") ) 
				index++ ;

			MPEGRenderer.OpenFile("MPEGOutput" + index + ".mpg");
			_fileOpen = true;

			//***********************************************************
			// Create a simple scene graph, with a material and a model
			// read from a file.
			//	

			_root = new SoSeparator();

			// The blue diffuse color applies to the model added later, unless the model file sets
			// its own material.
			SoMaterial material = new SoMaterial();
			material.diffuseColor.SetValue(0f, 0f, 1.0f);
			_root.AddChild(material);

			SoSeparator modelGeom = SoDB.ReadAll(_currentPathData + "/jumpyMan.iv");

			//****************************************************************
			// Add the help display
			//
			InfoSwitch = DisplayInfo();
			_root.AddChild(InfoSwitch);

			// add a camera to the tree
			SoPerspectiveCamera myCamera = new SoPerspectiveCamera() ;
			_root.AddChild(myCamera);

			_root.AddChild(modelGeom);

			// Add the event callback to the root.
			SoEventCallback	eventCallback = new SoEventCallback();
			eventCallback.AddEventCallback(typeof(SoKeyboardEvent), 
				new SoEventCallback.EventCB(keyCB));
			_root.AddChild(eventCallback);

			_viewer.SetSceneGraph(_root);
			_viewer.ViewAll();

			// Read the graph back from the viewer only after SetSceneGraph, so the recorded frames
			// use the graph the viewer displays.
			MPEGRenderer.SetSceneGraph(_viewer.GetSceneGraph());

			// to be sure that the camera is not in the head of the model
			// ( specially when we use a perspective camera )
			myCamera.ViewAll(modelGeom, _viewer.GetViewportRegion());
		}

		/// <summary>
		/// Launch process.
		/// </summary>
		public void Start()
		{
			LaunchDemo();
		}
        
		/// <summary>
		/// Initiation for viewer that examine a sample model.
		/// </summary>    
		public bool Init( Panel parent) 
		{
			SetParent(parent);
			return true;
		}


		/// <summary>
		/// Ending process.
		/// </summary>
		public void Stop()
		{
			//
			// Hide viewer
			//
			HideViewer();
			//
			// Close form
			//
			Close();
		
		}

		/// <summary>
		///  Sets parent for the example.
		/// </summary>
		public void SetParent(Panel P)
		{
			_parent = P;
		}

		/// <summary>
		///  Hides viewer which is shown on screen.
		/// </summary>
		public void HideViewer()
		{
			_viewer.Hide();
		}

		//////////////////////////////////////////////////////////////////
		//
		//  Description:
		//	Creates the SoSwitch which contains all of the help text
		//
		//  Use: private
		SoSwitch DisplayInfo()
		{
			SoSwitch  retSw = new SoSwitch();
			// Help text is shown at startup.
			retSw.whichChild.Value = SoSwitch.SO_SWITCH_ALL;

			// The separator keeps the light model, font, color and translation below it from
			// reaching the camera and model added after the switch.
			SoSeparator textSep = new SoSeparator();
			retSw.AddChild(textSep);
   

			//Switch off lightning for the text display
			SoLightModel lModel = new SoLightModel();
			lModel.model.Value = SoLightModel.Models.BASE_COLOR;
			textSep.AddChild(lModel);

			//Specifies the font size used by the nodes that follow in the scene graph
			SoFont font = new SoFont();
			font.size.Value = (12);
			textSep.AddChild(font);

			//Specifies the base diffuse color and transparency
			SoBaseColor baseColor = new SoBaseColor();
			baseColor.rgb.SetValue(new SbColor(1, 1, 0));
			textSep.AddChild(baseColor);

			//Modifies the current transformation by applying the 
			//specified translation to the objects that follow in the scene graph. 
			SoTranslation translation = new SoTranslation();
			translation.translation.SetValue(-0.95f, 0.95f, 0);
			textSep.AddChild(translation);

			SoText2	text2 = new SoText2();
			string[]	str ;
			str = new string[] {
				"H : Toggle this display ",
				"A : Add a new frame to the MPEG file",
				"C : Generate the file MPEGOutputx.mpg and Exit "};
			text2.stringField.SetValues(0, str);
			textSep.AddChild(text2);
			return retSw;
		}


		//////////////////////////////////////////////////////////////////
		//
		// Description:
		//    Callback function used to handle keyboard events.
		//
		// Use: private
		void keyCB(SoEventCallback sender)
		{
			// Get the event from the event callback node.
			SoKeyboardEvent keybrdEvent = 
				(SoKeyboardEvent)sender.GetEvent();

			// Act only on key release; the press of the same key is ignored, so each keystroke
			// acts once.
			if (!SoKeyboardEvent.IsKeyReleaseEvent(
				keybrdEvent,
				keybrdEvent.GetKey()))
			{
				return;                    // Key pressed
			}

			if (keybrdEvent.GetKey() == SoKeyboardEvent.Keys.H)
			{
				// The switch only ever toggles between showing all children and showing none.
				if (InfoSwitch.whichChild.Value == SoSwitch.SO_SWITCH_ALL) 
					InfoSwitch.whichChild.Value = SoSwitch.SO_SWITCH_NONE ;
				else
					InfoSwitch.whichChild.Value = SoSwitch.SO_SWITCH_ALL ;
				return ;
			}  
			else
			{
				if (keybrdEvent.GetKey()==SoKeyboardEvent.Keys.A) 
				{
					// Hide the help text only while this frame is recorded, then restore the saved
					// value rather than SO_SWITCH_ALL, so an earlier H toggle survives the
					// recording.
					int lastValue = InfoSwitch.whichChild.Value;
					InfoSwitch.whichChild.Value = SoSwitch.SO_SWITCH_NONE ;
					// Here we can cheat and decide to prevent one over 2 frames from being grabbed
					// into the file : 2 is chosen by default, but can take any positive values
					MPEGRenderer.RecordFrame(2f);
					InfoSwitch.whichChild.Value = lastValue;
				} 
				else 
				{
					if (keybrdEvent.GetKey() == SoKeyboardEvent.Keys.C) 
					{
						_fileOpen = false;
						MPEGRenderer.CloseFile();
						// The file is finished before the form closes. Closing the main form also
						// ends Application.Run.
						Close();
					}
				}
			}
		}


		//////////////////////////////////////////////////////////////////
		//
		//  Description:
		//	Gets the data path.
		//  Returns the data folder if it exists, otherwise the current folder.
		//
		//  Use: private
		private string GetCurrentPath()
		{
			// The model is read from this folder when it exists. Otherwise it is read from the
			// working directory.
			string pathOut=SbFileHelper.ExpandString("$OIVNETHOME/examples/data/Inventor");
			if(Directory.Exists( pathOut ))
			{
				return pathOut;
			}
			return ".";
		}
	}   // End of class

}
