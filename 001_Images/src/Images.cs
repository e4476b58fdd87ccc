/*
 * A Windows Forms demo that loads a scene file into an on-screen render area and writes it to an
 * image file of a chosen format and pixel size through an offscreen renderer. Start runs
 * LaunchDemo, which fills the input controls and builds the scene, the render area and the
 * offscreen renderer, and then shows the form. The two size text boxes rebuild the shared _vport
 * on every change, and Generate hands it to OffscreenRendererDoWork. That work runs on the
 * BackgroundWorker, with a progress form, when both sizes exceed the tile size, and runs inline on
 * the UI thread otherwise.
 */
namespace Images {
    using System;
    using System.Windows.Forms;
    using System.Drawing;

    using IXLAVIK;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Nodes;
    using IXLAVIK.Inventor.Win;
    using IXLAVIK.Inventor.Actions;
    using IXLAVIK.Inventor.Image;
    using IXLAVIK.Inventor.Helpers;

    using AdvancedControls;

    //----------------------------------------------------------------------
    public partial class Images : Form {
        private string _fileName = "";
        /// <summary>
        /// Serves both as the maximum tile size given to the offscreen renderer and as the size
        /// that an output must exceed in both dimensions before rendering moves to the background
        /// worker.
        /// </summary>
        private SbVec2s _subTileSize = new SbVec2s( 512, 512 );

        //----------------------------------------------------------------------
        private readonly string[] _fileFormatItems = new string[] {
                "JPEG",
                "PNG (Portable Network Graphics)",
                "PS (PostScript)",
                "RGB", "TIFF (Tagged Image Files)",
                "JP2 (JPEG 2000)",
                "BMP (Bitmap)"
        };

        //----------------------------------------------------------------------
        public Images() : base() {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        //----------------------------------------------------------------------
        /// <summary>
        /// Application main entry.
        /// </summary>
        [STAThread]
        static void Main() {
            // The form must be built and its scene set up by Start before Application.Run enters
            // the message loop with it.
            Images viewer = new Images();
            viewer.Start();
            Application.Run(viewer);
        }

        //----------------------------------------------------------------------
        public void LaunchDemo() {
            // Must come first: setting the text boxes' Text raises their TextChanged handlers,
            // which assign _vport, and the SoGLRenderAction below is built from that _vport.
            Initialize();

            _viewer = new SoWinRenderArea( ViewerPanel, "Name", true, true, true );

            SoSeparator root = new SoSeparator();

            SoPerspectiveCamera camera = new SoPerspectiveCamera();
            root.AddChild( camera );
            root.AddChild( new SoDirectionalLight() );

            // Loaded from the folder chosen by GetCurrentPath, so the demo expects a test.iv there
            // or in the working directory.
            SoSeparator helicopter = SoDB.ReadAll( GetCurrentPath() + "/test.iv" );
            root.AddChild( helicopter );

            _renderAction = new SoGLRenderAction( _vport );
            _myOffscreen = new SoOffscreenRenderer( _renderAction );
            _myOffscreen.SetNumEdgePixels( 5 );

            camera.ViewAll( root, new SbViewportRegion(), 1.0f );
            
            // Relative to the working directory; OffscreenRendererDoWork appends the extension for
            // the chosen format.
            _fileName = "./image";

            _root = root;
            _viewer.SetSceneGraph( _root );
            _viewer.Show();
        }

        //----------------------------------------------------------------------
        public void Start() {
            LaunchDemo();
            Show();
        }

        //----------------------------------------------------------------------
        private void Initialize() {
            // These bounds repeat the track bars' 1 to 15000 range from the designer.
            AdvancedTextBoxOutputHeight.DigitControl.Activated = true;
            AdvancedTextBoxOutputHeight.DigitControl.Maximum = MaxOutputH;
            AdvancedTextBoxOutputHeight.DigitControl.Minimum = MinOutputH;
            AdvancedTextBoxOutputHeight.Text = TrackBarOutputHeight.Value.ToString();

            AdvancedTextBoxOutputWidth.DigitControl.Activated = true;
            AdvancedTextBoxOutputWidth.DigitControl.Maximum = MaxOutputW;
            AdvancedTextBoxOutputWidth.DigitControl.Minimum = MinOutputW;
            AdvancedTextBoxOutputWidth.Text = TrackBarOutputWidth.Value.ToString();

            foreach( var item in _fileFormatItems ) {
                ComboFileFormat.Items.Add( item );
            }

            ComboFileFormat.SelectedIndex = 0;
        }

        //----------------------------------------------------------------------
        private void ButtonGenerateClick(object sender, System.EventArgs e) {
            // Compares the requested output with the tile size. With the default 500 x 500,
            // neither side exceeds 512, so the render runs inline. With 1000 x 600 it goes to the
            // worker. With 1000 x 400 it still runs inline, because both sides must be larger.
            if( _vport.ViewportSizePixels[0] > _subTileSize[0] &&
                _vport.ViewportSizePixels[1] > _subTileSize[1] ) {
                // A click while a render is still running is ignored.
                if( !offscreenRendererWorker.IsBusy ) {
                    _progressForm = new ProgressForm();
                    _progressForm.Canceled += ButtonCancelClick;
                    _progressForm.Show();
                    offscreenRendererWorker.RunWorkerAsync();
                }
            }
            else {
                // The inline call passes null for both arguments. DoWork then gets a null worker,
                // so its abort callback always continues and its cancellation check is skipped
                // without touching the null event args.
                OffscreenRendererDoWork( null, null );
            }
        }

        //----------------------------------------------------------------------
        private void ButtonCancelClick( object sender, EventArgs e ) {
            if( offscreenRendererWorker.WorkerSupportsCancellation ) {
                offscreenRendererWorker.CancelAsync();
                _progressForm.Close();
            }
        }

        //----------------------------------------------------------------------
        private void AdvancedTextBoxOutputWidthTextChanged(object sender, System.EventArgs e) {
            // Reads the track bar values, not the text. The casts to short are lossless because
            // both ranges stop at 15000.
            _vport = new SbViewportRegion(
                (short)TrackBarOutputWidth.Value,
                (short)TrackBarOutputHeight.Value );
        }

        //----------------------------------------------------------------------
        private void AdvancedTextBoxOutputHeightTextChanged(object sender, System.EventArgs e) {
            _vport = new SbViewportRegion(
                (short)TrackBarOutputWidth.Value,
                (short)TrackBarOutputHeight.Value );
        }

        //----------------------------------------------------------------------
        private const int MaxOutputW = 15000;
        private const int MaxOutputH = 15000;
        private const int MinOutputW = 1;
        private const int MinOutputH = 1;

        //----------------------------------------------------------------------
        private string GetCurrentPath() {
            // Falls back to the working directory when the expanded example folder does not exist.
            string bin = SbFileHelper.ExpandString( "$OIVNETHOME/examples/data/Inventor" );
            return System.IO.Directory.Exists( bin ) ? bin : "."; 
        }

        //----------------------------------------------------------------------
        private void OffscreenRendererDoWork( object sender, System.ComponentModel.DoWorkEventArgs e ) {
            var offscreenWorker = sender as System.ComponentModel.BackgroundWorker;

            _myOffscreen.SetViewportRegion( _vport );
            _myOffscreen.SetMaxTileSize( _subTileSize );
            int formatIndex = 0;
            // Invoke runs this block on the UI thread, where the render area and the combo box can
            // be read, and waits for it, so formatIndex is set before the switch below uses it.
            // Called inline from the UI thread, it simply runs in place.
            Invoke( new Action( () => {
                _myOffscreen.SetShareContext( _viewer.GetShareContext() );
                _myOffscreen.SetComponents( SoOffscreenRenderer.Components.RGB );
                _myOffscreen.SetBackgroundColor( _viewer.GetBackgroundColor() );
                formatIndex = ComboFileFormat.SelectedIndex;
            } ) );
            _myOffscreen.AbortCallback = ( subimage, count ) => {
                if( offscreenWorker != null ) {
                    if( offscreenWorker.CancellationPending ) {
                        return SoOffscreenRenderer.AbortCodes.ABORT;
                    }
                    // The renderer is called once per tile. For example, with 4 tiles and count 1,
                    // (1 + 1) / 4f * 100 reports 50. The float division keeps early tiles from
                    // rounding to 0.
                    offscreenWorker.ReportProgress( ( int )( ( count + 1 ) / ( float )subimage * 100 ) );
                }
                return SoOffscreenRenderer.AbortCodes.CONTINUE;
            };

            _myOffscreen.Render( _root );
            // A canceled render writes no file and marks the worker result as canceled.
            if( offscreenWorker != null && offscreenWorker.CancellationPending ) {
                e.Cancel = true;
                return;
            }
            switch(formatIndex) {
                case 0:
                    _myOffscreen.WriteToJPEG( _fileName + ".jpg" );
                    break;
                case 1:
                    _myOffscreen.WriteToPNG( _fileName + ".png" );
                    break;
                case 2:
                    _myOffscreen.WriteToPostScript( _fileName + ".ps", new SbVec2f( 200, 200 ) );
                    break;
                case 3:
                    _myOffscreen.WriteToRGB( _fileName + ".rgb" );
                    break;
                case 4:
                    _myOffscreen.WriteToTIFF( _fileName + ".tiff",
                            SoOffscreenRenderer.TIFFCompressionModes.PACKBITS_COMPRESSION );
                    break;
                case 5:
                    _myOffscreen.WriteToRaster( _fileName + ".jp2", new SoJP2ImageRW() );
                    break;
                case 6:
                    _myOffscreen.WriteToRaster( _fileName + ".bmp", new SoBMPImageRW() );
                    break;
            }
        }

        //----------------------------------------------------------------------
        private void OffscreenRendererProgressChanged( object sender, System.ComponentModel.ProgressChangedEventArgs e ) {
            // BackgroundWorker raises this on the UI thread, so the progress form can be updated
            // directly.
            _progressForm.Message = "In progress, please wait... " + e.ProgressPercentage.ToString() + "%";
            _progressForm.ProgressValue = e.ProgressPercentage;
        }

        //---------------------------------------------------------------------------
        private void OffscreenRendererRunWorkerCompleted( object sender, System.ComponentModel.RunWorkerCompletedEventArgs e ) {
            _progressForm.Close();
        }

        /// <summary>
        /// Created anew for each background render in ButtonGenerateClick, and closed on cancel or
        /// on completion.
        /// </summary>
        private ProgressForm _progressForm;

        private SoSeparator _root = null;
        private SoWinRenderArea _viewer = null;
        private SoOffscreenRenderer _myOffscreen = null;
        private SoGLRenderAction _renderAction = null;
        /// <summary>
        /// Replaced on every width or height text change, and read by OffscreenRendererDoWork when
        /// a render starts.
        /// </summary>
        private SbViewportRegion _vport;

    }
}
