/*
 * Loads one image file and builds a chain of processing nodes, where each node's input field is
 * connected to the previous node's output. The chain thresholds the image, separates objects,
 * removes objects at the border, labels them, then measures each label's volume and filters the
 * labels on it. Each stage's output is added as a view in a shared demo viewer, and the analysis
 * output is linked to a spreadsheet dialog. The engine control window is created early but is
 * shown only once the viewer's form first appears.
 */
using System;
using System.Windows.Forms;
using ImageVizCommon;
using IXLAVIK.ImageViz;
using IXLAVIK.ImageViz.Engines;
using IXLAVIK.ImageViz.Engines.ImageAnalysis.IndividualMeasures;
using IXLAVIK.ImageViz.Engines.ImageSegmentation.Binarization;
using IXLAVIK.ImageViz.Engines.ImageSegmentation.FeatureSelection;
using IXLAVIK.ImageViz.Engines.ImageSegmentation.Labeling;
using IXLAVIK.ImageViz.Engines.ImageSegmentation.SeparatingAndFilling;
using IXLAVIK.ImageViz.Nodes.Measures;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Errors;

namespace StandardWorkflow
{
    internal class Program
    {
        private const string InputDataset = "$OIVNETHOME/examples/data/ImageViz/polystyrene.tif";

        /// <summary>
        /// Holds the viewer's shared instance, which later serves as the application's main form in
        /// Application.Run.
        /// </summary>
        private static ImageVizDemoViewer _demoViewer;

        private static EngineControl _engineControl;

        internal static SoThresholdingProcessing ThresholdProcess;

        internal static SoSeparateObjectsProcessing SeparateProcess;

        internal static SoBorderKillProcessing BorderKillProcess;

        internal static SoLabelingProcessing LabelingProcess;

        internal static SoLabelFilteringAnalysisQuantification LabelAnalysis;

        internal static SoDialogSpreadSheet SpreadSheet;

        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            _demoViewer = ImageVizDemoViewer.Instance;
            var dataset = SbImageDataAdapterHelper.GetAppropriateAdapter(InputDataset);
            // If no adapter matches the file, an error is posted and Main returns before any
            // viewer runs, so the application ends.
            if (dataset == null)
            {
                SoError.Post($"Unable to load datasets {InputDataset}\n");
                return;
            }

            // --- Pipeline: Threshold -> Separate -> Border Kill -> Labeling   ---
            ThresholdProcess = new SoThresholdingProcessing();
            // Only the first stage receives the dataset directly. Every later stage takes its
            // input through ConnectFrom, and those links set the order of the pipeline.
            ThresholdProcess.inImage.Value = dataset;

            SeparateProcess = new SoSeparateObjectsProcessing();
            SeparateProcess.inBinaryImage.ConnectFrom(ThresholdProcess.outBinaryImage);

            BorderKillProcess = new SoBorderKillProcessing();
            BorderKillProcess.inObjectImage.ConnectFrom(SeparateProcess.outSeparationImage);

            LabelingProcess = new SoLabelingProcessing();
            LabelingProcess.inObjectImage.ConnectFrom(BorderKillProcess.outObjectImage);

            // --- Label Analysis: measure VOLUME in each labelled region ---
            LabelAnalysis = new SoLabelFilteringAnalysisQuantification();
            // Replaces the first entry of the measure list with the predefined volume measure. The
            // filter expression below refers to this same measure by name.
            LabelAnalysis.measureList[0] =
                new SoDataMeasurePredefined(SoDataMeasurePredefined.PredefinedMeasures.VOLUME_3D);
            LabelAnalysis.inLabelImage.ConnectFrom(LabelingProcess.outLabelImage);
            // The intensity input is linked to the thresholding node's input, so measures read the
            // original grey image rather than a binary result.
            LabelAnalysis.inIntensityImage.ConnectFrom(ThresholdProcess.inImage);
            // The expression is the measure's name followed directly by "< 50", so each label's
            // volume is compared with 50.
            LabelAnalysis.inFilter.Value =
                SoDataMeasurePredefined.GetName(SoDataMeasurePredefined.PredefinedMeasures.VOLUME_3D) + "< 50";

            // --- Viewer ---
            _demoViewer.SetPrimaryInput(ThresholdProcess.inImage);
            _demoViewer.AddImageView("Input dataset - use Ctrl+left/Ctrl+right arrow key to move to other views",
                ImageVizDemoViewer.RenderViewType.Grey, ThresholdProcess.inImage);
            _demoViewer.AddImageView("Threshold result",
                ImageVizDemoViewer.RenderViewType.Binary, ThresholdProcess.outBinaryImage);
            _demoViewer.AddImageView("Separate result",
                ImageVizDemoViewer.RenderViewType.Binary, SeparateProcess.outSeparationImage);
            _demoViewer.AddImageView("Border Kill result",
                ImageVizDemoViewer.RenderViewType.Binary, BorderKillProcess.outObjectImage);
            _demoViewer.AddImageView("Labelling result",
                ImageVizDemoViewer.RenderViewType.Label, LabelingProcess.outLabelImage);
            _demoViewer.AddImageView("Filtering label result",
                ImageVizDemoViewer.RenderViewType.Label, LabelAnalysis.outLabelImage);

            // Only created and placed at the top-left corner here. It is shown later by the Shown
            // handler.
            _engineControl = new EngineControl { DesktopLocation = new System.Drawing.Point(0, 0) };

            SpreadSheet = new SoDialogSpreadSheet();
            SpreadSheet.SpreadSheet.ConnectFrom(LabelAnalysis.outAnalysis);

            _demoViewer.ViewAll();
            // The handler is subscribed before Application.Run, so it fires when the viewer form
            // is first displayed.
            _demoViewer.Shown += DemoViewerOnShown;
            Application.Run(_demoViewer);
        }

        private static void DemoViewerOnShown(object sender, EventArgs eventArgs)
        {
            // Showing the control window here means it appears only after the main viewer window
            // exists.
            _engineControl.Show();
        }
    }
}
