namespace IXLAVIK.Inventor.ViewerComponents.Wpf.RenderAreas
{
using System;
using System.Windows;
using System.Windows.Input;
using System.Collections.Generic;
using System.ComponentModel;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.ViewerComponents.Nodes;


    /// <summary>
    /// Class <c>RenderAreaInteractive</c> is the parent class for the Examiner and Orbiter viewers.
    /// </summary>
    /// <remarks>Handles mouse and keyboard events, scene graph root for the viewer.
    /// </remarks>
    public class RenderAreaInteractive : RenderArea, SiRenderAreaInteractive
    {
        /// <summary>
        /// In Auto mode, clipping planes are recomputed from the viewport region before every
        /// render. In Manual mode they are left as set.
        /// </summary>
        public enum ClippingPlanesAdjustMode
        {
            /// <summary>
            /// The appearance is handled automatically
            /// </summary>
            Auto,
            
            /// <summary>
            /// The appearance is handled manually
            /// </summary>
            Manual
        }

        private readonly SoGroup _appSceneGraph;   // Application scene graph
        private ClippingPlanesAdjustMode _clippingMode;

        /// <summary>
        /// Get and set clipping planes adjust mode
        /// </summary>
        public ClippingPlanesAdjustMode ClippingMode
        {
            get => _clippingMode;
            
            set
            {
                // A redraw is scheduled only on a real change, so assigning the same mode costs
                // nothing.
                if (_clippingMode != value)
                {
                    _clippingMode = value;
                    Source!.GetSceneManager().ScheduleRedraw();
                }
            }
        }


        /// <summary>
        /// Get and Set Scene Interactor 
        /// </summary>
        public SceneInteractor SceneInteractor { get; protected set; } = null!;


        /// <summary>
        /// Default constructor
        /// </summary>
        public RenderAreaInteractive() : this(true)
        {
        }


        /// <summary>
        /// Constructor
        /// </summary>
        protected RenderAreaInteractive(bool buildRootSceneGraph)
        {
            // Auto is the enum default, so this assignment matches the field and skips the redraw.
            // If the initial value differed, the setter would reach Source, which is still null at
            // this point, and throw.
            ClippingMode = ClippingPlanesAdjustMode.Auto;
            _appSceneGraph = new SoGroup();

            // Derived viewers pass false, assign their own interactor, then call BuildSceneGraph
            // themselves. The clipping handler is hooked only on Loaded, when a Source exists.
            if (buildRootSceneGraph)
            {
                SceneInteractor = new SceneInteractor();
                BuildSceneGraph();
            }

            // Register handler for clipping planes management
            Loaded += (_, _) => Source!.PreRender += OnPreRender;
        }


        /// <summary>
        /// Build or append to the scene graph of the viewer.
        /// By default Open Inventor viewers handle an application scene graph (SoGroup)
        /// and the insert it into the current scene graph
        /// </summary>
        protected void BuildSceneGraph()
        {
            // SceneInteractor must be assigned before this call; the application group becomes its
            // child.
            SceneInteractor!.AddChild(_appSceneGraph);
        }


        private void OnPreRender(RenderAreaSource sender)
        {
            if (ClippingMode == ClippingPlanesAdjustMode.Auto)
            {
                // Uses the scene manager's current viewport region, so the planes fit the size
                // being rendered.
                SceneInteractor!.AdjustClippingPlanes(Source!.GetSceneManager().GetViewportRegion());
            }
        }


        /// <summary>
        /// Set the scene graph (root for the viewer)
        /// </summary>
        /// <param name="newScene"></param>
        public override void SetSceneGraph(SoNode? newScene)
        {
            // The root is always the interactor, whatever scene is given. The application scene is
            // swapped under the group, and removing all children first keeps exactly one
            // application scene after repeated calls.
            base.SetSceneGraph(SceneInteractor);          // Root of scene graph = SceneInteractor (viewer + manipulators)
            _appSceneGraph.RemoveAllChildren();           // Remove previous application scene graph
            _appSceneGraph.AddChild(newScene!);           // Insert new application scene graph as new child (viewer scene graph inserted with AddChild func)
        }


        /// <summary>
        /// Call ViewAll on scene interactor
        /// </summary>
        /// <param name="vpRegion"></param>
        public void ViewAll(SbViewportRegion vpRegion)
        {
            // Does nothing when no interactor is set.
            SceneInteractor?.ViewAll(vpRegion);
        }

        /// <summary>
        /// Call ViewAll on scene interactor
        /// </summary>
        public void ViewAll()
        {
            // Uses the default viewport region rather than the render area's current one.
            ViewAll(SbViewportRegion.Default);
        }


        /// <summary>
        /// Call ViewAxis on scene interactor
        /// </summary>
        /// <param name="direction"></param>
        /// <param name="up"></param>
        public void ViewAxis(SbVec3f direction, SbVec3f up)
        {
            SceneInteractor?.ViewAxis(direction,up);
        }


        /// ***********************************************************************************************
        /// <summary>
        /// OnMouseDown handler (WPF standard for UI controls)
        /// </summary>
        /// <remarks>
        ///Windows allows you to invoke code when the mouse button is pressed or released (when the
        ///cursor is over your scene graph). In particular, it permits you to get the position of the
        ///cursor and know which mouse button was pressed or released.
        ///Clicking the right mouse button, for example, may display a popup menu.
        /// </remarks>
        /// ***********************************************************************************************
        protected override void OnMouseDown(MouseButtonEventArgs e)
        {
            // Mouse events promoted from stylus or touch input are skipped so the same contact is
            // not processed twice.
            if (e.StylusDevice != null)
                return;                        // Stylus will be handled by OnTouchDown()

            // Capture keeps move and up events coming when the pointer leaves the control
            // mid-drag. Focus lets subsequent key events reach the scene.
            this.CaptureMouse();
            Keyboard.Focus(this);

            SoMouseButtonEvent? soEvent = WpfEventToSoEvent.GetMouseButtonEvent(e, this);
            // The event is marked handled only if the scene consumed it; otherwise it goes to the
            // base class and keeps routing.
            if (ProcessEvent(soEvent))
                e.Handled = true;
            else
                base.OnMouseDown(e);
        }

        /// ***********************************************************************************************
        /// <summary>
        /// OnMouseUp handler (WPF standard for UI controls)
        /// <remarks>
        ///Windows allows you to invoke code when the mouse button is pressed or released (when the
        ///cursor is over your scene graph). In particular, it permits you to get the position of the
        ///cursor and know which mouse button was pressed or released.
        ///Clicking the right mouse button, for example, may display a popup menu.
        /// </remarks>
        /// </summary>
        /// ***********************************************************************************************
        protected override void OnMouseUp(MouseButtonEventArgs e)
        {
            if (e.StylusDevice != null)
                return;                         // Stylus will be handled by OnTouchUp()

            // Releases the capture taken on mouse down, even if the scene does not consume this
            // event.
            this.ReleaseMouseCapture();

            SoMouseButtonEvent? soEvent = WpfEventToSoEvent.GetMouseButtonEvent(e, this);
            if (ProcessEvent(soEvent))
                e.Handled = true;
            else
                base.OnMouseUp(e);
        }


        /// ***********************************************************************************************
        /// <summary>
        ///OnMouseEnter handler (WPF standard for UI controls)
        ///When the mouse button pointer goes over or out of a node (an object in the scenegraph), you
        ///may want to perform some action, that is do interaction with the mouse.
        ///For example the mouse button may be over some button node and you want it to be highlighted.
        /// </summary>
        /// ***********************************************************************************************
        protected override void OnMouseEnter(MouseEventArgs e)
        {
            if (e.StylusDevice != null)
                return;                    // Stylus will be handled by OnTouchDown()

            SoLocation2Event? soEvent = WpfEventToSoEvent.GetMouseEnterEvent(e, this);
            if (ProcessEvent(soEvent))
                e.Handled = true;
            else
                base.OnMouseEnter(e);
        }
        /// ***********************************************************************************************
        ///<summary>
        ///OnMouseLeave handler (WPF standard for UI controls)
        ///When the mouse button pointer goes over or out of a node (an object in the scenegraph), you
        ///may want to perform some action, that is to do interaction with the mouse.
        ///For example the mouse button may be over some button node and you want it to be highlighted.
        /// </summary>
        /// ***********************************************************************************************
        protected override void OnMouseLeave(MouseEventArgs e)
        {
            if (e.StylusDevice != null)
                return;                    // Stylus will be handled by OnTouchDown()

            // After a leave, keyboard focus held by the viewer is handed to a focusable ancestor,
            // so key input stops going to the scene.
            SoLocation2Event? soEvent = WpfEventToSoEvent.GetMouseLeaveEvent(e, this);
            if (ProcessEvent(soEvent))
                e.Handled = true;
            else
                base.OnMouseLeave(e);

            // When leaving the application window, this sets the focus on last focused control
            if (Keyboard.FocusedElement == this)
                MoveFocus();
        }


        /// ***********************************************************************************************
        /// <summary>
        /// OnMouseWheel handler (WPF standard for UI controls)
        /// </summary>
        /// ***********************************************************************************************
        protected override void OnMouseWheel(MouseWheelEventArgs e)
        {
            // There is no stylus check here; wheel input is always converted.
            SoMouseWheelEvent? soEvent = WpfEventToSoEvent.GetMouseWheelEvent(e, this);
            if (ProcessEvent(soEvent))
                e.Handled = true;
            else
                base.OnMouseWheel(e);
        }


        /// ***********************************************************************************************
        /// <summary>
        /// OnMouseMove handler (WPF standard for UI controls)
        /// </summary>
        /// ***********************************************************************************************
        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (e.StylusDevice != null)
                return;                         // Stylus will be handled by OnTouchMove()

            SoLocation2Event? soEvent = WpfEventToSoEvent.GetMouseMoveEvent(e, this);
            if (ProcessEvent(soEvent))
                e.Handled = true;
            else
                base.OnMouseMove(e);
        }


        /// ***********************************************************************************************
        /// <summary>
        /// OnKeyDown handler (WPF standard for UI controls)
        /// </summary>
        /// ***********************************************************************************************
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Key events carry no position, so no control is passed for coordinate conversion.
            SoKeyboardEvent? soEvent = WpfEventToSoEvent.GetKeyEvent(e);
            if (ProcessEvent(soEvent))
                e.Handled = true;
            else
                base.OnKeyDown(e);
        }


        /// ***********************************************************************************************
        /// <summary>
        /// OnKeyUp handler (WPF standard for UI controls)
        /// </summary>
        /// ***********************************************************************************************
        protected override void OnKeyUp(KeyEventArgs e)
        {
            SoKeyboardEvent? soEvent = WpfEventToSoEvent.GetKeyEvent(e);
            if (ProcessEvent(soEvent))
                e.Handled = true;
            else
                base.OnKeyUp(e);
        }


        /// ***********************************************************************************************
        /// <summary>
        /// OnTouchDown handler (WPF standard for UI controls)
        /// Sent when a touch-sensitive device such as a touch-screen or a Wacom tablet is touched.
        /// </summary>
        /// ***********************************************************************************************
        protected override void OnTouchDown(TouchEventArgs e)
        {
            // One touch event can produce several scene events. It counts as handled if at least
            // one is consumed.
            var soEvents = WpfEventToSoEvent.GetTouchDownEvent(e, this);
            if (ProcessEvents(soEvents))
                e.Handled = true;
            else
                base.OnTouchDown(e);
        }


        /// ***********************************************************************************************
        /// <summary>
        /// OnTouchUp handler (WPF standard for UI controls)
        /// Sent when a touch-sensitive device such as a touch-screen or a Wacom tablet is uptouched.
        /// </summary>
        /// ***********************************************************************************************
        protected override void OnTouchUp(TouchEventArgs e)
        {
            var soEvents = WpfEventToSoEvent.GetTouchUpEvent(e, this);
            if (ProcessEvents(soEvents))
                e.Handled = true;
            else
                base.OnTouchUp(e);
        }


        /// ***********************************************************************************************
        /// <summary>
        /// OnTouchMove handler (WPF standard for UI controls)
        /// </summary>
        /// ***********************************************************************************************
        protected override void OnTouchMove(TouchEventArgs e)
        {
            var soEvents = WpfEventToSoEvent.GetTouchMoveEvent(e, this);
            if (ProcessEvents(soEvents))
                e.Handled = true;
            else
                base.OnTouchMove(e);
        }


        ///<summary>
        ///get the parent focusable element, then forward event
        ///</summary>
        private void MoveFocus()
        {
            // Walks up to the nearest focusable ancestor. Parent must be a FrameworkElement or
            // null for the cast to succeed. With no focusable ancestor, the focused element of the
            // scope is set to null.
            var element = (FrameworkElement)Parent;
            while (element != null && !element.Focusable)
                element = element.Parent as FrameworkElement;

            var fs = FocusManager.GetFocusScope(this);
            FocusManager.SetFocusedElement(fs, element);
        }


        /// <summary>
        /// GetInteractiveMode. Obsolete
        /// </summary>
        [Obsolete("Obsolete since Open Inventor 101000. Use SoInteractiveComplexity node instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public SoInteractiveComplexity.InteractiveModes GetInteractiveMode()
        {
            return Source!.GetInteractiveMode();
        }


        /// <summary>
        /// SetInteractiveMode. Obsolete
        /// </summary>
        [Obsolete("Obsolete since Open Inventor 101000. Use SoInteractiveComplexity node instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SetInteractiveMode(SoInteractiveComplexity.InteractiveModes mode)
        {
            Source!.SetInteractiveMode(mode);
        }


        /// <summary>
        /// Process a single event
        /// </summary>
        /// <param name="event">The event to manage</param>
        /// <returns>True if the event was consumed, false otherwise</returns>
        public bool ProcessEvent(SoEvent @event)
        {
            // Without a source, events report unconsumed, so WPF keeps routing them.
            return Source != null && Source.ProcessEvent(@event);
        }


        /// <summary>
        /// Process a group of events
        /// </summary>
        /// <param name="eventList">Events to manage</param>
        /// <returns>True if one event at least was consumed, false otherwise</returns>
        public bool ProcessEvents(IList<SoEvent> eventList)
        {
            // Returns true if at least one event in the list was consumed.
            return Source != null && Source.ProcessEvents(eventList);
        }
    }
}
