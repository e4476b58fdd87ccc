using System;
using System.Windows.Forms;

using IXLAVIK.ImageViz.Engines.ImageAnalysis.IndividualMeasures;
using IXLAVIK.ImageViz.Engines.ImageSegmentation.Labeling;
using IXLAVIK.ImageViz.Nodes.Analysis;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.ImageViz.Nodes.Measures;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.VolumeViz.Nodes;
using IXLAVIK.Inventor.Win.Viewers;

namespace CustomMeasure
{
    /// <summary>
    /// Particle analysis in which a SoDataMeasureCustom object is created and added to the measure list,
    /// instead of using a predefined measure.
    /// </summary>
    class Program
    {
        const string ImageToLoad = "$OIVNETHOME/examples/data/ImageViz/polystyrene.separated.tif";
        const string LabelColormap = "$OIVNETHOME/examples/data/ImageViz/Colormaps/labels256.am";

        /// <summary>
        /// Windows Forms requires a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            SoSeparator root = new SoSeparator();

            // Read the input image
            SoFileDataAdapter inputImageReader = new SoFileDataAdapter();
            inputImageReader.fileName.Value = ImageToLoad;
            inputImageReader.interpretation.Value = SoImageDataAdapter.Interpretations.LABEL;

            // Label the input image
            SoLabelingProcessing labeling = new SoLabelingProcessing();
            labeling.inObjectImage.Value = inputImageReader;

            // Create a SoVolumeData node to display the labels
            SoVRImageDataReader labelReader = new SoVRImageDataReader();
            // Connecting rather than copying keeps the displayed volume tied to the labeling
            // output.
            labelReader.imageData.ConnectFrom(labeling.outLabelImage);
            SoVolumeData labelVolume = new SoVolumeData
            {
                Reader = labelReader
            };

            // Create a transfer function to visualize labels
            SoTransferFunction tf = new SoTransferFunction();
            tf.LoadColormap(LabelColormap);

            // Create an orthoslice to display the labels
            SoOrthoSlice orthoSliceMask = new SoOrthoSlice()
            {
                interpolation = {Value = SoVolumeShape.Interpolations.NEAREST}
            };

            // Create a data range node to force the display range
            SoDataRange range = new SoDataRange();
            // The display range is fixed so each label value lands on the same colormap entry
            // whatever the data's actual range.
            range.min.Value = 0.0;
            range.max.Value = 255.0;

            // Add nodes to the scene graph - display of the labels
            root.AddChild(labelVolume);
            // Open Inventor applies the range and transfer function only to nodes after them in
            // the separator, so they must stay before the slice.
            root.AddChild(range);
            root.AddChild(tf);
            root.AddChild(orthoSliceMask);

            // Create the engine that performs measurements on particles
            SoLabelAnalysisQuantification particleAnalysis = new SoLabelAnalysisQuantification();
            // Create a custom measure whose formula is based on the predefined 
            // FORM_FACTOR measure.
            SoDataMeasureCustom CustomFormFactor = new SoDataMeasureCustom
            {
                measureName =
                {
                    Value = "myCircularity"
                },
                formula =
                {
                    Value =
                        "1.0/Sqrt(" +
                        SoDataMeasurePredefined.GetName(SoDataMeasurePredefined.PredefinedMeasures.SHAPE_FACTOR_AP_2D) +
                        ")"
                }
            };
            // Slot 0 of the measure list holds the custom measure, so the result column read back
            // below must also be 0.
            particleAnalysis.measureList[0] = CustomFormFactor;

            // Connection of inputs
            particleAnalysis.inLabelImage.ConnectFrom(labeling.outLabelImage);
            particleAnalysis.inIntensityImage.Value = inputImageReader;

            // Create the measures table
            SoLabelAnalysisResult resultsList = particleAnalysis.outAnalysis.Value;
            // Write the measure results in the console window
            for (ulong i = 0; i < resultsList.GetNumLabels(); i++)
            {
                Console.WriteLine("Particle {0}", i + 1);
                // The arguments are the label index, the measure index 0 (matching measureList[0])
                // and the result component 0. Particles are printed one-based.
                Console.WriteLine("\t Custom factor = {0}", resultsList.GetValueAsString((int)i, 0, 0));
            }

            // Set up the standard Windows form stuff
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            ViewerForm form = new ViewerForm();

            // View the scene graph
            form.Viewer.SetSceneGraph(root);
            form.Viewer.ViewAll();

            // Run!
            Application.Run(form);
        }
    }

    public class ViewerForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private Panel viewerPanel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.viewerPanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // viewerPanel
            // 
            this.viewerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewerPanel.Location = new System.Drawing.Point(0, 0);
            this.viewerPanel.Name = "viewerPanel";
            this.viewerPanel.Size = new System.Drawing.Size(534, 512);
            this.viewerPanel.TabIndex = 0;
            // 
            // ViewerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 512);
            this.Controls.Add(this.viewerPanel);
            this.Name = "ViewerForm";
            this.Text = "ImageViz - Particle Analysis with custom measure example";
            this.ResumeLayout(false);

        }

        public SoWinExaminerViewer Viewer { get; private set; }

        public ViewerForm()
        {
            // Required for Windows Form Designer support
            this.InitializeComponent();
            // The viewer needs viewerPanel, so it is created after InitializeComponent.
            this.Viewer = new SoWinExaminerViewer(this.viewerPanel);
        }
    }
}
