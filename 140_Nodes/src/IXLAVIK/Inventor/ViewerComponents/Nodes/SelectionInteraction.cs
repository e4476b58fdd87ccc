/*
 * Converts touch input into mouse button and move events and lets every event continue through the
 * scene. For a touch, DoAction replaces the action's event with the converted one, so nodes
 * traversed afterwards see mouse input. Every other handler only checks PropagateEvents, which
 * returns true here, so none of them marks the action handled.
 */
namespace IXLAVIK.Inventor.ViewerComponents.Nodes
{
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Gestures.Events;
using IXLAVIK.Inventor.ViewerComponents;

    class SelectionInteraction : BaseInteraction
    {
        public SelectionInteraction(SceneExaminer sceneExaminer) : base()
        {
        }

        public override void DoAction(Touch.Events.SoTouchEvent @event, SoHandleEventAction action)
        {
            SoEvent eventCopy = ConvertTouchEvent(@event);
            // Nodes reached after this point see the converted event instead of the touch event.
            action.SetEvent(eventCopy);
        }

        /// <summary>
        /// Constant true, so the !PropagateEvents() guards in this class never call SetHandled.
        /// </summary>
        public override bool PropagateEvents()
        {
            return true;
        }

        /// <summary>
        /// Touch DOWN becomes a button 1 press, MOVE becomes a mouse-move location event and UP
        /// becomes a button 1 release, each copying the time and position. Example: a touch moving
        /// at position p returns an SoLocation2Event at p with source MOUSE_MOVE. Any other state
        /// returns null, which DoAction passes to SetEvent as is.
        /// </summary>
        private SoEvent ConvertTouchEvent(Touch.Events.SoTouchEvent @event)
        {
            // Both candidate events are built up front, and only the one matching the state is
            // filled in and returned.
            var button1Event = new SoMouseButtonEvent();
            var mouseMoveEvent = new SoLocation2Event();
            Touch.Events.SoTouchEvent.States state = @event.GetState();

            if (state == Touch.Events.SoTouchEvent.States.DOWN)
            {
                button1Event.SetTime(@event.GetTime());
                button1Event.SetPosition(@event.GetPosition());
                button1Event.SetButton(SoMouseButtonEvent.Buttons.BUTTON1);
                button1Event.SetState(SoButtonEvent.States.DOWN);
                return button1Event;
            }
            else if (state == Touch.Events.SoTouchEvent.States.MOVE)
            {
                mouseMoveEvent.SetTime(@event.GetTime());
                mouseMoveEvent.SetPosition(@event.GetPosition());
                mouseMoveEvent.SetEventSource(SoLocation2Event.EventSources.MOUSE_MOVE);
                return mouseMoveEvent;
            }
            else if (state == Touch.Events.SoTouchEvent.States.UP)
            {
                button1Event.SetTime(@event.GetTime());
                button1Event.SetPosition(@event.GetPosition());
                button1Event.SetButton(SoMouseButtonEvent.Buttons.BUTTON1);
                button1Event.SetState(SoButtonEvent.States.UP);
                return button1Event;
            }
            return null;
        }

        /// <summary>
        /// Like the handlers below, this passes the event on untouched, since PropagateEvents is
        /// true.
        /// </summary>
        public override void BeginAction(SoMouseButtonEvent @event, SoHandleEventAction action)
        {
            if (!PropagateEvents())
                action.SetHandled();
        }

        public override void BeginAction(SoKeyboardEvent @event, SoHandleEventAction action)
        {
            if (!PropagateEvents())
                action.SetHandled();
        }

        public override void DoAction(SoLocation2Event @event, SoHandleEventAction action)
        {
            if (!PropagateEvents())
                action.SetHandled();
        }

        public override void DoAction(SoMouseWheelEvent @event, SoHandleEventAction action)
        {
            if (!PropagateEvents())
                action.SetHandled();
        }

        public override void DoAction(SoScaleGestureEvent @event, SoHandleEventAction action)
        {
            if (!PropagateEvents())
                action.SetHandled();
        }

        public override void DoAction(SoRotateGestureEvent @event, SoHandleEventAction action)
        {
            if (!PropagateEvents())
                action.SetHandled();
        }

        public override void DoAction(SoDoubleTapGestureEvent @event, SoHandleEventAction action)
        {
            if (!PropagateEvents())
                action.SetHandled();
        }

        public override void DoAction(SoLongTapGestureEvent @event, SoHandleEventAction action)
        {
            if (!PropagateEvents())
                action.SetHandled();
        }
    }
}
