/*
 * A separator node owns a perspective camera, an orthographic camera, a headlight and an event
 * callback node, and turns scene events into overridable hooks. Events that reach the callback
 * node are dispatched by type to private callbacks, which drop null events and call an empty
 * virtual hook for subclasses to override. SetCameraMode keeps CameraInteractor pointing at the
 * interactor for the visible camera. ViewAll, ViewAxis, AdjustClippingPlanes and the Camera
 * property all act through that interactor. The headlight rotation is connected to the active
 * camera's orientation.
 */
namespace IXLAVIK.Inventor.ViewerComponents.Nodes
{
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Gestures.Events;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Touch.Events;
using IXLAVIK.Inventor;

    public class SceneInteractor : SoSeparator
    {
        public enum CameraModes { Perspective, Orthographic }

        private const int SwitchAll = SoSwitch.SO_SWITCH_ALL;
        private const int SwitchNone = SoSwitch.SO_SWITCH_NONE;

        /// <summary>
        /// One interactor per camera is created up front, and a mode change swaps between them
        /// instead of building new ones.
        /// </summary>
        private readonly SoCameraInteractor _perspInteractor;
        private readonly SoCameraInteractor _orthoInteractor;
        /// <summary>
        /// Child 0 holds the perspective camera and child 1 the orthographic one. CameraMode and
        /// SetCameraMode rely on this order.
        /// </summary>
        private readonly SoSwitch _cameraSwitch;
        private readonly SoSwitch _headlightSwitch;
        /// <summary>
        /// Fed from the active camera's orientation, so the directional light placed after it turns
        /// with the view.
        /// </summary>
        private readonly SoRotation _headlightRot;

        public CameraModes CameraMode
        {
            // Any whichChild value other than 0, including SO_SWITCH_NONE, reads as Orthographic.
            get { return (CameraModes)(_cameraSwitch.whichChild.Value == 0 ? 0 : 1); }
            set { SetCameraMode(value); }
        }

        public override RenderModes GetRenderEngineMode()
        {
            return RenderModes.IXLAVIK_OPENGL_COMPATIBILITY_RENDERING;
        }

        /// <summary>
        /// Null during construction until CameraMode is first set, then one of the two interactors.
        /// The members that delegate to it therefore assume the constructor has finished.
        /// </summary>
        public SoCameraInteractor CameraInteractor { get; private set; }

        public void ViewAll(SbViewportRegion vpRegion)
        {
            CameraInteractor.ViewAll(this, vpRegion);
        }

        public SoCamera Camera { get { return CameraInteractor.GetCamera(); } }

        public bool HeadlightEnabled
        {
            // True only for SO_SWITCH_ALL, which the constructor sets, so the headlight starts on.
            get { return _headlightSwitch.whichChild.Value == SwitchAll; }
            set { _headlightSwitch.whichChild.Value = value ? SwitchAll : SwitchNone; }
        }

        public SceneInteractor()
        {
            var perspCamera = new SoPerspectiveCamera();
            _perspInteractor = SoCameraInteractor.GetNewInstance(perspCamera);

            var orthoCamera = new SoOrthographicCamera();
            _orthoInteractor = SoCameraInteractor.GetNewInstance(orthoCamera);

            _cameraSwitch = new SoSwitch();
            _cameraSwitch.AddChild(perspCamera);
            _cameraSwitch.AddChild(orthoCamera);

            _headlightRot = new SoRotation();
            // A transform separator confines the headlight rotation to its own children, while the
            // light itself stays in effect for the nodes that follow.
            var headlightSeparator = new SoTransformSeparator();
            headlightSeparator.AddChild(_headlightRot);
            headlightSeparator.AddChild(new SoDirectionalLight());
            _headlightSwitch = new SoSwitch();
            _headlightSwitch.AddChild(headlightSeparator);
            _headlightSwitch.whichChild.Value = SwitchAll;

            // Clearing the interactor first makes the first SetCameraMode skip Synchronize,
            // because there is no earlier camera to copy from. SetCameraMode is virtual, so a
            // subclass override runs here before the subclass constructor body.
            CameraInteractor = null;
            CameraMode = CameraModes.Perspective;

            // Each event type gets its own callback, so the casts inside the callbacks match the
            // type they were registered for.
            var eventCallbackNode = new SoEventCallback();
            eventCallbackNode.AddEventCallback(typeof(SoKeyboardEvent), KeyboardEventCallbackCb);
            eventCallbackNode.AddEventCallback(typeof(SoLocation2Event), Location2EventCallbackCb);
            eventCallbackNode.AddEventCallback(typeof(SoMouseButtonEvent), MouseButtonEventCallbackCb);
            eventCallbackNode.AddEventCallback(typeof(SoMouseWheelEvent), MouseWheelEventCallbackCb);
            eventCallbackNode.AddEventCallback(typeof(SoTouchEvent), TouchEventCallbackCb);
            eventCallbackNode.AddEventCallback(typeof(SoScaleGestureEvent), ScaleGestureEventCallbackCb);
            eventCallbackNode.AddEventCallback(typeof(SoRotateGestureEvent), RotateGestureEventCallbackCb);
            eventCallbackNode.AddEventCallback(typeof(SoDoubleTapGestureEvent), DoubleTapGestureEventCallbackCb);
            eventCallbackNode.AddEventCallback(typeof(SoLongTapGestureEvent), LongTapGestureEventCallbackCb);
            // The callback node is the first child, so it sees events before the cameras, the
            // headlight and any children a subclass appends.
            AddChild(eventCallbackNode);

            AddChild(_cameraSwitch);
            AddChild(_headlightSwitch);
        }

        /// <summary>
        /// Before switching, the current camera is passed to the target interactor's Synchronize.
        /// Then the matching switch child is shown and the headlight is reconnected. Example: going
        /// from Perspective to Orthographic synchronizes _orthoInteractor from the perspective
        /// camera, makes it CameraInteractor and sets whichChild to 1.
        /// </summary>
        protected virtual void SetCameraMode(CameraModes mode)
        {
            switch (mode)
            {
                case CameraModes.Perspective:
                    if (CameraInteractor != null)
                        _perspInteractor.Synchronize(CameraInteractor.GetCamera());
                    CameraInteractor = _perspInteractor;
                    _cameraSwitch.whichChild.Value = 0;
                    break;
                case CameraModes.Orthographic:
                    if (CameraInteractor != null)
                        _orthoInteractor.Synchronize(CameraInteractor.GetCamera());
                    CameraInteractor = _orthoInteractor;
                    _cameraSwitch.whichChild.Value = 1;
                    break;
            }

            // Runs after the switch, so the light follows whichever camera is now active rather
            // than the previous one.
            _headlightRot.rotation.ConnectFrom(CameraInteractor.GetCamera().orientation);
        }

        public void ViewAxis(SbVec3f direction, SbVec3f up)
        {
            CameraInteractor.ViewAxis(direction, up);
        }

        public void AdjustClippingPlanes(SbViewportRegion vpRegion)
        {
            CameraInteractor.AdjustClippingPlanes(this, vpRegion);
        }

        /// <summary>
        /// The defaults are empty. An event type that a subclass does not override is received and
        /// ignored without being marked handled.
        /// </summary>
        protected virtual void KeyPressed(SoKeyboardEvent @event, SoHandleEventAction action) { }
        protected virtual void KeyReleased(SoKeyboardEvent @event, SoHandleEventAction action) { }
        protected virtual void MousePressed(SoMouseButtonEvent @event, SoHandleEventAction action) { }
        protected virtual void MouseReleased(SoMouseButtonEvent @event, SoHandleEventAction action) { }
        protected virtual void MouseWheelMoved(SoMouseWheelEvent @event, SoHandleEventAction action) { }
        protected virtual void MouseMoved(SoLocation2Event @event, SoHandleEventAction action) { }
        protected virtual void Touch(SoTouchEvent @event, SoHandleEventAction action) { }
        protected virtual void Zoom(SoScaleGestureEvent @event, SoHandleEventAction action) { }
        protected virtual void Rotate(SoRotateGestureEvent @event, SoHandleEventAction action) { }
        protected virtual void DoubleTap(SoDoubleTapGestureEvent @event, SoHandleEventAction action) { }
        protected virtual void LongTap(SoLongTapGestureEvent @event, SoHandleEventAction action) { }

        /// <summary>
        /// Press and release are tested with two separate ifs rather than else, so both checks run
        /// for each keyboard event.
        /// </summary>
        private void KeyboardEventCallbackCb(SoEventCallback node)
        {
            SoEvent @event = node.GetEvent();
            if (@event == null)
                return;
            if (SoKeyboardEvent.IsKeyPressEvent(@event, SoKeyboardEvent.Keys.ANY))
                KeyPressed((SoKeyboardEvent)@event, node.GetAction());
            if (SoKeyboardEvent.IsKeyReleaseEvent(@event, SoKeyboardEvent.Keys.ANY))
                KeyReleased((SoKeyboardEvent)@event, node.GetAction());
        }

        /// <summary>
        /// The else branch reports a button event as a press or a release, never both.
        /// </summary>
        private void MouseButtonEventCallbackCb(SoEventCallback node)
        {
            SoEvent @event = node.GetEvent();
            if (@event != null)
            {
                if (SoMouseButtonEvent.IsButtonPressEvent(@event, SoMouseButtonEvent.Buttons.ANY))
                    MousePressed((SoMouseButtonEvent)@event, node.GetAction());
                else if (SoMouseButtonEvent.IsButtonReleaseEvent(@event, SoMouseButtonEvent.Buttons.ANY))
                    MouseReleased((SoMouseButtonEvent)@event, node.GetAction());
            }
        }

        /// <summary>
        /// Like the other single-hook callbacks below, this casts without a type check because the
        /// callback was registered for this event type only.
        /// </summary>
        private void MouseWheelEventCallbackCb(SoEventCallback node)
        {
            SoEvent @event = node.GetEvent();
            if (@event != null)
                MouseWheelMoved((SoMouseWheelEvent)@event, node.GetAction());
        }

        private void Location2EventCallbackCb(SoEventCallback node)
        {
            SoEvent @event = node.GetEvent();
            if (@event != null)
                MouseMoved((SoLocation2Event)@event, node.GetAction());
        }

        private void TouchEventCallbackCb(SoEventCallback node)
        {
            SoEvent @event = node.GetEvent();
            if (@event != null)
                Touch((SoTouchEvent)@event, node.GetAction());
        }

        private void ScaleGestureEventCallbackCb(SoEventCallback node)
        {
            SoEvent @event = node.GetEvent();
            if (@event != null)
                Zoom((SoScaleGestureEvent)@event, node.GetAction());
        }

        private void RotateGestureEventCallbackCb(SoEventCallback node)
        {
            SoEvent @event = node.GetEvent();
            if (@event != null)
                Rotate((SoRotateGestureEvent)@event, node.GetAction());
        }

        private void DoubleTapGestureEventCallbackCb(SoEventCallback node)
        {
            SoEvent @event = node.GetEvent();
            if (@event != null)
                DoubleTap((SoDoubleTapGestureEvent)@event, node.GetAction());
        }

        private void LongTapGestureEventCallbackCb(SoEventCallback node)
        {
            SoEvent @event = node.GetEvent();
            if (@event != null)
                LongTap((SoLongTapGestureEvent)@event, node.GetAction());
        }
    }
}
