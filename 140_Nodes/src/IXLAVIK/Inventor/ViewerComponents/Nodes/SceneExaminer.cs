namespace IXLAVIK.Inventor.ViewerComponents.Nodes
{
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Gestures.Events;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor.Touch.Events;
using System;

    /// <summary>
    /// The SceneExaminer manipulates the camera.
    /// </summary>
    public sealed class SceneExaminer : SceneInteractor
    {
        /// <summary>
        /// Navigation modes.
        /// </summary>
        public enum NavigationModes
        {
            /// <summary>
            /// Orbit
            /// </summary>
            Orbit,

            /// <summary>
            /// Plane
            /// </summary>
            Plane
        }

        /// <summary>
        /// Interaction modes.
        /// </summary>
        public enum InteractionModes
        {
            /// <summary>
            /// Navigation
            /// </summary>
            Navigation,

            /// <summary>
            /// Selection
            /// </summary>
            Selection
        }

        private NavigationModes _navigationMode;
        private InteractionModes _interactionMode;
        private NavigationInteraction _navigation;
        private SelectionInteraction _selection;
        private BaseInteraction _currentInteraction;
        public SceneExaminer()
            : base()
        {
            // Navigation starts as orbit and is the active interaction until Escape or a long tap
            // switches to selection.
            _currentInteraction = _navigation = new OrbitInteraction(this);
            _selection = new SelectionInteraction(this);
            // These setters forward to the navigation object, so it must exist before they run.
            SelectionEnabled = true;
            ZoomEnabled = true;
            PanEnabled = true;
            OrbitEnabled = true;
            RotateEnabled = true;
            SeekEnabled = true;
            // The inner navigation event is re-raised with this class's own SeekModeEventArgs so
            // that subscribers only see the public argument type.
            _navigation.SeekAnimationChanged += (sender, args) =>
            {
                if (args is NavigationInteraction.SeekModeEventArgs seekArgs)
                {
                    SeekAnimationChanged?.Invoke(this,new SeekModeEventArgs(seekArgs.Active));
                }
            };
        }

        /// <summary>
        /// Enables or disables the selection.
        /// </summary>
        public bool SelectionEnabled { get; set; }

        /// <summary>
        /// Enables or disables the zooming.
        /// </summary>
        public bool ZoomEnabled
        {
            get => _navigation.ZoomEnabled;
            set => _navigation.ZoomEnabled = value;
        }

        /// <summary>
        /// Enables or disables the panning.
        /// </summary>
        public bool PanEnabled
        {
            get => _navigation.PanEnabled;
            set => _navigation.PanEnabled = value;
        }

        /// <summary>
        /// Enables or disables the orbiting.
        /// </summary>
        public bool OrbitEnabled
        {
            get => _navigation.OrbitEnabled;
            set => _navigation.OrbitEnabled = value;
        }

        /// <summary>
        /// Enables or disables the rotation.
        /// </summary>
        public bool RotateEnabled
        {
            get => _navigation.RotateEnabled;
            set => _navigation.RotateEnabled = value;
        }

        /// <summary>
        /// Enables or disables the seek mode.
        /// </summary>
        public bool SeekEnabled
        {
            get => _navigation.SeekEnabled;
            set => _navigation.SeekEnabled = value;
        }

        /// <summary>
        /// Current interaction mode.
        /// </summary>
        public InteractionModes InteractionMode
        {
            get => _interactionMode;
            set
            {
                // Setting the current mode again does nothing, so InteractionModeChanged fires
                // only on a real change.
                if (_interactionMode != value)
                {
                    _interactionMode = value;
                    switch (value)
                    {
                        case InteractionModes.Selection:
                            // Clear button state, the seek animation and the interactive count
                            // first, so that navigation does not resume mid-drag when the mode
                            // switches back.
                            _navigation.Reset();
                            _currentInteraction = _selection;
                            break;
                        case InteractionModes.Navigation:
                            _currentInteraction = _navigation;
                            break;
                        default:
                            break;
                    }
                    // Leaving or entering either mode always clears seek mode, which raises
                    // SeekAnimationChanged through the navigation object.
                    SeekMode = false;
                    if (InteractionModeChanged != null)
                        InteractionModeChanged(this, new InteractionEventArgs(InteractionMode));
                }
            }
        }

        /// <summary>
        /// Toggles between selection and navigation. Selection is entered only when
        /// SelectionEnabled is set, but leaving it is always allowed.
        /// </summary>
        private void SwitchInteractionMode(SoHandleEventAction action)
        {
            if (InteractionMode == InteractionModes.Selection)
            {
                // After returning to navigation, a synthetic mouse move (source OTHER) is queued. It
                // refreshes the state that depends on position without being counted as real
                // input.
                SoOneShotSensor timerSensor = new SoOneShotSensor();
                timerSensor.Action = (SoSensor soSensor) =>
                {
                    SoLocation2Event motion = new SoLocation2Event();
                    motion.SetEventSource(SoLocation2Event.EventSources.OTHER);
                    action.GetSceneManager().ProcessEvent(motion);
                };
                timerSensor.Schedule();
                // The mode is changed right away, while the sensor fires later, so the synthetic
                // move is handled by the navigation interaction.
                InteractionMode = InteractionModes.Navigation;
            }
            else
            {
                if (SelectionEnabled)
                    InteractionMode = InteractionModes.Selection;
            }
        }
        
        /// <summary>
        /// Current navigation mode.
        /// </summary>
        public NavigationModes NavigationMode
        {
            get => _navigationMode;

            set
            {
                if (_navigationMode != value)
                {
                _navigationMode = value;
                // Each switch builds a new interaction from the old one, which carries over the
                // enabled flags, button state and the shared seek animator.
                switch (_navigationMode)
                {
                    case NavigationModes.Orbit:
                        _navigation = new OrbitInteraction(_navigation);
                        break;
                    case NavigationModes.Plane:
                        _navigation = new PlaneInteraction(_navigation);
                        break;
                    default:
                        break;
                }
                // While selection is active, the new navigation object is only stored. It becomes
                // current when the mode returns to navigation.
                if (InteractionMode == InteractionModes.Navigation)
                    _currentInteraction = _navigation;
                }
            }
        }

        /// <summary>
        /// Called when interaction mode changes.
        /// </summary>
        public event EventHandler InteractionModeChanged;

        /// <summary>
        /// Called when seek animation state changes.
        /// </summary>
        public event EventHandler SeekAnimationChanged;

        /// <summary>
        /// Indicates whether the seek mode of the navigation interaction is active.
        /// </summary>
        public bool SeekMode
        {
            get => _navigation.SeekMode;

            set
            {
                // Only a real change is forwarded, so the navigation setter's SeekAnimationChanged
                // is not raised twice for the same value.
                if (_navigation.SeekMode != value)
                {
                    _navigation.SeekMode = value;
                    if (InteractionMode == InteractionModes.Navigation && value == false)
                        _navigation.StopSeek();                    
                }
            }
        }

        /// <summary>
        /// Reacts on a key stroke.
        /// </summary>
        protected override void KeyPressed(SoKeyboardEvent @event, SoHandleEventAction action)
        {
            // Escape is taken here and never reaches the current interaction.
            if (@event.GetKey() == SoKeyboardEvent.Keys.ESCAPE)
            {
                SwitchInteractionMode(action);
                action.SetHandled();
            }
            else
                _currentInteraction.BeginAction(@event, action);
        }

        /// <summary>
        /// Reacts on a key stroke.
        /// </summary>
        protected override void KeyReleased(SoKeyboardEvent @event, SoHandleEventAction action)
        {
            // Key releases go through BeginAction as well, so that Ctrl and Shift releases can end
            // pan mode.
            _currentInteraction.BeginAction(@event, action);
        }

        /// <summary>
        /// Reacts on mouse button pressed.
        /// </summary>
        protected override void MousePressed(SoMouseButtonEvent @event, SoHandleEventAction action)
        {
            _currentInteraction.BeginAction(@event, action);
        }

        /// <summary>
        /// Reacts on mouse button released.
        /// </summary>
        protected override void MouseReleased(SoMouseButtonEvent @event, SoHandleEventAction action)
        {
            _currentInteraction.BeginAction(@event, action);
        }

        /// <summary>
        /// Reacts on mouse wheel moves.
        /// </summary>
        protected override void MouseWheelMoved(SoMouseWheelEvent @event, SoHandleEventAction action)
        {
            _currentInteraction.DoAction(@event, action);
        }

        /// <summary>
        /// Reacts on mouse moves.
        /// </summary>
        protected override void MouseMoved(SoLocation2Event @event, SoHandleEventAction action)
        {
            _currentInteraction.DoAction(@event, action);
        }

        /// <summary>
        /// Reacts on touch events.
        /// </summary>
        protected override void Touch(SoTouchEvent @event, SoHandleEventAction action)
        {
            _currentInteraction.DoAction(@event, action);
        }

        /// <summary>
        /// Reacts on scale gestures.
        /// </summary>
        protected override void Zoom(SoScaleGestureEvent @event, SoHandleEventAction action)
        {
            _currentInteraction.DoAction(@event, action);
        }

        /// <summary>
        /// Reacts on rotate gestures.
        /// </summary>
        protected override void Rotate(SoRotateGestureEvent @event, SoHandleEventAction action)
        {
            _currentInteraction.DoAction(@event, action);
        }

        /// <summary>
        /// Reacts on double tap gestures.
        /// </summary>
        protected override void DoubleTap(SoDoubleTapGestureEvent @event, SoHandleEventAction action)
        {
            _currentInteraction.DoAction(@event, action);
        }

        /// <summary>
        /// Reacts on long tap gestures.
        /// </summary>
        protected override void LongTap(SoLongTapGestureEvent @event, SoHandleEventAction action)
        {
            // A long tap always toggles the mode and is marked handled, so the interaction's own
            // long-tap handler is not reached from here.
            SwitchInteractionMode(action);
            action.SetHandled();
        }

        /// <summary>
        /// Event arguments of the InteractionModeChanged event.
        /// </summary>
        public class InteractionEventArgs : EventArgs
        {
            
            public InteractionEventArgs(InteractionModes mode)
            {
                Current = mode;
            }

            public InteractionModes Current { get; private set; }
        }

        /// <summary>
        /// Event arguments of the SeekModeChanged event.
        /// </summary>
        public class SeekModeEventArgs : EventArgs
        {

            public SeekModeEventArgs(bool seekActive)
            {
                Active = seekActive;
            }

            public bool Active { get; private set; }
        }
    }
}
