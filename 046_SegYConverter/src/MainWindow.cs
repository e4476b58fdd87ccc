/*
 * Builds a window that converts a SEG-Y survey to a volume file at startup and then renders that
 * volume. The constructor assembles a scene graph of camera, gradient background, light, volume
 * data, transfer function and volume renderer. It runs the conversion synchronously, points the
 * volume data at the converted file, and sets the transfer function's range from the data's
 * minimum and maximum. A right-click menu lists every predefined color map by name and switches
 * the transfer function to the one clicked.
 */
using System.Windows.Forms;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.VolumeViz.Nodes;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.Inventor.Helpers;
using System;

namespace SegYConverter
{
    public partial class MainWindow : Form
    {
        SoWinExaminerViewer viewer;
        SoVolumeData volData;
        SoTransferFunction transferFunction;
        int remapMinValue;
        int remapMaxValue;
        ContextMenuStrip customContextMenuStrip;

        /// <summary>
        /// Keeps the stored minimum and the transfer function's minValue in step; transferFunction
        /// must already exist, so this is only called after it is created.
        /// </summary>
        private void SetRemapMin(int v)
        {
            remapMinValue = v;
            this.transferFunction.minValue.Value = this.remapMinValue;
        }

        private void SetRemapMax(int v)
        {
            remapMaxValue = v;
            this.transferFunction.maxValue.Value = this.remapMaxValue;
        }

        public MainWindow()
        {
            InitializeComponent();

            viewer = new SoWinExaminerViewer(viewerPanel);

            SoMaterial mat = new SoMaterial();
            mat.diffuseColor.SetValue(0.0f, 1.0f, 0.0f);

            SoPerspectiveCamera eye = new SoPerspectiveCamera();

            SoGradientBackground bg = new SoGradientBackground();
            bg.color0.SetValue(0.75390625f, 0.8515625f, 0.99609375f);
            bg.color1.SetValue(0f, 0.20703125f, 0.5f);

            SoSeparator root = new SoSeparator();
            root.AddChild(eye);
            root.AddChild(bg);
            root.AddChild(new SoDirectionalLight());

            // Run converts synchronously, so the conversion has finished before the volume data is
            // pointed at m.TargetFileName further down.
            SegYConverterMain m = new SegYConverterMain();
            m.Run();

            volData = new SoVolumeData();
            root.AddChild(volData);

            transferFunction = new SoTransferFunction();
            transferFunction.predefColorMap.Value = SoTransferFunction.PredefColorMaps.SEISMIC;
            root.AddChild(transferFunction);

            SoVolumeRender voln = new SoVolumeRender();
            voln.numSlices.Value = 200;
            voln.numSlicesControl.Value = SoVolumeRender.NumSlicesControls.MANUAL;
            root.AddChild(voln);

            volData.fileName.Value = m.TargetFileName;

            long symin, symax;
            volData.GetMinMax(out symin, out symax);
            // GetMinMax returns longs; Convert.ToInt32 throws OverflowException if either bound
            // lies outside the int range.
            SetRemapMin((int)System.Convert.ToInt32(symin));
            SetRemapMax((int)System.Convert.ToInt32(symax));

            viewer.SetSceneGraph(root);
            viewer.ViewAll();
            CreateCustomContextMenuStrip();
        }


        public void CreateCustomContextMenuStrip()
        {
            customContextMenuStrip = new ContextMenuStrip();
            customContextMenuStrip.ItemClicked += customContextMenuStrip_ItemClicked;

            // Each menu item's text is an enum name, which lets the click handler map the text
            // straight back to a value with Enum.Parse.
            string[] names = Enum.GetNames(typeof(SoTransferFunction.PredefColorMaps));
            foreach (string s in names)
            {
                customContextMenuStrip.Items.Add(new ToolStripMenuItem(s));
            }

            viewer.ContextMenu = customContextMenuStrip;
        }

        private void customContextMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string name = e.ClickedItem.Text;
            transferFunction.predefColorMap.Value = (SoTransferFunction.PredefColorMaps)Enum.Parse(typeof(SoTransferFunction.PredefColorMaps), name);
            Console.WriteLine(name);
        }
    }
}
