namespace IXLAVIK.Inventor.ViewerComponents.Wpf.RenderAreas
{
using System;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Threading;
using System.Collections.Generic;
using System.ComponentModel;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Nodes;
using static IXLAVIK.Inventor.SoSceneManager;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Wpf;


    /// <summary>
    /// RenderAreaSource allow to use an OpenInventorRenderer
    /// as a Direct3D image source for an HwndHost element in
    /// managed application.
    /// </summary>
    public class RenderAreaSource : D3DImage, IDisposable, SiRenderArea, SiRenderAreaInteractive, SiRenderAreaAntialiasing, SiRenderAreaStillSuperSampling
    {
        /// <summary>
        /// Allow to release native resource on unmanaged side.
        /// </summary>
        ~RenderAreaSource()
        {
            // The finalizer passes false, so the native render core is released only through an
            // explicit Dispose.
            Dispose(false);
        }


        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }


        /// <summary>
        /// A second Dispose does nothing because of _disposed. RenderAreaCore is null in design
        /// mode, hence the null-conditional call.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    RenderAreaCore?.Dispose();
                }

                _disposed = true;
            }
        }



        private bool _disposed;


        #region Dependencies Properties

        /// <summary>
        /// The PixelHeight dependency property definition.
        /// </summary>
        public static readonly DependencyProperty PixelHeightProperty =
            DependencyProperty.Register(nameof(PixelHeight), typeof(int), typeof(RenderAreaSource),
                new FrameworkPropertyMetadata(2, HeightPropertyChangedCallback));


        /// <summary>
        /// The PixelWidth dependency property definition.
        /// </summary>
        public static readonly DependencyProperty PixelWidthProperty =
            DependencyProperty.Register(nameof(PixelWidth), typeof(int), typeof(RenderAreaSource),
                new FrameworkPropertyMetadata(2, WidthPropertyChangedCallback));


        /// <summary>
        /// Setting PixelHeight from outside resizes the renderer. _sizeChanged blocks the resize
        /// when Resize itself writes the property, which would otherwise re-enter Resize.
        /// </summary>
        private static void HeightPropertyChangedCallback(DependencyObject dependencyObject,
            DependencyPropertyChangedEventArgs dependencyPropertyChangedEventArgs)
        {
            if (dependencyObject is RenderAreaSource source && !source._sizeChanged)
                source.Resize(new Size((double) source.PixelWidth, (int) dependencyPropertyChangedEventArgs.NewValue));
        }


        /// <summary>
        /// Set or get the PixelHeight property of the DX renderer.
        /// </summary>
        public int PixelHeight
        {get => (int) GetValue(PixelHeightProperty);
            set => SetValue(PixelHeightProperty, value);
        }
           


        /// <summary>
        /// Same rule as the height callback: an external PixelWidth change resizes, while a write
        /// made by Resize does not.
        /// </summary>
        private static void WidthPropertyChangedCallback(DependencyObject dependencyObject,
            DependencyPropertyChangedEventArgs dependencyPropertyChangedEventArgs)
        {
            if (dependencyObject is RenderAreaSource source && !source._sizeChanged)
                source.Resize(new Size((int) dependencyPropertyChangedEventArgs.NewValue,
                    (double) source.PixelHeight));
        }


        /// <summary>
        /// Set or get the PixelWidth property of the DX renderer.
        /// </summary>
        public int PixelWidth
        {
            get => (int) GetValue(PixelWidthProperty);
            set => SetValue(PixelWidthProperty, value);
        }


        /// <summary>
        /// Holds the status returned by the last Render run from StartRender; only this class can
        /// set it.
        /// </summary>
        private static readonly DependencyPropertyKey LastRenderStatusPropertyKey =
            DependencyProperty.RegisterReadOnly(nameof(LastRenderStatus), typeof(SiRenderArea.RenderStatus), typeof(RenderAreaSource),
                new FrameworkPropertyMetadata(SiRenderArea.RenderStatus.NothingToDo));
        public static readonly DependencyProperty LastRenderStatusProperty = LastRenderStatusPropertyKey.DependencyProperty;
        /// ***********************************************************************************************
        /// <summary>
        /// Set or get the status readonly property of last Render.
        /// </summary>
        /// ***********************************************************************************************
        public SiRenderArea.RenderStatus LastRenderStatus
        {
            get => (SiRenderArea.RenderStatus) GetValue(LastRenderStatusProperty);
            private set => SetValue(LastRenderStatusPropertyKey, value);
        }

        #endregion // Dependencies Properties


        static RenderAreaSource()
        {
            // Runs once, before the first instance is created, and installs the WPF timer as the
            // engine's system timer. The timer captures the dispatcher of the thread that first
            // touches this type, so that thread should be the UI thread.
            SoDB.SetSystemTimer(new Timer());
        }


        /// ***********************************************************************************************
        /// <summary>
        /// Constructor
        /// </summary>
        /// ***********************************************************************************************
        public RenderAreaSource()
        {
            // In the designer no render core is created and StartRender is not hooked.
            // RenderAreaCore stays null, and members that dereference it throw there.
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                RenderAreaCore = new SoWpfRenderAreaCore(this);                 
                // A zero delay is passed for still super-sampling.
                RenderAreaCore.SetStillSuperSamplingDelay(0);

                StartRender += OnStartRender;
            }

            // Registered even in design mode, unlike the render core.
            IsFrontBufferAvailableChanged += OnIsFrontBufferAvailableChanged;
        }


        /// <summary>
        /// PreRender event
        /// </summary>
        public delegate void RenderEventHandler(RenderAreaSource sender);


        private RenderEventHandler? preRender;
        public event RenderEventHandler? PreRender
        {
            // The core's PreRender is subscribed only while at least one handler is attached: the
            // first add subscribes and the removal of the last one unsubscribes. Adding null
            // leaves the list empty and subscribes nothing.
            add
            {
                bool first = preRender is null;
                preRender += value;
                if (first && preRender != null)
                    RenderAreaCore!.PreRender += OnPreRender;
            }
            remove
            {
                preRender -= value;
                if (preRender is null)
                    RenderAreaCore!.PreRender -= OnPreRender;
            }
        }
        private void OnPreRender(object? sender, SiRenderArea.RenderEventArg arg)
        {
            preRender?.Invoke(this);
        }

        /// <summary>
        /// PostRender event
        /// </summary>
        private RenderEventHandler? postRender;
        public event RenderEventHandler? PostRender
        {
            // Same rule as PreRender: the core's PostRender is subscribed only while this event
            // has handlers.
            add
            {
                bool first = postRender is null;
                postRender += value;
                if (first && postRender != null)
                    RenderAreaCore!.PostRender += OnPostRender;
            }
            remove
            {
                postRender -= value;
                if (postRender is null)
                    RenderAreaCore!.PostRender -= OnPostRender;
            }
        }
        private void OnPostRender(object? sender, SiRenderArea.RenderEventArg arg)
        {
            postRender?.Invoke(this);
        }



        /// <summary>
        /// Triggers a redraw when the rendering surface become available after being undefined
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="dependencyPropertyChangedEventArgs"></param>
        private void OnIsFrontBufferAvailableChanged(object sender,
            DependencyPropertyChangedEventArgs dependencyPropertyChangedEventArgs)
        {
            // While the front buffer is unavailable nothing is drawn. When it comes back, a redraw
            // repaints the surface.
            if (!IsFrontBufferAvailable)
                return;

            GetSceneManager().ScheduleRedraw();
        }


        /// ***********************************************************************************************
        /// <summary>
        /// Resize method to call to indicate to the SoDXRenderer that some part of the rendering window
        /// change.
        /// </summary>
        /// <param name="newSize">The new size of the render</param>
        /// ***********************************************************************************************
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void Resize(Size newSize)
        {
            if (DesignerProperties.GetIsInDesignMode(this))
                return;

            // Sizes are clamped to at least 1 pixel and truncated to short, so 0.4 becomes 1 and
            // 800.7 becomes 800. A zero-sized layout still gets a 1×1 surface.
            var width = (short) Math.Max(newSize.Width, 1);
            var height = (short) Math.Max(newSize.Height, 1);

            // Compares against the render core's size, not the pixel properties, which already hold
            // the new value when they are set from outside; an unchanged size neither resizes nor
            // schedules a redraw.
            var size = GetSize();
            if (height != size[1] || width != size[0])
            {
                SetSize(new SbVec2i32(width, height));
                GetSceneManager().ScheduleRedraw();

                // Update dependency properties without propagating value change, that'll be already done by calling Resize
                _sizeChanged = true;
                PixelWidth = width;
                PixelHeight = height;
                // Cleared right after, so later external writes to PixelWidth or PixelHeight
                // resize again.
                _sizeChanged = false;
            }
        }

        private bool _sizeChanged;


        /// ***********************************************************************************************
        /// <summary>
        /// Set the OpenInventor scene graph which will displayed by this renderer.
        /// </summary>
        /// <param name="newScene">The new SoNode root of the OpenInventor scene graph to display.</param>
        /// ***********************************************************************************************
        public void SetSceneGraph(SoNode? newScene)
        {
            RenderAreaCore?.SetSceneGraph(newScene);
        }


        /// ***********************************************************************************************
        /// <summary>
        /// Get the OpenInventor scene graph which will displayed by this renderer
        /// </summary>
        /// <returns>The current OpenInventor scene graph to display.</returns>
        /// ***********************************************************************************************
        public SoNode? GetSceneGraph()
        {
            return RenderAreaCore?.GetSceneGraph();
        }


        /// ***********************************************************************************************
        /// <summary>
        /// Get the Open Inventor SoSceneManager. 
        /// </summary>
        /// ***********************************************************************************************
        public SoSceneManager GetSceneManager()
        {
            return RenderAreaCore!.GetSceneManager();
        }


        /// ***********************************************************************************************
        ///<summary>
        ///This method asks a SoxxxxRenderer to manage a single event.
        ///Event handling subsystem evaluates the event and returns whether representation was changed
        ///and whether further event-handling should be aborted.
        ///</summary>
        ///<param name="soEvent">The SoEvent to manage</param>
        ///<returns>True if an event was consumed, false otherwise</returns>
        /// ***********************************************************************************************
        ///

        public bool ProcessEvent(SoEvent soEvent)
        {
            return RenderAreaCore!.ProcessEvent(soEvent);
        }


        /// ***********************************************************************************************
        ///<summary>
        ///This method asks a SoxxxxRenderer to manage a array of events.
        ///Event handling subsystem evaluates the event and returns whether representation was changed
        ///and whether further event-handling should be aborted.
        ///</summary>
        ///<param name="eventList">The SoEvent to manage</param>
        ///<returns>True if an event was consumed, false otherwise</returns>
        /// ***********************************************************************************************
        public bool ProcessEvents(IList<SoEvent> eventList)
        {
            return RenderAreaCore!.ProcessEvents(eventList);
        }


        private void OnStartRender(object sender, SiRenderArea.RenderEventArg arg)
        {
            // Every StartRender runs one Render, and its status is published through
            // LastRenderStatus.
            LastRenderStatus = Render();
            if (LastRenderStatus == SiRenderArea.RenderStatus.ABORTED)
            {
                // When a render action is not completed, we need a new call to Render to perform next steps
                // Ask Open Inventor for a new redraw through an asynchronous dispatcher operation at render
                // priority to let WPF manage other stuffs and avoid to freeze UI
                Dispatcher.BeginInvoke(DispatcherPriority.Render, new Action(() => GetSceneManager().ScheduleRedraw()));
            }
        }

        
        /// <summary>
        /// Null in design mode. Assigned only in the constructor, so it never changes after
        /// construction.
        /// </summary>
        protected readonly SoWpfRenderAreaCore RenderAreaCore;


        /// <summary>
        /// Get clear color
        /// </summary>
        /// <returns></returns>
        public SbColorRGBA GetClearColor()
        {
            return RenderAreaCore!.GetClearColor();
        }


        /// <summary>
        /// Get clear depth
        /// </summary>
        /// <returns>The clear depth</returns>
        public float GetClearDepth()
        {
            return RenderAreaCore!.GetClearDepth();
        }


        /// <summary>
        /// Get clear policy
        /// </summary>
        /// <returns>The clear policy</returns>
        public SiRenderArea.ClearPolicies GetClearPolicy()
        {
            return RenderAreaCore!.GetClearPolicy();
        }


        /// <summary>
        /// Get render area size
        /// </summary>
        /// <returns>The render area size</returns>
        public SbVec2i32 GetSize()
        {
            return RenderAreaCore!.GetSize();
        }


        /// <summary>
        /// Get GL render action
        /// </summary>
        /// <returns>The SoGLRenderAction</returns>
        public SoGLRenderAction GetGLRenderAction()
        {
            return RenderAreaCore!.GetGLRenderAction();
        }


        /// <summary>
        /// Get antialiasing quality
        /// </summary>
        /// <returns>The antialiasing quality</returns>
        public float GetAntialiasingQuality()
        {
            return RenderAreaCore!.GetAntialiasingQuality();
        }


        /// <summary>
        /// Get antialiasing mode
        /// </summary>
        /// <returns>The antialiasing mode</returns>
        public SoSceneManager.AntialiasingModes GetAntialiasingMode()
        {
            return RenderAreaCore!.GetAntialiasingMode();
        }


        /// <summary>
        /// Get still super sampling delay
        /// </summary>
        /// <returns>The super sampling delay </returns>
        public uint GetStillSuperSamplingDelay()
        {
            return RenderAreaCore!.GetStillSuperSamplingDelay();
        }


        /// <summary>
        /// Get still super sampling quality
        /// </summary>
        /// <returns>The super sampling quality</returns>
        public float GetStillSuperSamplingQuality()
        {
            return RenderAreaCore!.GetStillSuperSamplingQuality();
        }


        /// <summary>
        /// Render
        /// </summary>
        /// <returns>The render status</returns>
        public SiRenderArea.RenderStatus Render()
        {
            return RenderAreaCore!.Render();
        }


        /// <summary>
        /// Set clear color
        /// </summary>
        /// <param name="color">The clear color</param>
        public void SetClearColor(SbColorRGBA color)
        {
            RenderAreaCore!.SetClearColor(color);
        }


        /// <summary>
        /// Set clear depth
        /// </summary>
        /// <param name="depth">The clear depth</param>
        public void SetClearDepth(float depth)
        {
            RenderAreaCore!.SetClearDepth(depth);
        }


        /// <summary>
        /// Set clear policy
        /// </summary>
        /// <param name="policy">The clear policy</param>
        public void SetClearPolicy(SiRenderArea.ClearPolicies policy)
        {
            RenderAreaCore!.SetClearPolicy(policy);
        }

        /// <summary>
        /// Set render area size
        /// </summary>
        /// <param name="size">The render area size</param>
        public void SetSize(SbVec2i32 size)
        {
            RenderAreaCore!.SetSize(size);
        }


        /// <summary>
        /// Set GL render action
        /// </summary>
        /// <param name="glAction">The new SoGLRenderAction</param>
        public void SetGLRenderAction(SoGLRenderAction glAction)
        {
            RenderAreaCore!.SetGLRenderAction(glAction);
        }


        /// <summary>
        /// GetInteractiveMode. Obsolete
        /// </summary>
        [Obsolete("Obsolete since Open Inventor 101000. Use SoInteractiveComplexity node instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public SoInteractiveComplexity.InteractiveModes GetInteractiveMode()
        {
            return RenderAreaCore!.GetInteractiveMode();
        }


        /// <summary>
        /// SetInteractiveMode. Obsolete
        /// </summary>
        [Obsolete("Obsolete since Open Inventor 101000. Use SoInteractiveComplexity node instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SetInteractiveMode(SoInteractiveComplexity.InteractiveModes mode)
        {
            RenderAreaCore!.SetInteractiveMode(mode);
        }


        /// <summary>
        /// Set antialiasing quality
        /// </summary>
        /// <param name="quality">The antialiasing quality</param>
        public void SetAntialiasingQuality(float quality)
        {
            RenderAreaCore!.SetAntialiasingQuality(quality);
        }


        /// <summary>
        /// Set antialiasing mode
        /// </summary>
        /// <param name="mode">The antialiasing mode</param>
        public void SetAntialiasingMode(AntialiasingModes mode)
        {
            RenderAreaCore!.SetAntialiasingMode(mode);
        }


        /// <summary>
        /// Set still super sampling delay
        /// </summary>
        /// <param name="delay">The super sampling delay</param>
        public void SetStillSuperSamplingDelay(uint delay)
        {
            RenderAreaCore!.SetStillSuperSamplingDelay(delay);
        }


        /// <summary>
        /// Set still super sampling quality
        /// </summary>
        /// <param name="quality">The super sampling quality</param>
        public void SetStillSuperSamplingQuality(float quality)
        {
            RenderAreaCore!.SetStillSuperSamplingQuality(quality);
        }

        /// <summary>
        /// StartRender event
        /// </summary>

        public event EventHandler<SiRenderArea.RenderEventArg>? StartRender
        {
            // Handlers attach to the render core directly; subscribing in design mode throws
            // because the core is null.
            add => RenderAreaCore!.StartRender += value;
            remove => RenderAreaCore!.StartRender -= value;
        }
    }
}
