/*
 * Turns mouse, keyboard, wheel, touch and gesture events into camera moves on a SceneInteractor's
 * camera interactor: pan, dolly, zoom about a point, trackball or turntable orbit, two-finger
 * translate and twist rotation. Callers pass each event and its SoHandleEventAction to the
 * matching BeginAction or DoAction overload. These methods share the last normalized pointer
 * position, the button state and the _selectionAllowed flag, so a button-1 press stays a possible
 * selection until the pointer moves past a small threshold, and only then starts orbiting. Each
 * camera-moving step calls StartInteraction. Through a reference count and a one-shot timer, it
 * keeps the most recent action's scene manager in interactive mode until 500 ms after the last
 * move.
 */
namespace IXLAVIK.Inventor.ViewerComponents.Nodes;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Gestures.Events;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Touch.Events;
using IXLAVIK.Inventor.ViewerComponents;
using IXLAVIK.Inventor.ViewerComponents.Nodes;
using System;
using System.Timers;

internal class InteractionOrbiter
{
    private SceneInteractor _sceneInteractor;
    /// <summary>
    /// True after a plain button-1 press until the pointer moves beyond _selectionEpsilon. While it
    /// is true, moves go to DoIdentifyGesture instead of DoOrbit, and a plain release is left
    /// unhandled.
    /// </summary>
    protected bool _selectionAllowed;
    protected bool _isButton1Down;
    protected bool _isButton2Down;
    /// <summary>
    /// Last pointer position normalized to the viewport. Gesture detection and dolly measure
    /// movement against it, pan starts from it, and wheel zoom uses it as the zoom center.
    /// </summary>
    protected SbVec2f _mouseNormPosition;
    /// <summary>
    /// Pixel position of the previous turntable step; DoTurntableOrbit measures pixel deltas from
    /// it.
    /// </summary>
    protected SbVec2s _mousePosition;
    /// <summary>
    /// Wheel delta counted as one notch; each event's delta is divided by it.
    /// </summary>
    protected int _mouseWheelDelta;
    /// <summary>
    /// Time in milliseconds of the previous turntable step, used to compute pointer speed.
    /// </summary>
    protected long _eventTime;
    /// <summary>
    /// Nesting count of running interactions; the scene manager is switched to interactive when it
    /// goes from 0 to 1 and back when it returns to 0.
    /// </summary>
    private int _interactiveCount;
    /// <summary>
    /// Most recent action; its scene manager is the one whose interactive mode is toggled.
    /// </summary>
    private SoHandleEventAction? _currentAction;
    /// <summary>
    /// One-shot timer restarted on every camera move; when it fires, one interaction count is
    /// released.
    /// </summary>
    private Timer _interactionEndTimer;

    /// <summary>
    /// Milliseconds of inactivity after which an interaction ends.
    /// </summary>
    private const double INTERACTION_TIME = 500;

    private SceneOrbiter.RotationMethods _orbitMethod;
    /// <summary>
    /// Orbit method
    /// </summary>
    public SceneOrbiter.RotationMethods OrbitMethod { get => _orbitMethod; set => _orbitMethod = value; }
    private Axis _upAxis;
    public Axis UpAxis { get => _upAxis; set => _upAxis = value; }

    private float _turntableConstraintLevel;
    public float TurntableConstraintLevel { get => _turntableConstraintLevel; set => _turntableConstraintLevel = value; }

    /// <summary>
    /// Touch moves still to be swallowed before a one-finger drag starts orbiting.
    /// </summary>
    protected int _waitBeforeMove;
    /// <summary>
    /// True once a one-finger touch drag has started orbiting.
    /// </summary>
    protected bool _canMove;
    private const int _nbMovesBeforeStartMoving = 5;

    /// <summary>
    /// Turntable pointer speed above which a step counts as jerky.
    /// </summary>
    private static double MAX_INTERACTION_SPEED = 3f; // pixels/millisecond
    /// <summary>
    /// Normalized distance the pointer must travel before a button-1 press becomes an orbit instead
    /// of a selection.
    /// </summary>
    private static float _selectionEpsilon = 0.005f;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="sceneInteractor"></param>
    public InteractionOrbiter(SceneInteractor sceneInteractor)
    {
        _sceneInteractor = sceneInteractor;
        _selectionAllowed = false;
        _isButton1Down = false;
        _isButton2Down = false;
        _mouseNormPosition = new SbVec2f();
        _mousePosition = new SbVec2s();
        // Preference read once, with 120 as the default notch size.
        _mouseWheelDelta = SoPreferences.GetInt("IXLAVIK_WHEEL_DELTA", 120);
        _eventTime = 0;
        _canMove = false;
        _waitBeforeMove = 5;
        _orbitMethod = SceneOrbiter.RotationMethods.TURNTABLE;
        _upAxis = Axis.Y;
        _turntableConstraintLevel = 0;

        _interactiveCount = 0;
        _currentAction = null;

        // Timer that helps manage interactive state
        _interactionEndTimer = new Timer(INTERACTION_TIME);
        _interactionEndTimer.Elapsed += OnInteractionEnd;
        // Elapsed fires once per Start, on a thread-pool thread, because this timer has no
        // synchronizing object.
        _interactionEndTimer.AutoReset = false;
    }

    private void OnInteractionEnd(object? source, ElapsedEventArgs e)
    {
        InteractiveCountDec();
    }

    /// <summary>
    /// Copies settings, button and touch state, and the interactive count. The copy starts with no
    /// current action, a zero time stamp and its own stopped timer.
    /// </summary>
    public InteractionOrbiter(InteractionOrbiter copyFrom)
    {
        _sceneInteractor = copyFrom._sceneInteractor;
        _selectionAllowed = copyFrom._selectionAllowed;
        _isButton1Down = copyFrom._isButton1Down;
        _isButton2Down = copyFrom._isButton2Down;
        _mouseNormPosition = copyFrom._mouseNormPosition;
        _mousePosition = copyFrom._mousePosition;
        _mouseWheelDelta = copyFrom._mouseWheelDelta;
        _eventTime = 0;
        _canMove = copyFrom._canMove;
        _waitBeforeMove = copyFrom._waitBeforeMove;
        _orbitMethod = copyFrom._orbitMethod;
        _upAxis = copyFrom._upAxis;
        _turntableConstraintLevel = copyFrom._turntableConstraintLevel;

        _interactiveCount = copyFrom._interactiveCount;
        _currentAction = null;

        // Timer that helps manage interactive state
        _interactionEndTimer = new Timer(INTERACTION_TIME);
        _interactionEndTimer.Elapsed += OnInteractionEnd;
        _interactionEndTimer.AutoReset = false;
    }

    /// <summary>
    /// Clears button state, the interactive count and the stored action. Orbit method, up axis and
    /// touch counters keep their values.
    /// </summary>
    public void Reset()
    {
        _isButton1Down = false;
        _isButton2Down = false;
        _interactiveCount = 0;
        _currentAction = null;
    }

    /// <summary>
    /// Reset stored action and see if we begin interaction
    /// </summary>
    /// <param name="event"></param>
    /// <param name="action"></param>
    public void BeginAction(SoMouseButtonEvent @event, SoHandleEventAction action)
    {
        SoMouseButtonEvent.Buttons button = @event.GetButton();
        SoButtonEvent.States state = @event.GetState();

        // Only button 1 is handled; other buttons pass through untouched.
        if (button == SoMouseButtonEvent.Buttons.BUTTON1)
        {
            _isButton1Down = (state == SoButtonEvent.States.DOWN);
            bool ctrlDown = @event.WasCtrlDown();
            bool shiftDown = @event.WasShiftDown();
            // A plain release while still in selection mode returns without handling, so the click
            // stays available as a selection. A press, or a release with a modifier, continues.
            if (_isButton1Down == false && _selectionAllowed && ctrlDown == false && shiftDown == false)
                return;

            SbViewportRegion viewportRegion = SoViewportRegionElement.Get(action.GetState());
            _mouseNormPosition = @event.GetNormalizedPosition(viewportRegion);
            // With ctrl this begins a pan. A press without shift enters selection mode.
            BeginAction(action, @event.WasCtrlDown(), @event.WasShiftDown());
            // A release after an orbit, when selection is already off, is consumed.
            if (_isButton1Down == false && _selectionAllowed == false)
                action.SetHandled();
        }
    }

    public void BeginAction(SoKeyboardEvent @event, SoHandleEventAction action)
    {
        SoKeyboardEvent.Keys key = @event.GetKey();
        SoButtonEvent.States state = @event.GetState();

        if (key == SoKeyboardEvent.Keys.LEFT_CONTROL || key == SoKeyboardEvent.Keys.LEFT_SHIFT)
        {
            // Pressing or releasing either modifier cancels a pending selection.
            _selectionAllowed = false;
        }
        switch (key)
        {
            case SoKeyboardEvent.Keys.LEFT_CONTROL:
                // The ctrl flag comes from this key's own state, so pressing ctrl while button 1
                // is down starts a pan.
                BeginAction(action, (state == SoButtonEvent.States.DOWN), @event.WasShiftDown());
                break;

            case SoKeyboardEvent.Keys.LEFT_SHIFT:
                BeginAction(action, @event.WasCtrlDown(), (state == SoButtonEvent.States.DOWN));
                break;
        }
    }

    /// <summary>
    /// Store action and see if we begin interaction
    /// </summary>
    /// <param name="action"></param>
    /// <param name="ctrlDown"></param>
    /// <param name="shiftDown"></param>
    public void BeginAction(SoHandleEventAction action, bool ctrlDown, bool shiftDown)
    {
        // The action is stored even when neither branch runs, because the interactive-mode
        // switching relies on it.
        _currentAction = action;

        // Ctrl takes priority and pans. Shift with button 1 starts nothing here, and later moves
        // dolly in DoAction. Plain button 1 enters selection mode.
        if (_isButton1Down && ctrlDown)
        {
            // Pan
            BeginPan(action);
        }
        else if (_isButton1Down && !shiftDown)
        {
            // Selection or orbit
            BeginSelection(action);
        }
    }

    /// <summary>
    /// Store action and perform scene manipulation
    /// </summary>
    /// <param name="event"></param>
    /// <param name="action"></param>
    public void DoAction(SoMouseWheelEvent @event, SoHandleEventAction action)
    {
        // Store this action
        _currentAction = action;

        // get the delta
        int delta = @event.GetDelta() / _mouseWheelDelta;

        // Integer division means deltas smaller than one notch give 0 and a scale of 1. One notch
        // up gives 2^(π/180) ≈ 1.012; one notch down gives ≈ 0.988.
        float scaleFactor = (float)Math.Pow(2.0F, delta * Math.PI / 180.0F);
        DoDollyWithCenter(_mouseNormPosition, scaleFactor, action);
    }

    public void DoAction(SoLocation2Event @event, SoHandleEventAction action)
    {
        // Store this action
        _currentAction = action;

        // If we're already in a gesture, reuse it
        bool ctrlDown = @event.WasCtrlDown();
        bool shiftDown = @event.WasShiftDown();
        // Branch order matches BeginAction: ctrl pans, then shift dollies, then plain button 1
        // either tests for a gesture or orbits.
        if (_isButton1Down && ctrlDown)
        {
            // Pan
            DoPan(@event, action);
        }
        else if (_isButton1Down && shiftDown)
        {
            // Dolly
            DoDolly(@event, action);
        }
        else if (_isButton1Down)
        {
            if (_selectionAllowed)
            {
                DoIdentifyGesture(@event, action);
            }
            else
            {
                DoOrbit(@event, action);
            }
        }

        // When no branch consumed the event, such as a hover with no button down, the pointer is
        // only tracked, so the next press or wheel zoom uses the current spot.
        if (action.IsHandled() == false)
        {
            _mouseNormPosition = @event.GetNormalizedPosition(SoViewportRegionElement.Get(action.GetState()));
        }
    }

    protected void BeginPan(SoHandleEventAction action)
    {
        // Panning is anchored at the stored pointer position; later DoPan calls move relative to
        // it.
        _sceneInteractor.CameraInteractor.ActivatePanning(_mouseNormPosition, SoViewportRegionElement.Get(action.GetState()));
        action.SetHandled();
    }

    protected void BeginSelection(SoHandleEventAction action)
    {
        // Only sets the flag and leaves the press unhandled, so selection can still see it.
        _selectionAllowed = true;
    }

    protected void BeginOrbit(SoHandleEventAction action)
    {
        // Trackball anchors at the pointer and rotates about the focal point. Turntable records
        // pixel position and time as the baseline for the first DoTurntableOrbit step.
        switch (_orbitMethod)
        {
            case SceneOrbiter.RotationMethods.TRACKBALL:
                _sceneInteractor.CameraInteractor.ActivateOrbiting(_mouseNormPosition);
                _sceneInteractor.CameraInteractor.SetRotationCenter(_sceneInteractor.CameraInteractor.GetFocalPoint());
                break;
            case SceneOrbiter.RotationMethods.TURNTABLE:
                _mousePosition = action.GetEvent().GetPosition();
                _eventTime = action.GetEvent().GetTime().GetMsecValue();
                break;
        }
        action.SetHandled();
    }

    /// <summary>
    /// Tests if the normalized mouse position has moved far enough that we
    /// need to start the orbit/rotation code.
    /// 
    /// Turning off the mSelectionAllowed flag starts the orbit/rotation
    /// gesture.
    /// </summary>
    /// <param name="event"></param>
    /// <param name="action"></param>
    protected void DoIdentifyGesture(SoEvent @event, SoHandleEventAction action)
    {
        SbViewportRegion currentViewportRegion = SoViewportRegionElement.Get(action.GetState());

        // See if it is time to activate orbiter
        SbVec2f currentNormalizedPosition = @event.GetNormalizedPosition(currentViewportRegion);
        SbVec2f posDiff = currentNormalizedPosition - _mouseNormPosition;
        // For example, a move from (0.5, 0.5) to (0.503, 0.504) has length 0.005, which is not
        // above the threshold, so the press is still a selection.
        float length = posDiff.Length();

        // Check to see if this mouse movement is enough to consider
        // this interaction to be a pan/orbit rather than a selection
        if (length > _selectionEpsilon)
        {
            // Stop selection, start orbit
            _selectionAllowed = false;
            // The baseline is reset here, so the orbit starts from this point and not from the
            // press point.
            _mouseNormPosition = @event.GetNormalizedPosition(currentViewportRegion);
            BeginOrbit(action);
        }
        // Handled in both cases, so moves during a pending selection are not passed on.
        action.SetHandled();
    }

    /// <summary>
    /// Pans the camera following the mouse
    /// </summary>
    /// <param name="event"></param>
    /// <param name="action"></param>
    protected void DoPan(SoEvent @event, SoHandleEventAction action)
    {
        StartInteraction();

        SbViewportRegion currentViewportRegion = SoViewportRegionElement.Get(action.GetState());

        _mouseNormPosition = @event.GetNormalizedPosition(currentViewportRegion);
        // Pan receives the absolute normalized position, measured against the anchor set in
        // ActivatePanning.
        _sceneInteractor.CameraInteractor.Pan(_mouseNormPosition, currentViewportRegion);

        action.SetHandled();
    }

    public void DoAction(SoTouchEvent @event, SoHandleEventAction action)
    {
        // Store this action
        _currentAction = action;

        var touchState = @event.GetState();
        var nFinger = @event.GetTouchManager().GetFingerNumber();
        if (nFinger == 1)
        {
            if (touchState == SoTouchEvent.States.MOVE)
            {
                // With the initial value of 5, moves 1 to 5 are swallowed, move 6 begins the
                // orbit, and moves 7 onward orbit.
                if (_waitBeforeMove > 0)
                {
                    _waitBeforeMove--;
                    action.SetHandled();
                    return;
                }
                else if (!_canMove)
                {
                    _mouseNormPosition = @event.GetNormalizedPosition(SoViewportRegionElement.Get(action.GetState()));
                    BeginOrbit(action);
                    _canMove = true;
                }
                else
                    DoOrbit(@event, action);
            }
            // Ending a drag re-arms the skip counter for the next one. A tap that never began
            // orbiting is left unhandled.
            if (touchState == SoTouchEvent.States.UP)
            {
                if (_canMove)
                {
                    _canMove = false;
                    _waitBeforeMove = _nbMovesBeforeStartMoving;
                    action.SetHandled();
                    return;
                }
            }
        }
        else if (nFinger > 1)
        {
            // A second finger cancels one-finger orbiting.
            _canMove = false;
            if (touchState == SoTouchEvent.States.MOVE)
                DoTranslate(@event, action);
        }
    }

    protected void DoTranslate(SoTouchEvent @event, SoHandleEventAction action)
    {
        StartInteraction();
        SbViewportRegion currentViewportRegion = SoViewportRegionElement.Get(action.GetState());
        SbVec2i32 viewportSize = currentViewportRegion.ViewportSizePixelsI32;

        // Half the touch displacement is divided by the viewport size in pixels. For example, a
        // 200 px horizontal move on a 1000 px wide viewport gives 100 / 1000 = 0.1.
        SbVec2f displacement = @event.GetDisplacement() / 2.0f;
        SbVec2f dispNorm = new SbVec2f(displacement[0] / viewportSize[0],
                                         displacement[1] / viewportSize[1]);
        _sceneInteractor.CameraInteractor.Translate(dispNorm, currentViewportRegion);
        action.SetHandled();
    }

    /// <summary>
    /// Rotates the camera body around it's anchor point
    /// </summary>
    /// <param name="event"></param>
    /// <param name="action"></param>
    protected void DoOrbit(SoEvent @event, SoHandleEventAction action)
    {
        StartInteraction();

        SbViewportRegion vpRegion = SoViewportRegionElement.Get(action.GetState());
        switch (_orbitMethod)
        {
            case SceneOrbiter.RotationMethods.TURNTABLE:
                DoTurntableOrbit(@event, action, vpRegion);
                break;
            // Any other method falls through to trackball.
            default:
            case SceneOrbiter.RotationMethods.TRACKBALL:
                _mouseNormPosition = @event.GetNormalizedPosition(vpRegion);
                _sceneInteractor.CameraInteractor.Orbit(_mouseNormPosition);
                break;
        }
        // Clipping planes are refit after every orbit step, since the camera has moved.
        _sceneInteractor.AdjustClippingPlanes(vpRegion);
        action.SetHandled();
    }

    private void DoTurntableOrbit(SoEvent @event, SoHandleEventAction action, SbViewportRegion vpRegion)
    {
        // Assume we want a trackball diameter representing 80% of
        // the available viewport. The movement threshold is 2*PI*R
        // Where R is the half of tb diameter (0.8 -> 0.4)
        double movementThresholdFactor = 2 * Math.PI / Math.Min(vpRegion.ViewportSizePixels.X, vpRegion.ViewportSizePixels.Y) * 0.8;

        var currentPosition = @event.GetPosition();
        long currentEventTime = @event.GetTime().GetMsecValue();
        // Both deltas are measured from the previous step, not from the press.
        int x = _mousePosition.X - currentPosition.X;
        int y = currentPosition.Y - _mousePosition.Y;
        // Angles are expressed from left (x) and from bottom left (y) to top right
        double angleX = x * movementThresholdFactor;
        double angleY = y * movementThresholdFactor;

        // Get movement speed to detect jerky interactions
        float diffTime = (currentEventTime - _eventTime);
        // A zero time gap counts as speed 0. Example: 15 px in 10 ms gives 1.5 px/ms and a
        // speedFactor of 0.5. 30 px in 10 ms gives 3, which is not above the limit and gives a
        // factor of 0. Anything faster is jerky, with a factor of 0.
        double speed = diffTime == 0 ? 0 : Math.Sqrt(x * x + y * y) / diffTime;
        bool jerkyInteraction = speed > MAX_INTERACTION_SPEED;
        double speedFactor = jerkyInteraction ? 0 : 1 - speed / MAX_INTERACTION_SPEED;
        // At the default level 0 the constraint never applies, because speedFactor is never
        // negative. At level 1 it applies to any movement with nonzero speed.
        bool applyConstraint = speedFactor < _turntableConstraintLevel;

        SoCameraInteractor cam = _sceneInteractor.CameraInteractor;
        _sceneInteractor.Camera.orientation.Value.GetValue(out SbMatrix matrix);
        SbVec3f focalPoint = cam.GetFocalPoint();

        x = Math.Abs(x);
        y = Math.Abs(y);
        // Under the constraint only the dominant axis rotates. Equal deltas rotate both axes.
        if (!applyConstraint || x >= y) // Apply rotation for horizontal mouse axis
        {
            SbVec3f axis;
            // The horizontal rotation axis is the column of the camera orientation matrix picked
            // by _upAxis.
            switch (_upAxis)
            {
                case Axis.X:
                    axis = new SbVec3f(matrix[0,0], matrix[1,0], matrix[2,0]);
                    break;
                case Axis.Z:
                    axis = new SbVec3f(matrix[0, 2], matrix[1, 2], matrix[2, 2]);
                    break;
                default:
                case Axis.Y:
                    axis = new SbVec3f(matrix[0, 1], matrix[1, 1], matrix[2, 1]);
                    break;
            }
            cam.SetRotationAxis(axis);
            cam.SetRotationCenter(focalPoint);
            cam.Rotate((float)angleX);
        }

        if (!applyConstraint || y >= x) // Apply rotation for vertical mouse axis
        {
            // The vertical rotation always uses (1, 0, 0) whatever the up axis is.
            SbVec3f axis = new SbVec3f(1.0f, 0.0f, 0.0f);
            cam.SetRotationAxis(axis);
            cam.SetRotationCenter(focalPoint);
            cam.Rotate((float)angleY);
        }

        // The baseline moves forward, so each step rotates only by its own delta.
        _mousePosition = currentPosition;
        _eventTime = currentEventTime;
    }

    /// <summary>
    /// Moves the camera body closer to/farther away from the anchor point
    /// </summary>
    /// <param name="event"></param>
    /// <param name="action"></param>
    protected void DoDolly(SoEvent @event, SoHandleEventAction action)
    {
        StartInteraction();

        SbViewportRegion currentViewportRegion = SoViewportRegionElement.Get(action.GetState());

        SbVec2f currentNormalizedPosition = @event.GetNormalizedPosition(currentViewportRegion);

        // Exponential dolly factor from vertical mouse movement
        float dollyFactor = (float)Math.Pow(2.0, 10.0f * (currentNormalizedPosition[1] - _mouseNormPosition[1]));
        _sceneInteractor.CameraInteractor.Dolly(dollyFactor);
        _sceneInteractor.AdjustClippingPlanes(currentViewportRegion);
        _mouseNormPosition = currentNormalizedPosition;

        action.SetHandled();
    }

    /// <summary>
    /// Zooms while keeping the specified normalized point at the same position.
    /// </summary>
    /// <param name="center"></param>
    /// <param name="scaleFactor"></param>
    /// <param name="action"></param>
    protected void DoDollyWithCenter(SbVec2f center, float scaleFactor, SoHandleEventAction action)
    {
        StartInteraction();

        SbViewportRegion currentViewportRegion = SoViewportRegionElement.Get(action.GetState());
        _sceneInteractor.CameraInteractor.DollyWithZoomCenter(center, scaleFactor, currentViewportRegion);
        _sceneInteractor.AdjustClippingPlanes(currentViewportRegion);
        action.SetHandled();
    }

    public void DoAction(SoScaleGestureEvent @event, SoHandleEventAction action)
    {
        // Store this action
        _currentAction = action;

        float scale = @event.GetDeltaScaleFactor();
        SbViewportRegion currentViewportRegion = SoViewportRegionElement.Get(action.GetState());
        // Pixel position of the gesture focus, normalized to the viewport.
        SbVec2f currentNormalizedFocusPointPosition = currentViewportRegion.Normalize(@event.GetPosition());
        // The pinch scale is inverted, so spreading the fingers to scale 2 dollies by 0.5.
        DoDollyWithCenter(currentNormalizedFocusPointPosition, 1.0f / scale, action);
    }

    public void DoAction(SoRotateGestureEvent @event, SoHandleEventAction action)
    {
        // Store this action
        _currentAction = action;

        DoRotate(@event, action);
    }

    /// <summary>
    /// Rotates the camera following a touch gesture
    /// </summary>
    /// <param name="event"></param>
    /// <param name="action"></param>
    protected void DoRotate(SoRotateGestureEvent @event, SoHandleEventAction action)
    {
        StartInteraction();

        SbViewportRegion currentViewportRegion = SoViewportRegionElement.Get(action.GetState());
        SbVec2f currentNormalizedFocusPointPosition = @event.GetNormalizedPosition(currentViewportRegion);
        // The rotation center is projected onto a plane at the camera's near distance.
        float planeDist = _sceneInteractor.Camera.GetViewVolume().NearDist;

        SoCameraInteractor cam = _sceneInteractor.CameraInteractor;
        SbVec3f currentProjectionPoint = cam.ProjectToPlane(currentNormalizedFocusPointPosition, planeDist, currentViewportRegion);
        cam.SetRotationAxis(new SbVec3f(0.0f, 0.0f, 1.0f));
        cam.SetRotationCenter(currentProjectionPoint);
        // Rotates about the view-space z axis by half the gesture's rotation delta, with the sign
        // reversed.
        cam.Rotate(-@event.GetDeltaRotation() * 0.5f);

        action.SetHandled();
    }

    /// <summary>
    /// SceneManager handle interactive mode
    /// Interactive rendering mode is useful for 3d rendering
    /// </summary>
    protected void InteractiveCountInc()
    {
        _interactiveCount++;
        // Only the step from 0 to 1 switches the scene manager to interactive; nested calls only
        // count.
        if (_interactiveCount == 1 && _currentAction != null)
        {
            // We've gone interactive
            _currentAction.GetSceneManager().SetInteractive(true);
            _currentAction.GetSceneManager().ScheduleRedraw();
        }
    }

    /// <summary>
    /// SceneManager handle interactive mode
    /// Interactive rendering mode is useful for 3d rendering
    /// </summary>
    protected void InteractiveCountDec()
    {
        // The guard keeps the count from going negative. For example, a timer that fires after
        // Reset has zeroed the count changes nothing.
        if (_interactiveCount > 0)
        {
            _interactiveCount--;
            if (_interactiveCount == 0 && _currentAction != null)
            {
                // No longer interactive
                _currentAction.GetSceneManager().SetInteractive(false);
                _currentAction.GetSceneManager().ScheduleRedraw();
            }
        }
    }

    /// <summary>
    /// When doing interactive actions (orbit, pan), we retain the interactive
    /// state long enough to avoid blinking performance issues due to the 3D
    /// rendering settings for that area.
    /// </summary>
    private void StartInteraction()
    {
        // While the timer is running, an interaction is already counted and the timer is only
        // restarted. Otherwise the count rises by one. Each burst of moves therefore holds one
        // count, released 500 ms after its last move.
        if (_interactionEndTimer.Enabled)
        {
            _interactionEndTimer.Stop();
        }
        else
        {
            InteractiveCountInc();
        }
        _interactionEndTimer.Start();
    }
}
