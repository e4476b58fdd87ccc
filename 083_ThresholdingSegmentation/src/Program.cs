/*
 * Loads one image file, thresholds it, and shows the original and binary images as two slices in
 * one scene graph inside an examiner viewer window. The file adapter feeds both the thresholding
 * engine and the original volume's reader, while the engine's binary output feeds a second reader.
 */
using System;
using System.Windows.Forms;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.ImageViz.Engines.ImageSegmentation.Binarization;
using IXLAVIK.VolumeViz.Nodes;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.Inventor;

namespace ThresholdingSegmentation
{
    class Program
    {
        private const string ImageToLoad = "$OIVNETHOME/examples/data/ImageViz/autorad.tif";
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            SoSeparator scene = new SoSeparator();

            // I/ Input image
            SoFileDataAdapter inputImage = new SoFileDataAdapter();
            inputImage.fileName.Value = ImageToLoad;

            // II/ Thresholding engine
            SoThresholdingProcessing thresholdEngine = new SoThresholdingProcessing();
            thresholdEngine.inImage.Value = inputImage;
            // The pair gives the low and high intensity bounds the engine uses to build its binary
            // image.
            thresholdEngine.thresholdLevel.Value = new SbVec2f(0.0f, 210.0f);

            // III/ Original data
            SoVRImageDataReader refReader = new SoVRImageDataReader();
            refReader.imageData.Value = inputImage;
            SoVolumeData refVolume = new SoVolumeData();
            refVolume.Reader = refReader;

            // IV/ Thresholded data
            SoVRImageDataReader binaryImageReader = new SoVRImageDataReader();
            // Unlike the direct value set above, a field connection makes this reader follow the
            // engine's output.
            binaryImageReader.imageData.ConnectFrom(thresholdEngine.outBinaryImage);
            SoVolumeData binaryVolume = new SoVolumeData();
            binaryVolume.Reader = binaryImageReader;

            // V/ Viz
            SoSeparator normalSubScene = new SoSeparator();
            SoOrthoSlice normalOrthoSlice = new SoOrthoSlice();
            SoTransferFunction normalTransferFunction = new SoTransferFunction();
            normalTransferFunction.predefColorMap.Value = SoTransferFunction.PredefColorMaps.INTENSITY;

            // Traversal order matters here: each slice uses the volume and transfer function added
            // before it, so the second volume and map replace these for the threshold slice only.
            scene.AddChild(refVolume);
            scene.AddChild(normalTransferFunction);
            scene.AddChild(normalOrthoSlice);

            SoOrthoSlice thresholdOrthoSlice = new SoOrthoSlice();
            thresholdOrthoSlice.alphaUse.Value = IXLAVIK.VolumeViz.Nodes.SoSlice.AlphaUses.ALPHA_BINARY;
            SoTransferFunction thresholdTransferFunction = new SoTransferFunction();
            thresholdTransferFunction.predefColorMap.Value = SoTransferFunction.PredefColorMaps.BLUE_RED;
            // Equal min and max pin the whole color map to the binary image's value 1.
            thresholdTransferFunction.minValue.Value = 1;
            thresholdTransferFunction.maxValue.Value = 1;

            scene.AddChild(binaryVolume);
            scene.AddChild(thresholdTransferFunction);
            scene.AddChild(thresholdOrthoSlice);

            // These calls must come before any form is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            ViewerForm form = new ViewerForm();
            form.Viewer.SetSceneGraph(scene);
            // Fits the camera to the scene, so it must follow SetSceneGraph.
            form.Viewer.ViewAll();
            Application.Run(form);
        }
    }
}
