/*
 * Turns viewer input events into camera moves through a small interaction hierarchy.
 * BaseInteraction declares one entry point per event kind: BeginAction for button and key events,
 * DoAction for pointer moves, touch, wheel and gestures. NavigationInteraction holds the shared
 * state (button flags, last normalized pointer position, seek flag, interactive counter) and the
 * camera primitives, each gated by its enabled flag, while OrbitInteraction maps buttons,
 * modifiers and finger counts onto those primitives. The Do* primitives call StartInteraction,
 * which with a one-shot 500 ms timer keeps a counter that turns the scene manager's interactive
 * flag on at the first step and off once it returns to zero. Seek picks a point under the event
 * and hands it to a SeekAnimator, whose start and stop events feed the same counter.
 */
namespace IXLAVIK.Inventor.ViewerComponents.Nodes
{
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Gestures.Events;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor.Touch.Events;
using System;
using System.Timers;

    /// <summary>
    /// Each overload receives one event kind together with the handle-event action; the
    /// implementation decides whether the action is marked handled.
    /// </summary>
    internal abstract class BaseInteraction
    {
        public abstract void BeginAction(SoMouseButtonEvent @event, SoHandleEventAction action);

        public abstract void BeginAction(SoKeyboardEvent @event, SoHandleEventAction action);

        public abstract void DoAction(SoLocation2Event @event, SoHandleEventAction action);

        public abstract void DoAction(SoTouchEvent @event, SoHandleEventAction action);

        public abstract void DoAction(SoMouseWheelEvent @event, SoHandleEventAction action);

        public abstract void DoAction(SoScaleGestureEvent @event, SoHandleEventAction action);

        public abstract void DoAction(SoRotateGestureEvent @event, SoHandleEventAction action);

        public abstract void DoAction(SoDoubleTapGestureEvent @event, SoHandleEventAction action);

        public abstract void DoAction(SoLongTapGestureEvent @event, SoHandleEventAction action);

        /// <summary>
        /// While this returns false, every handler below calls SetHandled at its end, so the event
        /// stops here; a subclass returning true lets events travel on unless a primitive itself
        /// has already called SetHandled.
        /// </summary>
        public virtual bool PropagateEvents() => false;
    }

    internal abstract class NavigationInteraction : BaseInteraction
    {
        /// <summary>
        /// Each flag gates primitives: zoom gates both dolly variants, pan gates BeginPan, DoPan
        /// and touch translate, orbit gates BeginOrbit and DoOrbit, rotate gates roll and the
        /// rotate gesture, seek gates the S key and double tap. A disabled primitive leaves the
        /// camera untouched and does not itself mark the action handled.
        /// </summary>
        public bool ZoomEnabled { get; set; }
        public bool PanEnabled { get; set; }
        public bool OrbitEnabled { get; set; }
        public bool RotateEnabled { get; set; }
        public bool SeekEnabled { get; set; }

        /// <summary>
        /// Raised on every write to SeekMode, even when the value is unchanged, but not when the S
        /// key or a double tap write _isSeekMode directly.
        /// </summary>
        public event EventHandler SeekAnimationChanged;
        private SceneInteractor _sceneInteractor;
        private bool _isAutoClippingPlanes;
        /// <summary>
        /// The copy constructor takes this same instance and subscribes again, so the animator's
        /// events reach every instance built from it.
        /// </summary>
        private readonly SeekAnimator _seekAnimator;
        protected bool _isSeekMode;
        protected bool _isButton1Down;
        protected bool _isButton2Down;
        /// <summary>
        /// Last normalized pointer position (0 to 1 on each viewport axis); it anchors dolly
        /// deltas, pan and orbit starts, and is the centre of wheel zoom.
        /// </summary>
        protected SbVec2f _mouseNormPosition;
        protected int _mouseWheelDelta;
        /// <summary>
        /// Count of open interactive phases (an active timer window, a running seek animation); the
        /// scene manager is interactive while it is above zero.
        /// </summary>
        private int _interactiveCount;
        /// <summary>
        /// Action of the latest event; the counter methods reach the scene manager through it, so
        /// while it is null the counter still changes but the scene manager is not told.
        /// </summary>
        private SoHandleEventAction _currentAction;
        /// <summary>
        /// One-shot timer (AutoReset false) restarted by each camera step; when it expires without
        /// a new step, OnInteractionEnd closes the phase.
        /// </summary>
        private Timer _interactionEndTimer;
        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread when no synchronizing object
        /// is set, so the timer check and counter change go through this lock.
        /// </summary>
        private readonly object _interactionLock = new object();
        /// <summary>
        /// Milliseconds without a camera step before an interactive phase ends.
        /// </summary>
        private const double INTERACTION_TIME = 500.0;
        public bool SeekMode
        {
            get => _isSeekMode;

            set
            {
                // Turning seek off halts a running animation; turning it on only sets the flag,
                // and the animation starts at the next BUTTON1 press.
                if (value == false)
                {
                    _seekAnimator.Stop();
                }
                
                _isSeekMode = value;
                if (SeekAnimationChanged != null)
                    SeekAnimationChanged(this, new SeekModeEventArgs(_isSeekMode));
            }
        }

        private void OnSeekAnimationStarted(object sender, EventArgs e)
        {
            InteractiveCountInc();
        }

        /// <summary>
        /// Ends the animation's interactive phase and leaves seek mode, so each activation yields
        /// one seek; DoSeek also calls this on a miss, where the guarded decrement leaves the
        /// counter unchanged at zero.
        /// </summary>
        private void OnSeekAnimationStopped(object sender, EventArgs e)
        {
            InteractiveCountDec();
            SeekMode = false;
        }

        /// <summary>
        /// Runs on the timer thread once 500 ms pass with no camera step.
        /// </summary>
        private void OnInteractionEnd(Object source, ElapsedEventArgs e)
        {
            lock (_interactionLock)
            {
                InteractiveCountDec();
            }
        }

        public NavigationInteraction(SceneInteractor sceneInteractor)
        {
            ZoomEnabled = true;
            PanEnabled = true;
            OrbitEnabled = true;
            RotateEnabled = true;
            SeekEnabled = true;
            _sceneInteractor = sceneInteractor;
            _seekAnimator = new SeekAnimator(_sceneInteractor);
            _seekAnimator.AnimationStarted += OnSeekAnimationStarted;
            _seekAnimator.AnimationStopped += OnSeekAnimationStopped;
            _isButton1Down = false;
            _isButton2Down = false;
            _mouseNormPosition = new SbVec2f();
            // Number of raw wheel units counted as one step; 120 unless the preference sets
            // another value.
            _mouseWheelDelta = SoPreferences.GetInt("IXLAVIK_WHEEL_DELTA", 120);
            // When true, dolly, orbit and roll steps readjust the clipping planes after moving the
            // camera.
            _isAutoClippingPlanes = SoPreferences.GetBool("IXLAVIK_SCENE_EXAMINER_AUTO_CLIPPING_PLANES", true);
            _interactiveCount = 0;
            _currentAction = null;
            _interactionEndTimer = new Timer(INTERACTION_TIME);
            _interactionEndTimer.Elapsed += OnInteractionEnd;
            _interactionEndTimer.AutoReset = false;
        }

        /// <summary>
        /// Builds a replacement for another navigation interaction, carrying its flags, button
        /// state, pointer position and counter, so a drag or interactive phase in progress
        /// continues under the new type.
        /// </summary>
        public NavigationInteraction(NavigationInteraction copyFrom)
        {
            ZoomEnabled = copyFrom.ZoomEnabled;
            PanEnabled = copyFrom.PanEnabled;
            OrbitEnabled = copyFrom.OrbitEnabled;
            RotateEnabled = copyFrom.RotateEnabled;
            SeekEnabled = copyFrom.SeekEnabled;
            _sceneInteractor = copyFrom._sceneInteractor;
            _seekAnimator = copyFrom._seekAnimator;
            _seekAnimator.AnimationStarted += OnSeekAnimationStarted;
            _seekAnimator.AnimationStopped += OnSeekAnimationStopped;
            _isButton1Down = copyFrom._isButton1Down;
            _isButton2Down = copyFrom._isButton2Down;
            _mouseNormPosition = copyFrom._mouseNormPosition;
            _mouseWheelDelta = copyFrom._mouseWheelDelta;
            _isAutoClippingPlanes = copyFrom._isAutoClippingPlanes;
            _interactiveCount = copyFrom._interactiveCount;
            // The copy starts without an action, so its counter changes reach the scene manager
            // only after its first event.
            _currentAction = null;
            _interactionEndTimer = new Timer(INTERACTION_TIME);
            _interactionEndTimer.Elapsed += OnInteractionEnd;
            _interactionEndTimer.AutoReset = false;
        }

        /// <summary>
        /// Setting the counter to 1 and decrementing closes all open phases with a single
        /// SetInteractive(false) call (when an action is known); the action is cleared afterwards.
        /// </summary>
        public void Reset()
        {
            _isButton1Down = false;
            _isButton2Down = false;
            StopSeek();
            if (_interactiveCount > 0)
            {
                _interactiveCount = 1;
                InteractiveCountDec();
            }
            _currentAction = null;
        }

        public void StopSeek()
        {
            _seekAnimator.Stop();
        }

        /// <summary>
        /// Casts a pick ray through the event position with radius 1, keeping only the first hit.
        /// With no hit, seek ends as if the animation had stopped; with a hit, the animator is set
        /// up towards that point and started. The action is always marked handled.
        /// </summary>
        private void DoSeek(SoEvent @event, SoHandleEventAction action)
        {
            var vp = SoViewportRegionElement.Get(action.GetState());
            var pick = new SoRayPickAction(vp);
            pick.SetSceneManager(action.GetSceneManager());
            pick.SetNormalizedPoint(@event.GetNormalizedPosition(vp));
            pick.SetRadius(1.0f);
            pick.SetPickAll(false);
            pick.Apply(_sceneInteractor);
            var point = pick.GetPickedPoint();
            if (point == null)
                OnSeekAnimationStopped(this, EventArgs.Empty);
            else
            {
                _seekAnimator.SetUp(point.GetPoint(), vp);
                _seekAnimator.Start();
            }
            action.SetHandled();
        }

        public override void BeginAction(SoMouseButtonEvent @event, SoHandleEventAction action)
        {
            // Button state is recorded first so the checks below and the subclass see this press
            // or release.
            var button = @event.GetButton();
            var state = @event.GetState();
            if (button == SoMouseButtonEvent.Buttons.BUTTON1)
                _isButton1Down = state == SoButtonEvent.States.DOWN;
            else if (button == SoMouseButtonEvent.Buttons.BUTTON2)
                _isButton2Down = state == SoButtonEvent.States.DOWN;
            _currentAction = action;
            // In seek mode a BUTTON1 press seeks instead of starting a drag; other presses and all
            // releases go to the subclass, which starts nothing when no button flag is set.
            if (_isButton1Down && _isSeekMode)
                DoSeek(@event, action);
            else
            {
                var vp = SoViewportRegionElement.Get(action.GetState());
                _mouseNormPosition = @event.GetNormalizedPosition(vp);
                BeginAction(action, @event.WasCtrlDown(), @event.WasShiftDown());
            }
            if (PropagateEvents() == false)
                action.SetHandled();
        }

        /// <summary>
        /// An S press toggles the seek flag directly, so no SeekAnimationChanged is raised; S
        /// release does nothing. Control and shift presses and releases re-run the subclass
        /// decision with the new modifier state, so a held drag can switch between pan and orbit.
        /// </summary>
        public override void BeginAction(SoKeyboardEvent @event, SoHandleEventAction action)
        {
            var key = @event.GetKey();
            var state = @event.GetState();
            _currentAction = action;
            switch (key)
            {
                case SoKeyboardEvent.Keys.S:
                    if (SeekEnabled)
                        if (state == SoButtonEvent.States.DOWN)
                        {
                            _isSeekMode = !_isSeekMode;
                            action.SetHandled();
                        }
                    break;
                case SoKeyboardEvent.Keys.LEFT_CONTROL:
                    BeginAction(action, state == SoButtonEvent.States.DOWN, @event.WasShiftDown());
                    break;
                case SoKeyboardEvent.Keys.LEFT_SHIFT:
                    BeginAction(action, @event.WasCtrlDown(), state == SoButtonEvent.States.DOWN);
                    break;
                default:
                    break;
            }
            if (PropagateEvents() == false)
                action.SetHandled();
        }

        public override void DoAction(SoMouseWheelEvent @event, SoHandleEventAction action)
        {
            _currentAction = action;
            // Integer division: with the default 120, a delta of 120 gives 1 and 240 gives 2,
            // while anything under 120 in size gives 0 and a factor of 1.
            int delta = @event.GetDelta() / _mouseWheelDelta;
            // Factor is 2 to the power delta·π/180: delta 1 gives about 1.012, delta -1 about
            // 0.988.
            float scaleFactor = (float)Math.Pow(2.0, delta * Math.PI / 180);
            // Zoom centres on the pointer position last recorded by mouse moves.
            DoDollyWithCenter(_mouseNormPosition, scaleFactor, action);
            if (PropagateEvents() == false)
                action.SetHandled();
        }

        public override void DoAction(SoScaleGestureEvent @event, SoHandleEventAction action)
        {
            _currentAction = action;
            float scale = @event.GetDeltaScaleFactor();
            var vp = SoViewportRegionElement.Get(action.GetState());
            // Gesture position is in pixels and is normalized here; the factor is the inverse of
            // the gesture's scale, so 1.25 becomes 0.8.
            SbVec2f center = vp.Normalize(@event.GetPosition());
            DoDollyWithCenter(center, 1f / scale, action);
            if (PropagateEvents() == false)
                action.SetHandled();
        }

        public override void DoAction(SoRotateGestureEvent @event, SoHandleEventAction action)
        {
            _currentAction = action;
            DoRotate(@event, action);
            if (PropagateEvents() == false)
                action.SetHandled();
        }

        /// <summary>
        /// A double tap turns seek on and seeks at once, whatever the previous seek state, writing
        /// the flag without the SeekMode setter.
        /// </summary>
        public override void DoAction(SoDoubleTapGestureEvent @event, SoHandleEventAction action)
        {
            _currentAction = action;
            if (SeekEnabled)
            {
                _isSeekMode = true;
                DoSeek(@event, action);
            }
            if (PropagateEvents() == false)
                action.SetHandled();
        }

        public override void DoAction(SoLongTapGestureEvent @event, SoHandleEventAction action)
        {
            _currentAction = action;
            if (PropagateEvents() == false)
                action.SetHandled();
        }

        /// <summary>
        /// Anchors panning at the stored pointer position; no interactive phase starts until the
        /// first DoPan.
        /// </summary>
        protected void BeginPan(SoHandleEventAction action)
        {
            if (PanEnabled)
            {
                SbViewportRegion vp = SoViewportRegionElement.Get(action.GetState());
                _sceneInteractor.CameraInteractor.ActivatePanning(_mouseNormPosition, vp);

                action.SetHandled();
            }
        }

        /// <summary>
        /// Starts orbiting from the stored position and puts the rotation centre at the camera's
        /// focal point, so the orbit turns around that point.
        /// </summary>
        protected void BeginOrbit(SoHandleEventAction action)
        {
            if (OrbitEnabled)
            {
                _sceneInteractor.CameraInteractor.ActivateOrbiting(_mouseNormPosition);
                _sceneInteractor.CameraInteractor.SetRotationCenter(_sceneInteractor.CameraInteractor.GetFocalPoint());

                action.SetHandled();
            }
        }

        /// <summary>
        /// Vertical drag dolly with factor 2 to the power 10·Δy, Δy in normalized units: moving a
        /// tenth of the viewport height gives 2 or 0.5 by direction. The stored position is updated
        /// after, so each step is relative to the last.
        /// </summary>
        protected void DoDolly(SoEvent @event, SoHandleEventAction action)
        {
            if (ZoomEnabled)
            {
                StartInteraction();

                SbViewportRegion vp = SoViewportRegionElement.Get(action.GetState());
                SbVec2f pos = @event.GetNormalizedPosition(vp);
                float scaleFactor = (float)Math.Pow(2.0, 10f * (pos[1] - _mouseNormPosition[1]));
                _sceneInteractor.CameraInteractor.Dolly(scaleFactor);
                if (_isAutoClippingPlanes)
                    _sceneInteractor.AdjustClippingPlanes(vp);
                _mouseNormPosition = pos;

                action.SetHandled();
            }
        }

        /// <summary>
        /// Dollies about a given normalized centre rather than the view centre; shared by wheel and
        /// pinch.
        /// </summary>
        protected void DoDollyWithCenter(SbVec2f center, float scaleFactor, SoHandleEventAction action)
        {
            if (ZoomEnabled)
            {
                StartInteraction();
                var vp = SoViewportRegionElement.Get(action.GetState());
                _sceneInteractor.CameraInteractor.DollyWithZoomCenter(center, scaleFactor, vp);
                if (_isAutoClippingPlanes)
                    _sceneInteractor.AdjustClippingPlanes(vp);
                action.SetHandled();
            }
        }

        /// <summary>
        /// Orbit receives the absolute position; the step from the previous position is left to the
        /// camera interactor started by BeginOrbit.
        /// </summary>
        protected void DoOrbit(SoEvent @event, SoHandleEventAction action)
        {
            if (OrbitEnabled)
            {
                StartInteraction();
                SbViewportRegion vp = SoViewportRegionElement.Get(action.GetState());
                _mouseNormPosition = @event.GetNormalizedPosition(vp);
                _sceneInteractor.CameraInteractor.Orbit(_mouseNormPosition);
                if (_isAutoClippingPlanes)
                    _sceneInteractor.AdjustClippingPlanes(vp);
                action.SetHandled();
            }
        }

        protected void DoPan(SoEvent @event, SoHandleEventAction action)
        {
            if (PanEnabled)
            {
                StartInteraction();
                SbViewportRegion vp = SoViewportRegionElement.Get(action.GetState());
                _mouseNormPosition = @event.GetNormalizedPosition(vp);
                _sceneInteractor.CameraInteractor.Pan(_mouseNormPosition, vp);

                action.SetHandled();
            }
        }

        /// <summary>
        /// Halves the touch displacement and divides by the viewport size in pixels: 200 pixels
        /// across an 800-pixel-wide viewport gives 100/800 = 0.125.
        /// </summary>
        protected void DoTranslate(SoTouchEvent @event, SoHandleEventAction action)
        {
            if (PanEnabled)
            {
                StartInteraction();
                SbVec2f displacement = @event.GetDisplacement() / 2f;
                SbViewportRegion vp = SoViewportRegionElement.Get(action.GetState());
                SbVec2i32 size = vp.ViewportSizePixelsI32;
                _sceneInteractor.CameraInteractor.Translate(new SbVec2f(displacement[0] / size[0], displacement[1] / size[1]), vp);
                action.SetHandled();
            }
        }

        /// <summary>
        /// Projects the gesture point onto a plane at the near distance and rotates about axis
        /// (0,0,1) through that point; the gesture's delta is negated and halved, so 0.2 becomes
        /// -0.1.
        /// </summary>
        protected void DoRotate(SoRotateGestureEvent @event, SoHandleEventAction action)
        {
            if (RotateEnabled)
            {
                StartInteraction();
                SbViewportRegion vp = SoViewportRegionElement.Get(action.GetState());
                SbVec2f pos = @event.GetNormalizedPosition(vp);
                float near = _sceneInteractor.Camera.GetViewVolume().NearDist;
                SoCameraInteractor inter = _sceneInteractor.CameraInteractor;
                SbVec3f point = inter.ProjectToPlane(pos, near, vp);
                inter.SetRotationAxis(new SbVec3f(0f, 0f, 1f));
                inter.SetRotationCenter(point);
                inter.Rotate(-@event.GetDeltaRotation() * 0.5f);
                action.SetHandled();
            }
        }

        /// <summary>
        /// Rolls by the change in the pointer's angle around the viewport centre (0.5, 0.5), each
        /// angle from Atan2; a position within 1e-6 of the centre counts as angle 0. Moving from
        /// (1, 0.5) to (0.5, 1) gives 0 then π/2, a roll of π/2.
        /// </summary>
        protected void DoRoll(SoEvent @event, SoHandleEventAction action)
        {
            if (RotateEnabled)
            {
                StartInteraction();
                SbViewportRegion vp = SoViewportRegionElement.Get(action.GetState());
                SbVec2f pos = @event.GetNormalizedPosition(vp);
                SbVec2f center = new SbVec2f(0.5f, 0.5f);
                SbVec2f old = _mouseNormPosition - center;
                _mouseNormPosition = pos;
                SbVec2f curr = _mouseNormPosition - center;

                float rotation = ((Math.Abs(curr[0] - 0f) < 1e-06) && (Math.Abs(curr[1] - 0f) < 1e-06)) ? 0.0f : (float)Math.Atan2(curr[1], curr[0]);
                rotation -= ((Math.Abs(old[0] - 0f) < 1e-06) && (Math.Abs(old[1] - 0f) < 1e-06)) ? 0.0f : (float)Math.Atan2(old[1], old[0]);
                _sceneInteractor.CameraInteractor.Roll(rotation);
                if (_isAutoClippingPlanes)
                    _sceneInteractor.AdjustClippingPlanes(vp);
                action.SetHandled();
            }
        }

        /// <summary>
        /// Subclass hook choosing which drag to begin from the button flags and modifier state.
        /// </summary>
        protected abstract void BeginAction(SoHandleEventAction action, bool ctrlDown, bool shiftDown);

        /// <summary>
        /// Only the step from 0 to 1 switches the scene manager to interactive and schedules a
        /// redraw.
        /// </summary>
        protected void InteractiveCountInc()
        {
            _interactiveCount++;
            if (_interactiveCount == 1 && _currentAction != null)
            {
                _currentAction.GetSceneManager().SetInteractive(true);
                _currentAction.GetSceneManager().ScheduleRedraw();
            }
        }

        /// <summary>
        /// Never goes below zero; only the step from 1 to 0 switches interactive off and schedules
        /// a redraw.
        /// </summary>
        protected void InteractiveCountDec()
        {
            if (_interactiveCount > 0)
            {
                _interactiveCount--;
                if (_interactiveCount == 0 && _currentAction != null)
                {
                    _currentAction.GetSceneManager().SetInteractive(false);
                    _currentAction.GetSceneManager().ScheduleRedraw();
                }
            }
        }

        /// <summary>
        /// The first step after a quiet period opens a phase; later steps within 500 ms only
        /// restart the timer. Steps at 0, 200 and 400 ms give one increment and one decrement at
        /// about 900 ms.
        /// </summary>
        private void StartInteraction()
        {
            lock (_interactionLock)
            {
                if (_interactionEndTimer.Enabled)
                {
                    _interactionEndTimer.Stop();
                } else
                {
                    InteractiveCountInc();
                }
                _interactionEndTimer.Start();
            }
        }

        public class SeekModeEventArgs : EventArgs
        {

            public SeekModeEventArgs(bool seekActive)
            {
                Active = seekActive;
            }

            public bool Active { get; private set; }
        }
    }

    /// <summary>
    /// Mouse mapping: one-button drags orbit or pan, modifiers or both buttons pick dolly; touch
    /// maps one finger to orbit and two fingers to translate.
    /// </summary>
    internal class OrbitInteraction : NavigationInteraction
    {
        /// <summary>
        /// Set only when a one-finger press actually began orbiting, so one-finger moves orbit only
        /// after such a press.
        /// </summary>
        private bool _isTouchOrbitActivated;
        public OrbitInteraction(SceneInteractor sceneInteractor)
            : base(sceneInteractor)
        {
            _isTouchOrbitActivated = false;
        }

        public OrbitInteraction(NavigationInteraction copyFrom)
            : base(copyFrom)
        {
            _isTouchOrbitActivated = false;
        }

        protected override void BeginAction(SoHandleEventAction action, bool ctrlDown, bool shiftDown)
        {
            // BUTTON1 with Ctrl or BUTTON2 begins a pan, BUTTON1 alone begins an orbit; Shift is
            // ignored here, so Shift with BUTTON1 begins an orbit while its moves dolly.
            if (_isButton1Down & ctrlDown)
            {
                BeginPan(action);
            }
            else if (_isButton2Down)
            {
                BeginPan(action);
            }
            else if (_isButton1Down)
            {
                BeginOrbit(action);
            }
            if (PropagateEvents() == false)
                action.SetHandled();
        }

        public override void DoAction(SoLocation2Event @event, SoHandleEventAction action)
        {
            bool ctrlDown = @event.WasCtrlDown();
            bool shiftDown = @event.WasShiftDown();
            // Order sets precedence: both buttons dolly regardless of modifiers, then BUTTON1+Ctrl
            // pans, BUTTON2+Ctrl dollies, BUTTON1+Shift dollies, BUTTON1 orbits and BUTTON2 pans.
            if (_isButton1Down && _isButton2Down)
            {
                DoDolly(@event, action);
            }
            else if (_isButton1Down & ctrlDown)
            {
                DoPan(@event, action);
            }
            else if (_isButton2Down & ctrlDown)
            {
                DoDolly(@event, action);
            }
            else if (_isButton1Down & shiftDown)
            {
                DoDolly(@event, action);
            }
            else if (_isButton1Down)
            {
                DoOrbit(@event, action);
            }
            else if (_isButton2Down)
            {
                DoPan(@event, action);
            }

            // No drag is in progress, so only the pointer is tracked for the wheel-zoom centre.
            // Synthetic moves (source OTHER) are left unhandled so other nodes still see them.
            if (!action.IsHandled())
            {
                var vp = SoViewportRegionElement.Get(action.GetState());
                _mouseNormPosition = @event.GetNormalizedPosition(vp);
                if (PropagateEvents() == false && (@event.GetEventSource() != SoLocation2Event.EventSources.OTHER))
                    action.SetHandled();
            }
        }

        public override void DoAction(SoTouchEvent @event, SoHandleEventAction action)
        {
            SoTouchEvent.States state = @event.GetState();
            // Finger count comes from the event's touch manager, and together with the touch state
            // chooses the branch below.
            int fingerNo = @event.GetTouchManager().GetFingerNumber();
            if (fingerNo == 1 && state == SoTouchEvent.States.DOWN)
            {
                var vp = SoViewportRegionElement.Get(action.GetState());
                _mouseNormPosition = @event.GetNormalizedPosition(vp);
                BeginOrbit(action);
                if (action.IsHandled())
                    _isTouchOrbitActivated = true;
            }
            else if (fingerNo == 1 && state == SoTouchEvent.States.MOVE && _isTouchOrbitActivated)
            {
                DoOrbit(@event, action);
            }
            else if (fingerNo == 2 && (state == SoTouchEvent.States.DOWN || state == SoTouchEvent.States.MOVE))
            {
                DoTranslate(@event, action);
            }
            else if (fingerNo == 2 && state == SoTouchEvent.States.UP)
            {
                _isTouchOrbitActivated = false;
            }
            if (PropagateEvents() == false)
                action.SetHandled();
        }
    }
}
