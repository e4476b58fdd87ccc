/*
 * Builds two side-by-side volume-rendering scene graphs that differ only in the flag passed to
 * RandomReader. The left view gets tiles as fully written byte buffers and the right view gets
 * uniform buffers. The constructor assembles both graphs in the same node order, hands them to the
 * two render areas, ties the cameras together and sets equal memory limits. The two slider
 * handlers later rewrite those limits on both volumes at once, through the two volume fields they
 * share with the constructor.
 */
using System.Windows;
using IXLAVIK.VolumeViz.Nodes;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.ViewerComponents.Wpf.RenderAreas;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.Inventor.Fields;

namespace UniformTiles
{
    /// <summary>
    /// Logique d'interaction pour MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
     

        /// <summary>
        /// Kept as fields because the slider handlers change the memory limits of both volumes
        /// after construction.
        /// </summary>
        SoVolumeData m_volumeDataLeft;
        SoVolumeData m_volumeDataRight;

        public MainWindow()
        {
            InitializeComponent();

            RenderAreaSourceLeft.SetClearColor(new SbColorRGBA(1, 1, 1, 1));
            RenderAreaSourceRight.SetClearColor(new SbColorRGBA(1, 1, 1, 1));

            SoSeparator rootLeft = new SoSeparator();
            SoSeparator rootRight = new SoSeparator();


            // 1024 voxels per axis; with RandomReader's 64-voxel tiles that makes 16 tiles per
            // axis, 4096 tiles in all.
            SbVec3i32 dim = new SbVec3i32(1024, 1024, 1024);

            SoInteractiveComplexity interactiveComplexityLeft = new SoInteractiveComplexity();
            // Setting index 0 pairs SoComplexity's value field with 0.3 and 0.9; the SoComplexity
            // node is added right after it in the same separator.
            interactiveComplexityLeft.fieldSettings.Set1(0, "SoComplexity value 0.3 0.9");
            rootLeft.AddChild(interactiveComplexityLeft);

            rootLeft.AddChild(new SoComplexity());

            m_volumeDataLeft = new SoVolumeData();
            // false selects the filled-buffer path in ReadTile; the right side passes true
            // instead, the only difference between the two graphs.
            RandomReader reader = new RandomReader(false, dim);
            m_volumeDataLeft.Reader = reader;
            rootLeft.AddChild(m_volumeDataLeft);

            SoTransferFunction transferFunctionLeft = new SoTransferFunction();
            transferFunctionLeft.predefColorMap.Value = SoTransferFunction.PredefColorMaps.STANDARD;

            rootLeft.AddChild(transferFunctionLeft);
            rootLeft.AddChild(new SoVolumeRenderingQuality());
            SoVolumeRender volumeRenderLeft = new SoVolumeRender();
            volumeRenderLeft.samplingAlignment.Value = SoVolumeRender.SamplingAlignments.BOUNDARY_ALIGNED;

            rootLeft.AddChild(volumeRenderLeft);

            //---------------------------------------------
            SoInteractiveComplexity interactiveComplexityRight = new SoInteractiveComplexity();
            interactiveComplexityRight.fieldSettings.Set1(0, "SoComplexity value 0.3 0.9");
            rootRight.AddChild(interactiveComplexityRight);

            rootRight.AddChild(new SoComplexity());

            m_volumeDataRight = new SoVolumeData();
             
            RandomReader readerRight = new RandomReader(true, dim);
            m_volumeDataRight.Reader = readerRight;
            rootRight.AddChild(m_volumeDataRight);

            SoTransferFunction transferFunctionRight = new SoTransferFunction();
            transferFunctionRight.predefColorMap.Value = SoTransferFunction.PredefColorMaps.STANDARD;

            rootRight.AddChild(transferFunctionRight);
            rootRight.AddChild(new SoVolumeRenderingQuality());
            SoVolumeRender volumeRenderRight = new SoVolumeRender();
            volumeRenderRight.samplingAlignment.Value = SoVolumeRender.SamplingAlignments.BOUNDARY_ALIGNED;

            rootRight.AddChild(volumeRenderRight);

            // Graphs are attached first because the camera code below works on each area's
            // interactor camera.
            RenderAreaSourceLeft.SetSceneGraph(rootLeft);
            RenderAreaSourceRight.SetSceneGraph(rootRight);

            //SetCamParam
            SoCamera cam = RenderAreaSourceLeft.SceneInteractor.Camera;
            // Only the left camera is positioned; the connections below carry these values to the
            // right camera.
            cam.position.Value = new SbVec3f(874.039f, 874.039f, 874.039f);
            cam.orientation.Value = new SbRotation(new SbVec3f(-0.590284f, 0.769274f, 0.244504f), 0.987861f);


            // Connecting position and orientation in both directions keeps the two cameras in
            // step, whichever view the user moves.
            RenderAreaSourceRight.SceneInteractor.Camera.position.ConnectFrom(RenderAreaSourceLeft.SceneInteractor.Camera.position);
            RenderAreaSourceRight.SceneInteractor.Camera.orientation.ConnectFrom(RenderAreaSourceLeft.SceneInteractor.Camera.orientation);

            RenderAreaSourceLeft.SceneInteractor.Camera.position.ConnectFrom(RenderAreaSourceRight.SceneInteractor.Camera.position);
            RenderAreaSourceLeft.SceneInteractor.Camera.orientation.ConnectFrom(RenderAreaSourceRight.SceneInteractor.Camera.orientation); 

            RenderAreaSourceLeft.ViewAll();
            RenderAreaSourceRight.ViewAll();

            RenderAreaSourceLeft.SetAntialiasingMode(SoSceneManager.AntialiasingModes.AUTO);
            RenderAreaSourceLeft.SetAntialiasingQuality(1);

            RenderAreaSourceRight.SetAntialiasingMode(SoSceneManager.AntialiasingModes.AUTO);
            RenderAreaSourceRight.SetAntialiasingQuality(1);

            RenderAreaSourceLeft.SceneInteractor.ViewingCubeEnabled = false;
            RenderAreaSourceRight.SceneInteractor.ViewingCubeEnabled = false;

            // Chained assignment gives both volumes the same starting limits, 5 for texture memory
            // and 10 for main memory, so the two views compete for equal resources.
            m_volumeDataLeft.ldmResourceParameters.Value.maxTexMemory.Value = m_volumeDataRight.ldmResourceParameters.Value.maxTexMemory.Value = 5;
            m_volumeDataLeft.ldmResourceParameters.Value.maxMainMemory.Value = m_volumeDataRight.ldmResourceParameters.Value.maxMainMemory.Value = 10;
        }
     
        private void ExitClick(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
       
        public void TexMemorySlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // The handler can fire while InitializeComponent is still building the window, before
            // the text block and volume fields exist, so it does nothing until the text element is
            // set.
            if (texMemoryText != null)
            {
                // The cast truncates, so a slider value of 7.8 sets both limits to 7 while the
                // text still shows 7.8.
                m_volumeDataLeft.ldmResourceParameters.Value.maxTexMemory.Value = m_volumeDataRight.ldmResourceParameters.Value.maxTexMemory.Value = (int)texMemorySlider.Value;
                texMemoryText.Text = texMemorySlider.Value.ToString();
            }
        }

        public void MainMemorySlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (mainMemoryText != null)
            {
                // Same pattern as the texture slider: both volumes always get the same truncated
                // value.
                m_volumeDataLeft.ldmResourceParameters.Value.maxMainMemory.Value = m_volumeDataRight.ldmResourceParameters.Value.maxMainMemory.Value = (int)mainMemorySlider.Value;
                mainMemoryText.Text = mainMemorySlider.Value.ToString();
            }
        }
    }
}
