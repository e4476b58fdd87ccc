/*
 * Loads a teapot scene from a file, shows it in an examiner viewer placed in the form's panel, and
 * lets the toolbar combo box switch the scene's light model. CreateSample reads the file, finds
 * the light model node by its type and name, and keeps it in a field. The combo's handler then
 * writes the chosen model into that node. If the file or the node is missing, the handler does
 * nothing.
 */
using System;
using System.Windows.Forms;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.Inventor.Helpers;

#pragma warning disable IDE1006
#pragma warning disable IDE0017
#pragma warning disable IDE0090
#pragma warning disable IDE0028
#pragma warning disable IDE0007
#pragma warning disable IDE1006

namespace LightModel
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		SoWinExaminerViewer myViewer = null;
		SoLightModel lightModel = null;

		public MainForm()
		{
			InitializeComponent();
			
			CreateSample();
		}

		/// <summary>
		/// Display the teapot using examiner viewer and a light model node.
		/// </summary>
		public void CreateSample()
		{
			SoSeparator root = ReadFile(SbFileHelper.ExpandString("$OIVNETHOME/examples/data/Inventor/teapot.iv")); 
			// Stays null when the file could not be read or holds no light model node with that
			// name.
			lightModel = Find<SoLightModel>(root, "NODE_LIGHT_MODEL");
			if (lightModel == null) 
			{
				Console.WriteLine("Couldn't find any LightModel Node named \"NODE_LIGHT_MODEL\"");
			}

			// Init some Inventor stuff
			myViewer = new SoWinExaminerViewer(viewerPanel);
			myViewer.SetSceneGraph(root);
			myViewer.SetTitle("Examiner Viewer");
		}

		private SoSeparator ReadFile(string filename)
		{
			SoInput myInput = new SoInput();
			if (!myInput.OpenFile(filename))
			{
				Console.WriteLine("Cannot open file " + filename);
				return null;
			}

			// Null here means the file's contents could not be read into a scene.
			SoSeparator root = SoDB.ReadAll(myInput);
			if (root == null) 
			{
				Console.WriteLine("Problem reading file");
				return null;
			}

			myInput.CloseFile();

			return root;
		}

		/// <summary>
		/// The first node of type T named name under root; null when there is none (or no root).
		/// </summary>
		private T Find<T>(SoNode root, string name) where T : SoNode
		{
			if (root == null) return null;
			IXLAVIK.Inventor.Actions.SoSearchAction search = new IXLAVIK.Inventor.Actions.SoSearchAction();
			search.SetType(typeof(T));
			search.SetName(name);
			search.Apply(root);
			SoPath path = search.GetPath();
			// The tail of the found path is the matching node itself; the cast gives null if it is
			// not a T.
			return path == null ? null : path.GetTail() as T;
		}

		/// <summary>
		/// Runs on every TextChanged of the combo box, so typing in it reaches this handler as well
		/// as picking an item.
		/// </summary>
		private void LightModelSelector_Click(object sender, EventArgs e)
		{
			ToolStripComboBox toolMenu = sender as ToolStripComboBox;

			if (lightModel == null || toolMenu == null) return;

			object comboBoxValue = null;
			try
			{
				// SelectedIndex is -1 when the text matches no item, so indexing throws; the catch
				// leaves the value null and the switch then changes nothing.
				comboBoxValue = toolMenu.Items[toolMenu.SelectedIndex];
			}
			catch (ArgumentOutOfRangeException) { }
			
			switch (comboBoxValue as string)
			{
				case "Base Color":
					lightModel.model.Value = SoLightModel.Models.BASE_COLOR;
					break;
				case "Per Vertex Phong":
					lightModel.model.Value = SoLightModel.Models.PER_VERTEX_PHONG;
					break;
				case "Per Pixel Phong":
					lightModel.model.Value = SoLightModel.Models.PER_PIXEL_PHONG;
					break; 
			}
		}
	}
}
