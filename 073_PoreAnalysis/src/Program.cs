/*
 * Builds a pore segmentation pipeline of connected ImageViz engines over one 3D dataset, prints a
 * pore fraction and pore count, and opens the viewer plus a parameter window. The bilateral
 * filter's output feeds two thresholds, low intensities for pore markers and high ones for matrix
 * markers, and a Prewitt gradient. The markers are merged into one label image that drives a
 * marker-based watershed on the gradient amplitude, and its basins are hole-filled, labeled and
 * measured. Engines are kept in static fields so EngineControl can write their parameters while
 * the viewer runs, which requires Main to assign them before creating EngineControl.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using ImageVizCommon;
using IXLAVIK.ImageViz;
using IXLAVIK.ImageViz.Engines;
using IXLAVIK.ImageViz.Engines.EdgeDetection.Gradient;
using IXLAVIK.ImageViz.Engines.ImageAnalysis.GlobalMeasures;
using IXLAVIK.ImageViz.Engines.ImageAnalysis.IndividualMeasures;
using IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising;
using IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing;
using IXLAVIK.ImageViz.Engines.ImageSegmentation.Binarization;
using IXLAVIK.ImageViz.Engines.ImageSegmentation.Labeling;
using IXLAVIK.ImageViz.Engines.ImageSegmentation.RegionGrowing;
using IXLAVIK.ImageViz.Engines.ImageSegmentation.SeparatingAndFilling;
using IXLAVIK.ImageViz.Engines.MathematicalMorphology.ErosionAndDilation;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.ImageViz.Nodes.Measures;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Errors;

namespace PoreAnalysis
{
    /// <summary>
    /// Entry point of the application.
    /// </summary>
    internal class Program
    {
        #region storage parts

        private const string InputDataset = "$OIVNETHOME/examples/data/ImageViz/eagleFordShale.am";
        private static ImageVizDemoViewer _demoViewer;
        private static EngineControl _engineControl;
        internal static SoBilateralFilterProcessing BilateralFilter;
        internal static SoThresholdingProcessing ThresholdLow;
        internal static SoErosionCubeProcessing ErodedMarker;
        internal static SoThresholdingProcessing ThresholdHigh;
        internal static SoConvertImageProcessing ConvertLab;
        internal static SoAddObjectToLabelProcessing Markers;
        internal static SoGradientOperatorProcessing3d GradientImage;
        internal static SoMarkerBasedWatershedProcessing Watershed;
        internal static SoFillHolesProcessing2d WatershedPores;
        internal static SoLabelingProcessing LabelPores;
        internal static SoIntensityIntegralQuantification3d VolumePores;
        internal static SoObjectCountQuantification CountPores;
        internal static SoLabelAnalysisQuantification LabelAnalysis;
        internal static SoDialogSpreadSheet SpreadSheet;

        #endregion // storage parts

        #region main method

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            _demoViewer = ImageVizDemoViewer.Instance;
            // Set up pipeline

            SoImageDataAdapter inImage = SbImageDataAdapterHelper.GetAppropriateAdapter(InputDataset);
            // A null adapter means the dataset could not be opened; Main reports it and returns
            // before any engine or window exists, so nothing is shown.
            if (inImage == null)
            {
                SoError.Post(string.Format("Unable to load datasets {0}\n", InputDataset));
                return;
            }

            #region Bilateral filter of the input dataset

            BilateralFilter = new SoBilateralFilterProcessing();
            BilateralFilter.inImage.Value = inImage;
            // The erosion, watershed, labeling and label analysis engines below use the same 3D
            // mode, while hole filling is a 2D engine.
            BilateralFilter.computeMode.Value = SoImageVizEngine.ComputeModes.MODE_3D;

            #endregion

            #region Initialization of pore base initial markers

            ThresholdLow = new SoThresholdingProcessing();
            ThresholdLow.inImage.ConnectFrom(BilateralFilter.outImage);
            // Filtered intensities from 0 to 40 become pore marker candidates; the low slider in
            // EngineControl starts at the same range and overwrites it when moved.
            ThresholdLow.thresholdLevel.Value = new SbVec2f(0, 40);

            ErodedMarker = new SoErosionCubeProcessing();
            ErodedMarker.inImage.ConnectFrom(ThresholdLow.outBinaryImage);
            ErodedMarker.computeMode.Value = SoImageVizEngine.ComputeModes.MODE_3D;
            // Eroding with element size 1 shrinks the pore candidates, so the markers come from
            // their interiors rather than from the boundaries the watershed has to place.
            ErodedMarker.elementSize.Value = 1;

            #endregion

            #region Initialization of the matrix base initial markers

            ThresholdHigh = new SoThresholdingProcessing();
            ThresholdHigh.inImage.ConnectFrom(BilateralFilter.outImage);
            // Intensities from 90 to 255 mark the matrix; with the default ranges, values from 41
            // to 89 get no marker, so the watershed decides which side those voxels join.
            ThresholdHigh.thresholdLevel.Value = new SbVec2f(90, 255);

            #endregion

            #region Combining pore and matrix markers

            // Converting the pore markers type to label type, in preparation of the combining of the markers
            ConvertLab = new SoConvertImageProcessing();
            ConvertLab.inImage.ConnectFrom(ErodedMarker.outImage);
            ConvertLab.dataType.Value = SoConvertImageProcessing.DataTypes.UNSIGNED_CHAR;

            // Combining pore and matrix markers
            Markers = new SoAddObjectToLabelProcessing();
            Markers.inBinaryImage.ConnectFrom(ThresholdHigh.outBinaryImage);
            Markers.inLabelImage.ConnectFrom(ConvertLab.outImage);
            // Matrix objects are written with label 2 into the converted pore label image, giving
            // the watershed both marker classes in one image.
            Markers.labelValue.Value = 2;

            #endregion

            #region Gradient evaluation of denoised input dataset

            GradientImage = new SoGradientOperatorProcessing3d();
            GradientImage.inImage.ConnectFrom(BilateralFilter.outImage);
            // The gradient amplitude is high along pore-matrix edges, so the watershed grows from
            // the markers and meets along these ridges.
            GradientImage.gradientOperator.Value =
                SoGradientOperatorProcessing3d.GradientOperators.PREWITT;

            #endregion

            #region Watershed segment of pores

            Watershed = new SoMarkerBasedWatershedProcessing();
            Watershed.inGrayImage.ConnectFrom(GradientImage.outAmplitudeImage);
            Watershed.inMarkerImage.ConnectFrom(Markers.outLabelImage);
            Watershed.computeMode.Value = SoImageVizEngine.ComputeModes.MODE_3D;
            Watershed.outputMode.Value = SoMarkerBasedWatershedProcessing.OutputModes.SEPARATED_BASINS;

            // Fill pore holes with objects
            WatershedPores = new SoFillHolesProcessing2d();
            WatershedPores.inObjectImage.ConnectFrom(Watershed.outObjectImage);
            // Hole filling works per 2D slice with 8-connectivity, so a hole is judged within each
            // slice and not across the volume.
            WatershedPores.neighborhoodConnectivity.Value =
                SoFillHolesProcessing2d.NeighborhoodConnectivities.CONNECTIVITY_8;

            // Labeling of the pore segment
            LabelPores = new SoLabelingProcessing();
            LabelPores.inObjectImage.ConnectFrom(WatershedPores.outObjectImage);
            LabelPores.computeMode.Value = SoImageVizEngine.ComputeModes.MODE_3D;

            #endregion

            #region Global analysis of the results

            // Evaluation of the pore percentage
            VolumePores = new SoIntensityIntegralQuantification3d();
            VolumePores.inImage.ConnectFrom(WatershedPores.outObjectImage);

            // These results are read only once, here, so the printed fraction and count reflect
            // the start-up parameters; later slider changes do not reprint them.
            double porePercentage = VolumePores.outResult.GetDetail(0).Density;
            CountPores = new SoObjectCountQuantification();
            CountPores.inObjectImage.ConnectFrom(LabelPores.outLabelImage);

            long poreNumber = CountPores.outResult.GetDetail(0).ObjectNumber;

            // Image analysis to evaluate pore elongation (sphericity)
            LabelAnalysis = new SoLabelAnalysisQuantification();
            // Two measures are registered by index, SHAPE_FACTOR_VA_3D at 0 and RUGOSITY_2D at 1;
            // their table reaches the spreadsheet dialog connected below.
            LabelAnalysis.measureList[0] = new SoDataMeasurePredefined(
                SoDataMeasurePredefined.PredefinedMeasures.SHAPE_FACTOR_VA_3D);
            LabelAnalysis.measureList[1] = new SoDataMeasurePredefined(
                SoDataMeasurePredefined.PredefinedMeasures.RUGOSITY_2D);
            LabelAnalysis.inLabelImage.ConnectFrom(LabelPores.outLabelImage);
            // The label image also serves as the intensity input, so any intensity-based measure
            // would read label values rather than gray levels.
            LabelAnalysis.inIntensityImage.ConnectFrom(LabelPores.outLabelImage);
            LabelAnalysis.computeMode.Value = SoImageVizEngine.ComputeModes.MODE_3D;

            #endregion

            #region visualization and user interface

            _demoViewer.SetPrimaryInput(BilateralFilter.inImage);
            _demoViewer.AddImageView(
                "Input dataset - use Ctrl+left/Ctrl+right arrow key to move to other views",
                ImageVizDemoViewer.RenderViewType.GRAY, BilateralFilter.inImage);
            _demoViewer.AddImageView("Denoising result",
                                     ImageVizDemoViewer.RenderViewType.GRAY,
                                     BilateralFilter.outImage);
            _demoViewer.AddImageView("Pore and mateer markers",
                                     ImageVizDemoViewer.RenderViewType.LABEL,
                                     Markers.outLabelImage);
            _demoViewer.AddImageView("Pore Segmentation by watershed",
                                     ImageVizDemoViewer.RenderViewType.LABEL,
                                     LabelPores.outLabelImage);

            _engineControl = new EngineControl();
            _engineControl.DesktopLocation = new System.Drawing.Point(0, 0);

            SpreadSheet = new SoDialogSpreadSheet();
            SpreadSheet.SpreadSheet.ConnectFrom(LabelAnalysis.outAnalysis);

            #endregion

            Console.WriteLine("******************************\n");
            // Format P multiplies by 100 and uses the current culture, so a Density of 0.1234
            // prints as 12.34 with a percent sign; the count uses the invariant culture instead.
            Console.WriteLine("pore percentage = {0}", porePercentage.ToString("P"));
            Console.WriteLine("pore number = {0}",
                              poreNumber.ToString(CultureInfo.InvariantCulture));
            Console.WriteLine("******************************\n");

            _demoViewer.ViewAll();
            // Showing the parameter window from the viewer's Shown event makes it appear only once
            // the main form is on screen; Application.Run then blocks until the viewer closes,
            // which closing EngineControl also causes.
            _demoViewer.Shown += DemoViewerOnShown;
            Application.Run(_demoViewer);
        }

        private static void DemoViewerOnShown(object sender, EventArgs eventArgs)
        {
            _engineControl.Show();
        }

        #endregion
    }
}
