/*
 * Loads a binary image, labels its particles, and shows the label image on a slice while printing
 * two measures per particle to the console. The labeling output feeds two consumers: a volume
 * reader for display and a quantification node for the measures. The console report is written
 * before the window opens. The scene graph is then handed to the viewer form's examiner viewer.
 */
using System;
using System.Windows.Forms;

using IXLAVIK.Inventor.Nodes;
using IXLAVIK.ImageViz.Engines.ImageAnalysis.IndividualMeasures;
using IXLAVIK.ImageViz.Engines.ImageSegmentation.Labeling;
using IXLAVIK.ImageViz.Nodes.Analysis;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.ImageViz.Nodes.Measures;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.VolumeViz.Nodes;

namespace LabelAnalysis
{
    class Program
    {
        private const string ImageToLoad =
            "$OIVNETHOME/examples/data/ImageViz/polystyrene.separated.tif";
        private const string LabelColormap =
            "$OIVNETHOME/examples/data/ImageViz/Colormaps/labels256.am";

        [STAThread]
        static void Main()
        {
            SoSeparator root = new SoSeparator();

            SoFileDataAdapter imageLoader = new SoFileDataAdapter();
            imageLoader.fileName.Value = ImageToLoad;
            // The BINARY interpretation matters because this loader is the object image that the
            // labeling step splits into particles.
            imageLoader.interpretation.Value =
                SoImageDataAdapter.Interpretations.BINARY;

            SoLabelingProcessing labelingProcessing = new SoLabelingProcessing();
            labelingProcessing.inObjectImage.Value = imageLoader;

            // We can process the result of the labelling engine with standard visualization modules
            //
            SoVRImageDataReader imageReader = new SoVRImageDataReader();
            // Connecting the field ties the reader to the labeling output instead of setting a
            // value once.
            imageReader.imageData.ConnectFrom(labelingProcessing.outLabelImage);

            SoVolumeData volumeData = new SoVolumeData { Reader = imageReader };

            SoTransferFunction colormapSelector = new SoTransferFunction();
            colormapSelector.LoadColormap(LabelColormap);

            SoOrthoSlice orthoSlice = new SoOrthoSlice();
            // Nearest interpolation keeps each displayed value an exact label, so neighbouring
            // labels are not blended into another label's colour.
            orthoSlice.interpolation.Value =
                SoVolumeShape.Interpolations.NEAREST;

            // Label values from 0 to 255 are spread across the loaded colormap.
            SoDataRange dataRange = new SoDataRange();
            dataRange.min.Value = 0;
            dataRange.max.Value = 255;

            // The volume data, range and transfer function must come before the slice, so they are
            // in effect when the slice is drawn.
            root.AddChild(volumeData);
            root.AddChild(dataRange);
            root.AddChild(colormapSelector);
            root.AddChild(orthoSlice);

            // Quantify each labelled particle using the SoLabelAnalysisQuantification node
            //
            SoLabelAnalysisQuantification analysisQuantification = new SoLabelAnalysisQuantification
            {
                measureList =
                {
                    [0] = new SoDataMeasurePredefined(SoDataMeasurePredefined.PredefinedMeasures.EQUIVALENT_DIAMETER),
                    [1] = new SoDataMeasurePredefined(SoDataMeasurePredefined.PredefinedMeasures.FERET_DIAMETER_RATIO_2D)
                }
            };
            // Labels come from the labeling output, while intensities are read from the original
            // loaded image.
            analysisQuantification.inLabelImage.ConnectFrom(labelingProcessing.outLabelImage);
            analysisQuantification.inIntensityImage.Value = imageLoader;

            SoLabelAnalysisResult analyzedParticles = analysisQuantification.outAnalysis.Value;

            // The second argument to GetValueAsString picks the measure by its measureList
            // position: 0 is the diameter and 1 is the Feret ratio. Particles are printed from 1,
            // so index 0 shows as "Particle 1".
            for (ulong particleIndex = 0; particleIndex < analyzedParticles.GetNumLabels(); particleIndex++)
            {
                Console.WriteLine("Particle {0}", particleIndex + 1);
                Console.WriteLine("\t Diameter = {0}", analyzedParticles.GetValueAsString((int)particleIndex, 0, 0));
                Console.WriteLine("\t Feret Ratio = {0}", analyzedParticles.GetValueAsString((int)particleIndex, 1, 0));
            }

            // Both calls must run before the first form is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            var viewerForm = new ViewerForm();

            viewerForm.Viewer.SetSceneGraph(root);

            // ViewAll is called after the scene graph is set so the camera frames the slice.
            viewerForm.Viewer.ViewAll();

            // Run blocks until the form is closed.
            Application.Run(viewerForm);
        }
    }
}
