namespace IXLAVIK.Inventor.Wpf
{
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Threading;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Touch;

    /// <summary>
    ///     WPF rendering abstraction for Open Inventor.
    /// </summary>
    /// <remarks>
    ///     This class is responsible for creating an offscreen render area
    ///     for the installed Open Inventor scene manager.  It manages the scene
    ///     manager's render window size and the WPF components resolution size.
    /// </remarks>
    [Obsolete("This class is obsolete. You may use the RenderAreaSource class provided in %OIVNETHOME%\\src\\demos\\Inventor\\Gui\\Wpf\\WpfViewerComponents folder.")]
    public class SoWpfRenderAreaSource : D3DImage, IDisposable
    {
        /// <summary>
        ///     Property definition for the height of the render area.
        /// </summary>
        public static readonly DependencyProperty PixelHeightProperty =
            DependencyProperty.Register("PixelHeight", typeof(Int32), typeof(SoWpfRenderAreaSource),
                new FrameworkPropertyMetadata(2, HeightPropertyChangedCallback));

        /// <summary>
        ///     Property definition for the width of the render area.
        /// </summary>
        public static readonly DependencyProperty PixelWidthProperty =
            DependencyProperty.Register("PixelWidth", typeof(Int32), typeof(SoWpfRenderAreaSource),
                new FrameworkPropertyMetadata(2, WidthPropertyChangedCallback));

        private int _multiSampleCount;
        private bool _disposed = false;

        /// <summary>
        ///     Constructs a new scene manager and render area.
        /// </summary>
        public SoWpfRenderAreaSource()
        {
            _multiSampleCount = 0;
            IsClearBeforeRender = true;
            IsClearZBufferBeforeRender = true;

            // In the designer no scene manager or bridge is created, so SceneManager stays null
            // there. Resize checks design mode again for this reason.
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                _ixlavikToWpf = new IxlavikToWpf();

                SceneManager = new SoSceneManager();
                SceneManager.RenderCallback += RenderCb;
                SceneManager.Activate();
            }

            IsFrontBufferAvailableChanged += OnIsFrontBufferAvailableChanged;
        }

        /// <inheritdoc/>
        ~SoWpfRenderAreaSource()
        {
            Dispose(false);
        }

        /// <inheritdoc/>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        ///     Dispose routine.
        /// </summary>
        /// <param name="disposing">
        ///     true if this Dispose function is called by the user.
        ///     false if this Dispose function is called by the runtime.
        /// </param>
        protected virtual void Dispose(bool disposing)
        {
            // Repeated Dispose calls do nothing after the first.
            if (!_disposed)
            {
                // Only an explicit Dispose releases the bridge. The finalizer path leaves managed
                // objects alone.
                if (disposing)
                {
                    _ixlavikToWpf.Dispose();
                }

                _disposed = true;
            }
        }

        /// <summary>
        ///     Dependency property height change callback.
        /// </summary>
        /// <param name="dependencyObject">
        ///     Object dependent on this property.
        /// </param>
        /// <param name="dependencyPropertyChangedEventArgs">
        ///     Upon event change arguments.
        /// </param>
        private static void HeightPropertyChangedCallback(DependencyObject dependencyObject,
            DependencyPropertyChangedEventArgs dependencyPropertyChangedEventArgs)
        {
            var renderArea = dependencyObject as SoWpfRenderAreaSource;
            // Only one axis changes here, and the other axis is taken from the current property
            // value. The default of 2 applies until a value is set.
            if (renderArea != null)
                renderArea.Resize(new Size(renderArea.PixelWidth, (Int32) dependencyPropertyChangedEventArgs.NewValue));
        }

        /// <summary> The height of the visible area we want to render into </summary>
        public int PixelHeight
        {
            get { return (int) GetValue(PixelHeightProperty); }
            set { SetValue(PixelHeightProperty, value); }
        }

        /// <summary>
        ///     Dependency property width change callback.
        /// </summary>
        /// <param name="dependencyObject">
        ///     Object dependent on this property.
        /// </param>
        /// <param name="dependencyPropertyChangedEventArgs">
        ///     Upon event change arguments.
        /// </param>
        private static void WidthPropertyChangedCallback(DependencyObject dependencyObject,
            DependencyPropertyChangedEventArgs dependencyPropertyChangedEventArgs)
        {
            var renderArea = dependencyObject as SoWpfRenderAreaSource;
            if (renderArea != null)
                renderArea.Resize(new Size((Int32) dependencyPropertyChangedEventArgs.NewValue, renderArea.PixelHeight));
        }

        /// <summary> The width of the visible area we want to render into </summary>
        public int PixelWidth
        {
            get { return (int) GetValue(PixelWidthProperty); }
            set { SetValue(PixelWidthProperty, value); }
        }

        private int MultiSampleCount
        {
            get { return _multiSampleCount; }
            // range on 0.. 16 samples, where 0 disables antialiasing
            set { _multiSampleCount = Math.Min(Math.Max(value, 0), 16); }
        }

        /// <summary>
        ///     true if we want to clear before rendering.
        /// </summary>
        public bool IsClearBeforeRender { get; set; }

        /// <summary>
        ///     true if we want to clear the Z buffer before rendering.
        /// </summary>
        public bool IsClearZBufferBeforeRender { get; set; }

        /// <summary>
        /// The timer is bound to Dispatcher.CurrentDispatcher when this type is first used, so
        /// Inventor events are processed on the thread that first touches the class, shared by
        /// every instance.
        /// </summary>
        static SoWpfRenderAreaSource()
        {
            // Make sure real time deltas are enabled for all intent and purpose
            SoSceneManager.EnableRealTimeUpdate(true);

            // Make sure Open Inventor is set on a global timer.
            // WPF provides use with generic timers that can be tied to Dispatcher object
            // that manage the Window's message pump, hence make sure timer's dispatching notifications
            // either on the UI Window thread or from the main thread
            SystemTimer = new DispatcherTimer(DispatcherPriority.Normal, Dispatcher.CurrentDispatcher);
            SystemTimer.Tick += ProcessInventorEvents;
            // A 30 ms interval gives about 33 event passes per second.
            SystemTimer.Interval = new TimeSpan(0, 0, 0, 0, 30);
            SystemTimer.Start();
        }

        private readonly IxlavikToWpf _ixlavikToWpf;

        #region Application Event Handlers

        private void OnIsFrontBufferAvailableChanged(object sender,
            DependencyPropertyChangedEventArgs dependencyPropertyChangedEventArgs)
        {
            // When the device is lost, the front buffer becomes unavailable. A new frame is needed
            // once it returns, because the earlier content does not come back by itself.
            if (IsFrontBufferAvailable)
            {
                // Redraw once the front buffer is available again
                SceneManager.ScheduleRedraw();
            }
        }

        #endregion

        #region Methods

        private void SetBackBufferInternal(IntPtr backBuffer)
        {
            // A D3DImage may only be touched on its own dispatcher thread. Calls from other
            // threads are queued asynchronously, so they return before the back buffer is set.
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.BeginInvoke(new Action(() => SetBackBufferInternal(backBuffer)));
                return;
            }

            // SetBackBuffer and AddDirtyRect must be called between Lock and Unlock.
            Lock();
            try
            {
                SetBackBuffer(D3DResourceType.IDirect3DSurface9, backBuffer);
                AddDirtyRect(new Int32Rect(0, 0, base.PixelWidth, base.PixelHeight));
            }
            catch
            {
            }
            finally
            {
                Unlock();
            }
        }

        #endregion

        /// <summary>
        ///     Returns the Inventor scene manager installed on the source.
        /// </summary>
        [Browsable(false)]
        public SoSceneManager SceneManager { get; private set; }

        /// <summary>
        ///     Returns the Inventor scene manager installed on the source.
        /// </summary>
        /// <returns>Inventor scene manager</returns>
        [Obsolete("Use the SceneManager property instead.")]
        public SoSceneManager GetSceneManager()
        {
            return SceneManager;
        }

        /// <summary>
        ///     Returns the SoTouchManager attached to the scene manager, created on first access.
        /// </summary>
        public SoTouchManager TouchManager
        {
            get
            {
                // The touch manager is created once, for the scene manager that exists at first
                // access, and is reused afterwards.
                if (_touchManager == null)
                    _touchManager = new SoTouchManager(SceneManager);
                return _touchManager;
            }
        }

        private SoTouchManager _touchManager;

        /// <summary>
        ///     Sets the transparency algorithm currently used to render the scene.
        /// </summary>
        /// <param name="type">desired transparency type</param>
        public void SetTransparencyType(SoTransparencyType.TransparencyTypes type)
        {
            _ixlavikToWpf.SetTransparencyType(type);
        }

        internal bool Resize(Size newSize)
        {
            if (DesignerProperties.GetIsInDesignMode(this))
                return false;

            // Sizes below one pixel are raised to one, so a requested 0 x 480 becomes 1 x 480 and
            // the scene manager never gets an empty window.
            var w = (int) Math.Max(newSize.Width, 1d);
            var h = (int) Math.Max(newSize.Height, 1d);

            // base.PixelHeight and base.PixelWidth are the D3DImage's current pixel size, not the
            // dependency properties of the same name, so work is done only when the clamped
            // request differs from the image's real size.
            if (h != base.PixelHeight || w != base.PixelWidth)
            {
                // The window size is passed as shorts, so widths and heights are expected to stay
                // within 32767.
                SceneManager.SetWindowSize(new SbVec2s((short) w, (short) h));
                _ixlavikToWpf.Resize(this, w, h);
                // A redraw follows the resize so the resized image receives a new frame.
                SceneManager.ScheduleRedraw();
                return true;
            }

            return false;
        }

        // Renders the scene into the D3D image.
        internal void Render()
        {
            // If the frame could not be drawn, another redraw is requested so the image catches up
            // on a later pass.
            if (!_ixlavikToWpf.Render(SceneManager, this, IsClearBeforeRender, IsClearZBufferBeforeRender, false))
                SceneManager.ScheduleRedraw();
        }

        // Handle for a global timer to sync Inventor engine's notification dispatch with WPF
        // along with scheduling event processing for Inventor. Make sure that Inventor event
        // processing happens on the UI thread.
        private static readonly DispatcherTimer SystemTimer;

        private static void ProcessInventorEvents(object sender, EventArgs e)
        {
            SoDB.ProcessEvents();
        }

        // Render callback installed on the scene manager. Each time Open Inventor renders a frame
        // the WPF D3DImage is updated.
        private void RenderCb(SoSceneManager mgr)
        {
            if (!_ixlavikToWpf.Render(SceneManager, this, IsClearBeforeRender, IsClearZBufferBeforeRender, true))
                SceneManager.ScheduleRedraw();
        }
    }
}
