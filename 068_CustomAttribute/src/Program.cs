/*
 * Loads a binary image, labels its connected particles and shows the label image on an orthogonal
 * slice in a Windows Forms viewer. The same label and intensity images feed two quantification
 * nodes that both compute the 2D Feret diameter. They differ only in the measure attributes, where
 * one uses custom Feret angles. The first result row of each is printed to the console before the
 * viewer window opens.
 */
using System;
using System.Windows.Forms;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win;
using IXLAVIK.ImageViz.Engines.ImageSegmentation.Labeling;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.ImageViz.Nodes.Analysis;
using IXLAVIK.ImageViz.Engines.ImageAnalysis.IndividualMeasures;
using IXLAVIK.ImageViz.Nodes.Measures;
using IXLAVIK.VolumeViz.Nodes;
using IXLAVIK.LDM.Nodes;

namespace CustomAttribute
{
    class Program
    {
        private const string ImageToLoad = "$OIVNETHOME/examples/data/ImageViz/polystyrene.separated.tif";
        private const string LabelColormap = "$OIVNETHOME/examples/data/ImageViz/Colormaps/labels256.am";

        [STAThread]
        static void Main()
        {
            var viewerRoot = new SoSeparator();

            // image file loading
            var fileAdapter = new SoFileDataAdapter();
            fileAdapter.fileName.Value = ImageToLoad;
            // The image is read as binary so the labeling step can split it into separate
            // particles.
            fileAdapter.interpretation.Value = SoImageDataAdapter.Interpretations.BINARY;

            // labelling
            var labeling = new SoLabelingProcessing();
            labeling.inObjectImage.Value = fileAdapter;
            var imageReader = new SoVRImageDataReader();
            // The reader is connected to the labeling output, so the volume shows labels rather
            // than the raw image.
            imageReader.imageData.ConnectFrom(labeling.outLabelImage);

            // 3D viewer
            var volume = new SoVolumeData { Reader = imageReader };

            var lut = new SoTransferFunction();
            lut.LoadColormap(LabelColormap);
            var oSlice = new SoOrthoSlice();
            // Nearest-neighbour sampling keeps label values from being blended between
            // neighbouring particles.
            oSlice.interpolation.Value = SoVolumeShape.Interpolations.NEAREST;
            var range = new SoDataRange();
            range.min.Value = 0;
            // Data values 0 to 255 are spread over the loaded label colormap.
            range.max.Value = 255;

            // Volume data, range and transfer function come before the slice so they are already
            // in effect when the slice is drawn.
            viewerRoot.AddChild(volume);
            viewerRoot.AddChild(range);
            viewerRoot.AddChild(lut);
            viewerRoot.AddChild(oSlice);

            // analysis : default measures
            var anaDefault = new SoLabelAnalysisQuantification();

            // analysis : custom attributes
            var anaCustom = new SoLabelAnalysisQuantification();

            // measure attributes
            var inpiAtts = new SoDataMeasureAttributes();
            // This fills 90 Feret angles, 0, 2, 4 up to 178.
            for (int i = 0; i < 90; i++)
            {
                inpiAtts.feretAngles2D[i] = 2.0f * i;
            }
            anaCustom.measureAttributes.Value = inpiAtts;

            // measure: feret maximum diameter
            anaDefault.measureList[0] = new SoDataMeasurePredefined(
                SoDataMeasurePredefined.PredefinedMeasures.FERET_DIAMETER_2D);
            // Both nodes use the same measure in slot 0, so only the attributes change the result.
            anaCustom.measureList[0] = new SoDataMeasurePredefined(
                SoDataMeasurePredefined.PredefinedMeasures.FERET_DIAMETER_2D);

            // inputs
            anaDefault.inLabelImage.ConnectFrom(labeling.outLabelImage);
            anaDefault.inIntensityImage.Value = fileAdapter;
            anaCustom.inLabelImage.ConnectFrom(labeling.outLabelImage);
            anaCustom.inIntensityImage.Value = fileAdapter;

            // analysis results
            SoLabelAnalysisResult analysis = anaDefault.outAnalysis.Value;
            SoLabelAnalysisResult analysisCustom = anaCustom.outAnalysis.Value;

            // print particle 11 measures
            Console.WriteLine("Particle 11 (the elongated one) : ");
            // Row 10 is the one the message calls particle 11, and measure 0 is the Feret diameter
            // set above.
            Console.WriteLine("\t - Default ratio = {0}", analysis.GetValueAsString(10, 0, 0));
            Console.WriteLine("\t - Custom ratio  = {0}", analysisCustom.GetValueAsString(10, 0, 0));

            // IXLAVIK viewer
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            var viewerForm = new ViewerForm();
            viewerForm.Viewer.SetSceneGraph(viewerRoot);
            viewerForm.Viewer.ViewAll();

            // This call blocks until the form is closed.
            Application.Run(viewerForm);
        }
    }
}
