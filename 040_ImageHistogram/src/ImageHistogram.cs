/*
 * Loads an image file through a data adapter, shows it as an orthogonal slice, and draws an
 * intensity histogram with X and Y axes in the same scene graph. Main builds every node, then
 * hands the histogram node, the Y-axis scale, the Y axis and the chart scale to a SliderAuditor.
 * The auditor refills the bars for the intensity range IntensityMin..IntensityMax and rescales the
 * vertical direction so the tallest bar is HistogramParameters.Height high. The form's bin-size
 * slider reaches the auditor through Program.GetSliderAuditor, so Main must create the auditor
 * before the form can raise ValueChanged.
 */
using IXLAVIK;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.VolumeViz.Nodes;
using System;
using System.Windows.Forms;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Win.Viewers;
using AdvancedControls;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.MeshViz.Nodes;
using IXLAVIK.MeshViz.Graph;
using IXLAVIK.ImageViz;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.ImageViz.Engines.ImageAnalysis.GlobalMeasures;


namespace ImageHistogram
{
    /// <summary>
    /// Layout and range constants shared by Main and SliderAuditor through static fields.
    /// ImageWidth is the only one written at run time, by Main, before any chart size is derived
    /// from it.
    /// </summary>
    public struct HistogramParameters
    {
        public static float Height = 350.0f;
        public static uint TitleAxisSize = 35;
        public static float Margin = 10.0f;
        public static float GradSpacing = 40.0f;
        public static uint GradValueSize = 16;
        /// <summary>
        /// Stays 0 until Main stores the image width. The x scale factor depends on it, so it must
        /// be set before that factor is computed.
        /// </summary>
        public static int ImageWidth = 0;
        /// <summary>
        /// IntensityMin and IntensityMax bound both the quantification range and the X axis. With
        /// 79 and 255 the chart spans 176 intensity units.
        /// </summary>
        public static uint IntensityMin = 79;
        public static uint IntensityMax = 255;
    }

    /// <summary>
    /// Holds the chart nodes created in Main and rebuilds the histogram whenever the bin size
    /// changes. It changes those nodes in place, so the edits appear in the displayed scene.
    /// </summary>
    class SliderAuditor
    {
        SoImageDataAdapter m_inputImage = null;
        PoSingleHistogram m_histo = null;
        uint m_minHist, m_maxHist;
        SoScale m_yAxisScale = null;
        PoLinearAxis m_yAxis = null;
        SoScale m_histoChartScale = null;

        /// <summary>
        /// Only stores its arguments. No histogram values exist until Init or DialogIntegerSlider
        /// runs.
        /// </summary>
        public SliderAuditor(SoImageDataAdapter inputImage, uint minHist, uint maxHist, PoSingleHistogram histo, SoScale yAxisScale, PoLinearAxis yAxis, SoScale histoChartScale)
        {
            m_inputImage = inputImage;
            m_minHist = minHist;
            m_maxHist = maxHist;
            m_histo = histo;
            m_yAxisScale = yAxisScale;

            m_yAxis = yAxis;
            m_histoChartScale = histoChartScale;
        }
        
        /// <summary>
        /// Init scales the axes using the slider value as a temporary maximum. DialogIntegerSlider
        /// then recomputes the counts and rescales with the real maximum, replacing that first
        /// scale.
        /// </summary>
        public void Init(RealSlider rs)
        {
            UpdateScale((uint)rs.Value);
            DialogIntegerSlider(rs);
        }
        /// <summary>
        /// Maps a count of maxHisto to Height in scene units. For example, maxHisto 700 gives
        /// scaleFactor 350/700 = 0.5. The axis fonts are divided by the factor so they keep the
        /// same on-screen size after scaling: 35/0.5 = 70 for the title and 16/0.5 = 32 for
        /// graduations.
        /// </summary>
        public void UpdateScale(uint maxHisto)
        {
            float scaleFactor = HistogramParameters.Height / ((float)maxHisto);
            // The factor is applied to both x and y of the Y-axis scale, so the Y-axis text is not
            // stretched by the scaling.
            m_yAxisScale.scaleFactor.SetValue(scaleFactor, scaleFactor, 1.0f);
            m_yAxis.titleFontSize.Value = (float)(HistogramParameters.TitleAxisSize) / scaleFactor;
            m_yAxis.gradFontSize.Value = 16.0f / scaleFactor;

            // The axis ends at the maximum count, so after scaling its top sits at Height, level
            // with the tallest bar.
            m_yAxis.end.Value = (float)(maxHisto);

            // Only the y component of the chart scale is replaced. The x component, set in Main to
            // fit the image width, is kept.
            SbVec3f newScale = m_histoChartScale.scaleFactor.Value;
            newScale[1] = scaleFactor;
            m_histoChartScale.scaleFactor.Value = newScale;
            // Gives the bars the same colour set through histo.color in Main.
            m_histo.Set("appearance.material", "diffuseColor 0. 0.48 0.8");
        }

        /// <summary>
        /// A bin size of exactly 1 uses per-intensity quantification with an integer range. Every
        /// other slider value (up to 20, one decimal) uses binned quantification with a float range
        /// and binSize taken from the slider. Both branches take the largest count over all
        /// details, starting from detail 0.
        /// </summary>
        public void DialogIntegerSlider(RealSlider rs)
        {

            if (rs.Value == 1.0f)
            {
                SoIntensityHistogramQuantification histoQuantif = new SoIntensityHistogramQuantification();

                histoQuantif.inImage.Value = m_inputImage;

                // OTHER makes the quantification use the explicit range set on the next line.
                histoQuantif.rangeMode.Value = SoIntensityHistogramQuantification.RangeModes.OTHER;

                histoQuantif.intensityRangeInput.SetValue((int)m_minHist, (int)m_maxHist);
                uint maximum = histoQuantif.outResult.GetDetail(0).GetCount();
                for (ulong i = 0; i < histoQuantif.outResult.GetNumDetails(); i++)
                {
                    uint count = histoQuantif.outResult.GetDetail(i).GetCount();

                    if (count > maximum)
                    {
                        maximum = count;
                    }
                }

                // Values are deleted from index 0 before refilling. This keeps a result with fewer
                // details, such as one from a larger bin size, from showing leftover bars from an
                // earlier, longer result.
                m_histo.value.DeleteValues(0);

                for (ulong i = 0; i < histoQuantif.outResult.GetNumDetails(); i++)
                {
                    m_histo.value[(int)i] = histoQuantif.outResult.GetDetail(i).GetCount();
                }
                // Rescales so the tallest bar found above reaches Height.
                UpdateScale(maximum);
            }
            else
            {
                SoIntensityBinHistogramQuantification histoQuantif = new SoIntensityBinHistogramQuantification();
                histoQuantif.inImage.Value = m_inputImage;

                // Each bin groups rs.Value intensities. A bin size of 4 over 79..255, for
                // instance, gives about 176/4 = 44 bars.
                histoQuantif.binSize.Value = rs.Value;
                histoQuantif.intensityRangeInput.SetValue((float)m_minHist, (float)m_maxHist);
                uint maximum = histoQuantif.outResult.GetDetail(0).GetCount();
                for (ulong i = 0; i < histoQuantif.outResult.GetNumDetails(); i++)
                {
                    uint count = histoQuantif.outResult.GetDetail(i).GetCount();

                    if (count > maximum)
                    {
                        maximum = count;
                    }
                }

                // Cleared from index 0 for the same reason as in the per-intensity branch.
                m_histo.value.DeleteValues(0);

                for (ulong i = 0; i < histoQuantif.outResult.GetNumDetails(); i++)
                {
                    // Counts are stored as floats in the chart's value field.
                    m_histo.value[(int)i] = (float)histoQuantif.outResult.GetDetail(i).GetCount();
                }
                UpdateScale(maximum);
            }
        }
    }


    /// <summary>
    /// Builds the scene, keeps the single SliderAuditor in a static field for the form's handler,
    /// and runs the window.
    /// </summary>
    class Program
    {
        static SliderAuditor m_sliderAuditor = null;
        const string ImageModel = "$OIVNETHOME/examples/data/ImageViz/autorad.tif";

        /// <summary>
        /// Returns null until Main has created the auditor.
        /// </summary>
        public static SliderAuditor GetSliderAuditor()
        {
            return m_sliderAuditor;
        }
        [STAThread]
        public static void Main()
        {
            // Width of the displayed intensity range in chart units: 255 - 79 = 176.
            float ScaleX = (float)(HistogramParameters.IntensityMax - HistogramParameters.IntensityMin);

            // Creation of the Root node of the scene graph, and volume rendering node.
            //	Creation of the image adapter

            // -------------------------------------------------------------------
            // ####################################################################
            // Read the file header of the image
            // ####################################################################

            SoFileDataAdapter inputImage = new SoFileDataAdapter();
            inputImage.maxMemory.Value = 1000;
            inputImage.fileName.Value = Program.ImageModel;


            // The size of the whole image region is read here. dim[0] sets the horizontal room
            // available to the chart.
            SbVec4i32 dim = SbImageDataAccessor.CreateFullRegion(inputImage).GetSize();
            // dim[0] is the image width in pixels. The X axis and chart are scaled to fit it.
            HistogramParameters.ImageWidth = dim[0];

            SoSeparator rootSeparator = new SoSeparator();
            rootSeparator.SetName("rootSeparator");

            // -------------------------------------------------------------------
            // ####################################################################
            // Image Visualization
            // ####################################################################

            // -------------------------------------------------------------------
            //	Creation of the image display.
            //	This image is then visualized as an orthogonal slice

            SoVRImageDataReader imgReader = new SoVRImageDataReader();
            imgReader.SetName("Image_Reader");
            imgReader.imageData.Value = inputImage;


            SoVolumeData volumeData = new SoVolumeData();
            // The volume data reads its voxels from the image through this reader rather than from
            // a file of its own.
            volumeData.Reader = imgReader;

            volumeData.SetName("Image_VolumeData");


            SoSeparator imageRoot = new SoSeparator();

            imageRoot.SetName("Image_Display");

            //	Creation of the color map for visualization

            SoTransferFunction colorMap = new SoTransferFunction();
            colorMap.SetName("Image_ColorMap");
            colorMap.predefColorMap.Value = SoTransferFunction.PredefColorMaps.INTENSITY;

            //	Precise the value to assign to each value of the image.
            //  Here we specifie the dynamic of the image.

            SoDataRange dataRange = new SoDataRange();
            dataRange.SetName("Image_DataRange");
            // A 0..255 data range maps the image values onto the full intensity colour map.
            dataRange.min.Value = 0.0;
            dataRange.max.Value = 255.0;

            //	Creation of the orthogonal slice node

            SoOrthoSlice imageOrthoSlice = new SoOrthoSlice();
            imageOrthoSlice.SetName("Image_OrthoSlide");
            // NEAREST shows each pixel's value without blending it with its neighbours.
            imageOrthoSlice.interpolation.Value = SoVolumeShape.Interpolations.NEAREST;

            //	Pluging the image in the scene-graph
            imageRoot.AddChild(volumeData);
            imageRoot.AddChild(dataRange);
            imageRoot.AddChild(colorMap);
            imageRoot.AddChild(imageOrthoSlice);

            rootSeparator.AddChild(imageRoot);

            // -------------------------------------------------------------------
            // ####################################################################
            // Creation of Y and X Axis and the Histogram itself
            // ####################################################################
            PoLinearAxis yAxis = new PoLinearAxis(new SbVec3f(0.0f, 0.0f, 0.0f), 1000.0f, PoCartesianAxis.Types.YX);

            // yAxisScale starts at 1 here and is overwritten by UpdateScale once the first counts
            // are known.
            SoScale yAxisScale = new SoScale();
            PoSingleHistogram histo = new PoSingleHistogram();

            SoScale histoChartScale = new SoScale();

            // --------------------------
            //	Create the chart for the histogram.
            // --------------------------
            SoSeparator histogramSeparator = new SoSeparator();
            histogramSeparator.SetName("Histogram");

            SoTranslation translation = new SoTranslation();
            translation.SetName("Histogram_Translation");
            // Shifts the whole chart by GradSpacing + Margin = 50 in x and y, leaving room for
            // graduation labels at the left and bottom.
            translation.translation.SetValue(HistogramParameters.GradSpacing + HistogramParameters.Margin, HistogramParameters.GradSpacing + HistogramParameters.Margin, 1.0f);
            histogramSeparator.AddChild(translation);


            PoDomain histogramDomain = new PoDomain();
            histogramDomain.SetName("Histogram_Domain");

            histogramSeparator.AddChild(histogramDomain);

            // --------------------------
            // x axis
            // --------------------------

            float xScaleFactor = (HistogramParameters.ImageWidth - ((translation).translation.Value[0] + HistogramParameters.Margin)) / ((float)ScaleX);
            // A placeholder y factor. The real one is set by UpdateScale from the largest count.
            float yScaleFactor = 1.0f;


            // The axis will be in this separator
            SoSeparator xAxisSeparator = new SoSeparator();
            xAxisSeparator.SetName("Histogram_XAxis_Separator");


            SoScale xAxisScale = new SoScale();

            xAxisScale.SetName("Histogram_X_Axis_Scale");
            // Scaling x and y by the same factor keeps axis text undistorted. For a 536-pixel-wide
            // image, (536 - 60) / 176 ≈ 2.7.
            xAxisScale.scaleFactor.SetValue(xScaleFactor, xScaleFactor, 1.0f);
            xAxisSeparator.AddChild(xAxisScale);

            // The axis starts at x = IntensityMin. Shifting it by -IntensityMin in scaled units
            // moves 79..255 to 0..176, the same span as the chart bars.
            if (HistogramParameters.IntensityMin > 0)
            {
                SoTranslation intensity = new SoTranslation();
                intensity.SetName("Histogram_X_Axis_Translation");
                intensity.translation.SetValue((float)-HistogramParameters.IntensityMin, 0.0f, 0.0f);
                xAxisSeparator.AddChild(intensity);
            }

            PoLinearAxis xAxis = new PoLinearAxis(new SbVec3f((float)HistogramParameters.IntensityMin, 0.0f, 0.0f), (float)(HistogramParameters.IntensityMax), PoCartesianAxis.Types.XY);

            xAxis.SetName("Histogram_X_Axis");
            // The font sizes are divided by the scale factor so text keeps its nominal size after
            // the scale above: 16 / 2.7 ≈ 5.9 units.
            xAxis.gradFontSize.Value = (float)HistogramParameters.GradValueSize / xScaleFactor;
            xAxis.titleString.Value = "Intensity";
            xAxis.titleFontSize.Value = (float)HistogramParameters.TitleAxisSize / xScaleFactor;
            xAxis.titleVisibility.Value = PoAxis.Visibilities.VISIBILITY_ON;
            xAxis.Set("appearance.material", "diffuseColor 1 1 1");
            xAxis.Set("bodyApp.material", "diffuseColor 1 1 1");
            xAxis.Set("bodyApp.drawStyle", "lineWidth 2.0");
            xAxisSeparator.AddChild(xAxis);

            histogramSeparator.AddChild(xAxisSeparator);

            // --------------------------
            // y axis
            // --------------------------

            // The axis will be in this separator
            SoSeparator yAxisSeparator = new SoSeparator();
            yAxisSeparator.SetName("Histogram_YAxis_Separator");


            yAxisScale.SetName("Histogram_Y_Axis_Scale");
            yAxisScale.scaleFactor.SetValue(yScaleFactor, yScaleFactor, 1.0f);
            yAxisSeparator.AddChild(yAxisScale);

            yAxis.SetName("Histogram_Y_Axis");
            yAxis.gradFontSize.Value = (float)HistogramParameters.GradValueSize / yScaleFactor;
            yAxis.titleString.Value = "Number of elements";
            yAxis.titleFontSize.Value = (float)HistogramParameters.TitleAxisSize / yScaleFactor;
            yAxis.titlePath.Value = PoAxis.TextPaths.PATH_DEPEND;
            yAxis.titlePosition.Value = PoAxis.TitlePositions.TITLE_MIDDLE;
            yAxis.titleVisibility.Value = PoAxis.Visibilities.VISIBILITY_ON;
            yAxis.Set("appearance.material", "diffuseColor 1 1 1");
            yAxis.Set("bodyApp.material", "diffuseColor 1 1 1");
            yAxis.Set("bodyApp.drawStyle", "lineWidth 2.0");
            yAxisSeparator.AddChild(yAxis);

            histogramSeparator.AddChild(yAxisSeparator);

            // --------------------------
            // chart
            // --------------------------

            SoSeparator histogramChartSeparator = new SoSeparator();

            histogramChartSeparator.SetName("Histogram_Chart_Separator");

            histoChartScale.SetName("Histogram_Chart_Scale");
            // x uses the same factor as the X axis, so the bars line up with its graduations.
            histoChartScale.scaleFactor.SetValue(xScaleFactor, yScaleFactor, 1.0f);
            histogramChartSeparator.AddChild(histoChartScale);

            histo.SetName("Histogram_Chart");
            // The bars span 0..176 to match the shifted X axis. The chart's start value is not set
            // here.
            histo.end.Value = ScaleX;
            histo.color.SetValue(0.0f, 0.48f, 0.8f);
            histo.valueVisibility.Value = PoHistogram.Visibilities.VISIBILITY_OFF;
            // A bar spacing of zero draws the bins as a continuous profile with no gaps.
            histo.barSpaceValue.Value = 0.0f;

            histogramChartSeparator.AddChild(histo);


            histogramSeparator.AddChild(histogramChartSeparator);

            rootSeparator.AddChild(histogramSeparator);

            // The auditor gets references to the nodes already in the graph, so its edits change
            // what is drawn.
            m_sliderAuditor = new SliderAuditor(inputImage, HistogramParameters.IntensityMin, HistogramParameters.IntensityMax, histo, yAxisScale, yAxis, histoChartScale);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            ViewerForm form = new ViewerForm();
            form.Viewer.SetSceneGraph(rootSeparator);
            form.Viewer.ViewAll();
            // Fills the histogram for the slider's starting value of 1 before the window is shown.
            // The chart is empty until this call.
            m_sliderAuditor.Init(form.binSizeSlider);

            Application.Run(form);
        }
    }

    /// <summary>
    /// Window with the 3D viewer above and the bin-size slider in a fixed 33-pixel row below.
    /// </summary>
    public class ViewerForm : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel viewerPanel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Public so Main can pass it to SliderAuditor.Init.
        /// </summary>
        public RealSlider binSizeSlider;
        /// <summary>
        /// Created in the constructor inside viewerPanel. Main sets its scene graph.
        /// </summary>
        public SoWinExaminerViewer Viewer { get; private set; }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Standard designer cleanup. components may be null when the designer added nothing
            // that needs it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.viewerPanel = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.binSizeSlider = new AdvancedControls.RealSlider();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // viewerPanel
            // 
            this.viewerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewerPanel.Location = new System.Drawing.Point(3, 3);
            this.viewerPanel.Name = "viewerPanel";
            this.viewerPanel.Size = new System.Drawing.Size(528, 473);
            this.viewerPanel.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.viewerPanel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.binSizeSlider, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(534, 512);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // binSizeSlider
            // 
            this.binSizeSlider.ContentType = AdvancedControls.Mask.Decimal;
            this.binSizeSlider.Dock = System.Windows.Forms.DockStyle.Fill;
            this.binSizeSlider.FixedTitleWidth = false;
            this.binSizeSlider.Location = new System.Drawing.Point(3, 482);
            this.binSizeSlider.Maximum = 20F;
            this.binSizeSlider.Minimum = 1F;
            this.binSizeSlider.MaximumSize = new System.Drawing.Size(400, 30);
            this.binSizeSlider.Name = "binSizeSlider";
            this.binSizeSlider.Precision = 1;
            this.binSizeSlider.SliderTitle = "Bin size";
            this.binSizeSlider.TabIndex = 2;
            this.binSizeSlider.TitleWidth = 47.66541F;
            this.binSizeSlider.Tracking = false;
            this.binSizeSlider.TrackingVisibility = false;
            this.binSizeSlider.Value = 1F;
            this.binSizeSlider.ValueChanged += new System.EventHandler(this.ContrastValueSliderValueChanged);
            // 
            // ViewerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 512);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ViewerForm";
            this.Text = "ImageViz - Histogram example";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        public ViewerForm()
        {
            // Must run before the viewer is created, because viewerPanel only exists after
            // InitializeComponent.
            InitializeComponent();

            Viewer = new SoWinExaminerViewer(viewerPanel);
        }

        /// <summary>
        /// Raised when the slider value changes. As in Init, the first rescale uses the bin size
        /// and is replaced by the rescale done inside DialogIntegerSlider.
        /// </summary>
        private void ContrastValueSliderValueChanged(object sender, EventArgs e)
        {
            Program.GetSliderAuditor().UpdateScale((uint)binSizeSlider.Value);
            Program.GetSliderAuditor().DialogIntegerSlider(binSizeSlider);
        }
    }
}
