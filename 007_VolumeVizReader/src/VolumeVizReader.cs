/*
 * Displays a volume in an examiner viewer and lets the user edit the transfer function's remap
 * range, its predefined colormap and the number of render slices. LaunchDemo builds the scene
 * graph: background, camera, volume data, transfer function and volume render. It fills the static
 * volData, transferFunction and viewer fields and the vr field, which every handler uses, so Start
 * runs it before the form is shown. Loading a file goes from the Load button to the dialog's
 * FileOk and then to ChangeFile. ChangeFile picks a reader by extension and resets the remap range
 * and its controls to the data's min/max.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.IO;

using System.Windows.Forms;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.VolumeViz.Nodes;
using IXLAVIK.VolumeViz.Readers;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Win.Viewers;

using IXLAVIK.Inventor.Helpers;

#endregion

namespace VolumeVizReader
{
    public partial class VolumeVizReader : System.Windows.Forms.Form
	{

		public void ChangeFile(String fileName)
		{                    
            // The EndsWith test is case-sensitive. Only names ending exactly in ".custom" go
            // through MyVolumeReader; other files are opened by setting the fileName field.
            if (fileName.EndsWith(".custom"))
			{
				MyVolumeReader s = new MyVolumeReader();
                s.SetFilename(fileName);
                volData.Reader = s;
			}
			else
			{
                volData.fileName.Value = fileName;                          
			} 

			long minVal;
			long maxVal;
			// Convert.ToInt32 below throws OverflowException if either bound lies outside the int
			// range.
			volData.GetMinMax(out minVal, out maxVal);
			SetRemapMin(Convert.ToInt32(minVal));
			SetRemapMax(Convert.ToInt32(maxVal));
			// Setting the text boxes inside this call fires their TextChanged handlers, which
			// apply the same values again.
			UpdateRemapGUIMinMax( remapMinValue, remapMaxValue );

			viewer.ViewAll();
			colorMapGroup.Enabled = true;
		}
        private IXLAVIK.VolumeViz.Nodes.SoVolumeRender vr;

		public void SetRemapMin(int v)
		{
			remapMinValue = v;
			transferFunction.minValue.Value = remapMinValue;
		}

		public void SetRemapMax(int v)
		{
			remapMaxValue = v;
			transferFunction.maxValue.Value = remapMaxValue;
		}

		public void UpdateRemapGUIMinMax(int min, int max)
		{   

			// Each trackbar's bounds are set before its Value, so the value lands inside the new
			// range. Min starts at the left end and max at the right.
			remapMinTrackBar.Minimum = min;        
			remapMinTrackBar.Maximum = max;
			remapMinTrackBar.Value   = min;            

			remapMaxTrackBar.Minimum = min;        
			remapMaxTrackBar.Maximum = max;
			remapMaxTrackBar.Value   = max;
                               
			remapMin.Text = min.ToString();
			remapMax.Text = max.ToString();
		}

		public void InitColorMapList()
		{
            // The order must match the tab array in colorMapList_SelectedIndexChanged, because the
            // selected index picks the enum value by position.
            string[] str ={ "NONE",
                                "GREY",
                                "TEMPERATURE",
                                "PHYSICS",
                                "STANDARD",
                                "GLOW",
                                "BLUE_RED",
                                "SEISMIC" ,
                                "BLUE_WHITE_RED" };
			colorMapList.Items.AddRange(str);
			// STANDARD matches the colormap LaunchDemo sets on the transfer function.
			colorMapList.Text = "STANDARD";                         
		}

		private void openFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
			ChangeFile(openFileDialog.FileName);              
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			// Nothing loads here. ChangeFile runs from FileOk, only when the user confirms a file.
			openFileDialog.InitialDirectory = _currentPathData;
			openFileDialog.ShowDialog();
		}

		private void remapMinTrackBar_Scroll_1(object sender, System.EventArgs e)
		{
			SetRemapMin(remapMinTrackBar.Value);    
			// Updating the text fires remapMin_TextChanged, which sets the same minimum once more.
			remapMin.Text = remapMinTrackBar.Value.ToString();
		}

		private void remapMaxTrackBar_Scroll_1(object sender, System.EventArgs e)
		{
			SetRemapMax (remapMaxTrackBar.Value );
			remapMax.Text = remapMaxTrackBar.Value.ToString();
		}

		private void remapMin_TextChanged(object sender, System.EventArgs e)
		{
			int value;
			// Non-numeric text is ignored. A number outside the trackbar's range still reaches the
			// transfer function but leaves the trackbar alone. For example, with range 0 to 255,
			// typing 300 sets minValue to 300.
			if (!int.TryParse(remapMin.Text, out value))
				return;
			SetRemapMin (value);
			if (value >= remapMinTrackBar.Minimum && value <= remapMinTrackBar.Maximum)
				remapMinTrackBar.Value = value;
		}

		private void remapMax_TextChanged(object sender, System.EventArgs e)
		{
			int value;
			if (!int.TryParse(remapMax.Text, out value))
				return;
			SetRemapMax( value);
			if (value >= remapMaxTrackBar.Minimum && value <= remapMaxTrackBar.Maximum)
				remapMaxTrackBar.Value = value;
		}

		private void colorMapList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int val = colorMapList.SelectedIndex;

            SoTransferFunction.PredefColorMaps[] tab = 
            {
                            SoTransferFunction.PredefColorMaps.NONE,
                            SoTransferFunction.PredefColorMaps.GREY ,
                            SoTransferFunction.PredefColorMaps.TEMPERATURE,
                            SoTransferFunction.PredefColorMaps.PHYSICS ,
                            SoTransferFunction.PredefColorMaps.STANDARD,
                            SoTransferFunction.PredefColorMaps.GLOW,
                            SoTransferFunction.PredefColorMaps.BLUE_RED ,
                            SoTransferFunction.PredefColorMaps.SEISMIC ,
                            SoTransferFunction.PredefColorMaps.BLUE_WHITE_RED
            };

			transferFunction.predefColorMap.Value = tab[val];
			transferFunction.minValue.Value = remapMinValue;
			transferFunction.maxValue.Value = remapMaxValue;
		}

		private void slicesNumberTrackBar_Scroll(object sender, System.EventArgs e)
		{
			// This field takes effect because LaunchDemo sets numSlicesControl to MANUAL.
			vr.numSlices.Value = slicesNumberTrackBar.Value;
			slicesNumberTextBox.Text = slicesNumberTrackBar.Value.ToString();
		}

		private void slicesNumberTextBox_TextChanged(object sender, System.EventArgs e)
		{
			int value;
			// The trackbar maximum is 1000. Larger typed values still go to vr, while the trackbar
			// keeps its old position.
			if (!int.TryParse(slicesNumberTextBox.Text, out value))
				return;
			vr.numSlices.Value = value;
			if (value >= slicesNumberTrackBar.Minimum && value <= slicesNumberTrackBar.Maximum)
				slicesNumberTrackBar.Value = value;
		}                 

		public void LaunchDemo()
		{
			// The viewer embeds in _parent, which is viewerPanel unless SetParent replaced it
			// before this call.
			viewer = new SoWinExaminerViewer(_parent, "Name", true, SoWinFullViewer.BuildFlags.BUILD_ALL, SoWinViewer.Types.BROWSER);

			volData = new SoVolumeData();
			volData.storageHint.Value = SoVolumeData.StorageHints.TEX2D_MULTI;

			SoSeparator root = new SoSeparator();
			SoGradientBackground background = new SoGradientBackground();
			root.AddChild(background);

			SoPerspectiveCamera camera = new SoPerspectiveCamera();
			root.AddChild(camera);
			root.AddChild(volData);

			transferFunction = new SoTransferFunction();
			transferFunction.predefColorMap.Value = SoTransferFunction.PredefColorMaps.STANDARD;
			root.AddChild(transferFunction);

			vr = new SoVolumeRender();
			// The value 70 is set on the node, the trackbar and the text box, so all three start
			// in step.
			vr.numSlices.Value = 70;
			slicesNumberTrackBar.Value = 70;
			slicesNumberTextBox.Text = "70";
			vr.numSlicesControl.Value = SoVolumeRender.NumSlicesControls.MANUAL;
			root.AddChild(vr);

			viewer.SetSceneGraph(root);
			viewer.SetCamera(camera);
			viewer.ViewAll();

			// This runs only once per LaunchDemo. A second call would add the nine names again.
			InitColorMapList();
		}

		public void Start()
		{
			// LaunchDemo runs before Show, so the static fields exist before any control event can
			// use them.
			LaunchDemo();
			base.Show();
		}

		public bool Init(Panel parent)
		{
			// This ignores the panel and always reports false.
			return false;
		}

		public void Stop()
		{
			HideViewer();
			Close();
		}

		public void SetParent(Panel P)
		{
			_parent = P;
		}

		public void HideViewer()
		{
			viewer.Hide();
		}

		[STAThread]
		static void Main()
		{
			// Start builds the scene and shows the form, and Application.Run then drives its
			// message loop.
			VolumeVizReader form = new VolumeVizReader();
			form.Start();
			Application.Run(form);
		}

		private string GetCurrentPath()
		{
			string path = SbFileHelper.ExpandString("$OIVNETHOME/examples/data/VolumeViz");
			// If the expanded directory does not exist, the file dialog opens in the working
			// directory instead.
			if (Directory.Exists(path))
				return path;
			return ".";
		}
	}
}
