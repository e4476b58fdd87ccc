/*
 * Maps mouse and touch input onto the pan, roll, dolly and translate helpers inherited from
 * NavigationInteraction, using the button-down flags kept there. BeginAction may start a pan when
 * a button goes down, and DoAction picks one motion on each pointer move or touch. Both end by
 * marking the action handled unless PropagateEvents lets the event continue.
 */
namespace IXLAVIK.Inventor.ViewerComponents.Nodes
{
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Touch.Events;

    class PlaneInteraction : NavigationInteraction
    {
        public PlaneInteraction(SceneInteractor sceneInteractor) : base(sceneInteractor)
        {
        }

        public PlaneInteraction(NavigationInteraction copyFrom) : base(copyFrom)
        {
        }

        protected override void BeginAction(SoHandleEventAction action, bool ctrlDown, bool shiftDown)
        {
            // A pan starts for button 1 with Ctrl or for button 2 alone. Other combinations start
            // nothing here, and the shift flag is not read.
            if (_isButton1Down && ctrlDown)
            {
                BeginPan(action);
            }
            else if (_isButton2Down)
            {
                BeginPan(action);
            }

            if (!PropagateEvents())
                action.SetHandled();
        }

        public override void DoAction(SoLocation2Event @event, SoHandleEventAction action)
        {
            bool ctrl = @event.WasCtrlDown();
            bool shift = @event.WasShiftDown();

            // Branch order sets the precedence. Both buttons roll whatever the modifiers are. Ctrl
            // is checked before Shift, so button 1 with Ctrl and Shift pans rather than rolls.
            // Button 1 alone dollies and button 2 alone pans.
            if (_isButton1Down && _isButton2Down)
            {
                DoRoll(@event, action);
            }
            else if (_isButton1Down && ctrl)
            {
                DoPan(@event, action);
            }
            else if (_isButton2Down && ctrl)
            {
                DoRoll(@event, action);
            }
            else if (_isButton1Down && shift)
            {
                DoRoll(@event, action);
            }
            else if (_isButton1Down)
            {
                DoDolly(@event, action);
            }
            else if (_isButton2Down)
            {
                DoPan(@event, action);
            }

            // The position is stored only when no motion helper marked the action handled. It is
            // normalized against the viewport region taken from the traversal state.
            if (!action.IsHandled())
            {
                _mouseNormPosition = @event.GetNormalizedPosition(SoViewportRegionElement.Get(action.GetState()));

                if (!PropagateEvents())
                    action.SetHandled();
            }
        }

        public override void DoAction(SoTouchEvent @event, SoHandleEventAction action)
        {
            SoTouchEvent.States state = @event.GetState();
            var fingerNumber = @event.GetTouchManager().GetFingerNumber();
            // One or two fingers that are down or moving translate. UP, other states and other
            // finger counts do nothing but still reach the propagation check.
            if (fingerNumber == 1 && (state == SoTouchEvent.States.DOWN || state == SoTouchEvent.States.MOVE))
            {
                DoTranslate(@event, action);
            }
            else if (fingerNumber == 2 && (state == SoTouchEvent.States.DOWN || state == SoTouchEvent.States.MOVE))
            {
                DoTranslate(@event, action);
            }

            if (!PropagateEvents())
                action.SetHandled();
        }
    }
}
