/*
 * A SceneInteractor that forwards keyboard, mouse, touch, zoom and rotate events to an
 * InteractionOrbiter and adds a viewing cube bound to the active camera. Presses and releases go
 * to the interaction's BeginAction, while moves, wheel, touch and gesture events go to its
 * DoAction. Double and long taps keep the base class's empty hooks. The up axis is held both in
 * the interaction and in the cube's upAxis field, and the UpAxis setter together with a field
 * sensor on the cube keep the two equal whichever side changes.
 */
namespace IXLAVIK.Inventor.ViewerComponents.Nodes
{
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Gestures.Events;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor.Touch.Events;
using System;

    public sealed class SceneOrbiter : SceneInteractor
    {
        public enum RotationMethods { TURNTABLE, TRACKBALL }

        private const int SwitchAll = SoSwitch.SO_SWITCH_ALL;
        private const int SwitchNone = SoSwitch.SO_SWITCH_NONE;

        private InteractionOrbiter _interaction;
        private SoViewingCube _viewingCube;
        private SoSwitch _viewingCubeSwitch;
        /// <summary>
        /// Watches the cube's upAxis field, so an up axis chosen through the cube reaches the
        /// interaction.
        /// </summary>
        private SoFieldSensor _upAxisSensor;

        public SceneOrbiter()
        {
            _interaction = new InteractionOrbiter(this);
            _viewingCubeSwitch = new SoSwitch();

            _viewingCube = new SoViewingCube();
            // The base constructor already called SetCameraMode while _viewingCube was null, so
            // the cube gets its camera here.
            _viewingCube.sceneCamera.Value = Camera;

            _viewingCubeSwitch.AddChild(_viewingCube);
            _viewingCubeSwitch.whichChild.Value = SwitchAll;
            AddChild(_viewingCubeSwitch);

            _interaction.OrbitMethod = RotationMethods.TURNTABLE;
            _interaction.UpAxis = Axis.Y;
            // Both sides start at Y before the sensor is attached, so they begin in agreement.
            _viewingCube.upAxis.Value = Axis.Y;

            _upAxisSensor = new SoFieldSensor();
            _upAxisSensor.Action = UpAxisCB;
            _upAxisSensor.Attach(_viewingCube.upAxis);
        }

        public float ConstraintLevel
        {
            get { return _interaction.TurntableConstraintLevel; }
            set { _interaction.TurntableConstraintLevel = value; }
        }

        public RotationMethods RotationMethod
        {
            get { return _interaction.OrbitMethod; }
            set { _interaction.OrbitMethod = value; }
        }

        public Axis UpAxis
        {
            get { return _interaction.UpAxis; }
            set
            {
                _interaction.UpAxis = value;
                // Writing the field only when it differs avoids notifying the field, and so the
                // sensor, when the cube already holds the value.
                if (_viewingCube.upAxis.Value != value)
                    _viewingCube.upAxis.Value = value;
            }
        }

        public bool ViewingCubeEnabled
        {
            get { return _viewingCubeSwitch.whichChild.Value == SwitchAll; }
            set { _viewingCubeSwitch.whichChild.Value = value ? SwitchAll : SwitchNone; }
        }

        public SoViewingCube ViewingCube { get { return _viewingCube; } }

        protected override void SetCameraMode(CameraModes mode)
        {
            base.SetCameraMode(mode);
            // Null while the base constructor runs, because SetCameraMode is called from there
            // before this class's fields are set. Afterwards this repoints the cube at the camera
            // that Camera now returns.
            if (_viewingCube != null)
                _viewingCube.sceneCamera.Value = Camera;
        }

        /// <summary>
        /// Key and button presses and releases all start an action, and the BeginAction overloads
        /// tell the event types apart.
        /// </summary>
        protected override void KeyPressed(SoKeyboardEvent @event, SoHandleEventAction action) { _interaction.BeginAction(@event, action); }
        protected override void KeyReleased(SoKeyboardEvent @event, SoHandleEventAction action) { _interaction.BeginAction(@event, action); }
        protected override void MousePressed(SoMouseButtonEvent @event, SoHandleEventAction action) { _interaction.BeginAction(@event, action); }
        protected override void MouseReleased(SoMouseButtonEvent @event, SoHandleEventAction action) { _interaction.BeginAction(@event, action); }
        protected override void MouseWheelMoved(SoMouseWheelEvent @event, SoHandleEventAction action) { _interaction.DoAction(@event, action); }
        protected override void MouseMoved(SoLocation2Event @event, SoHandleEventAction action) { _interaction.DoAction(@event, action); }
        protected override void Touch(SoTouchEvent @event, SoHandleEventAction action) { _interaction.DoAction(@event, action); }
        protected override void Zoom(SoScaleGestureEvent @event, SoHandleEventAction action) { _interaction.DoAction(@event, action); }
        protected override void Rotate(SoRotateGestureEvent @event, SoHandleEventAction action) { _interaction.DoAction(@event, action); }

        /// <summary>
        /// Copies the cube's value into the interaction. When the UpAxis setter changed the field
        /// itself, this writes the same value again.
        /// </summary>
        private void UpAxisCB(SoSensor sensor)
        {
            _interaction.UpAxis = _viewingCube.upAxis.Value;
        }
    }
}
