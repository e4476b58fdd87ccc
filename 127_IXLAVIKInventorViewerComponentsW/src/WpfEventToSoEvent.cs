namespace IXLAVIK.Inventor.ViewerComponents.Wpf
{
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Touch;
using IXLAVIK.Inventor.Touch.Events;
using IXLAVIK.Inventor.ViewerComponents.Wpf.RenderAreas;

    /// <summary>
    /// Turns the WPF input events of a render area into Inventor events: positions are in pixels from the
    /// bottom left corner of the element, times in seconds, and the modifier keys are those held at the time.
    /// </summary>
    public static class WpfEventToSoEvent
    {
        // One touch manager per render area source, made at its first touch.
        private static readonly ConditionalWeakTable<RenderAreaSource, SoTouchManager> s_touchManagers = new ConditionalWeakTable<RenderAreaSource, SoTouchManager>();

        public static SoMouseButtonEvent GetMouseButtonEvent(MouseButtonEventArgs e, FrameworkElement element)
        {
            var soEvent = new SoMouseButtonEvent();
            switch (e.ChangedButton)
            {
                case MouseButton.Left:
                    soEvent.SetButton(SoMouseButtonEvent.Buttons.BUTTON1);
                    break;
                case MouseButton.Middle:
                    soEvent.SetButton(SoMouseButtonEvent.Buttons.BUTTON2);
                    break;
                case MouseButton.Right:
                    soEvent.SetButton(SoMouseButtonEvent.Buttons.BUTTON3);
                    break;
                default:
                    return null;
            }
            soEvent.SetState(e.ButtonState == MouseButtonState.Pressed ? SoButtonEvent.States.DOWN : SoButtonEvent.States.UP);
            return Located(soEvent, e, element);
        }

        public static SoLocation2Event GetMouseMoveEvent(MouseEventArgs e, FrameworkElement element)
        {
            return Location2(SoLocation2Event.EventSources.MOUSE_MOVE, e, element);
        }

        public static SoLocation2Event GetMouseEnterEvent(MouseEventArgs e, FrameworkElement element)
        {
            return Location2(SoLocation2Event.EventSources.MOUSE_ENTER, e, element);
        }

        public static SoLocation2Event GetMouseLeaveEvent(MouseEventArgs e, FrameworkElement element)
        {
            return Location2(SoLocation2Event.EventSources.MOUSE_LEAVE, e, element);
        }

        public static SoMouseWheelEvent GetMouseWheelEvent(MouseWheelEventArgs e, FrameworkElement element)
        {
            var soEvent = new SoMouseWheelEvent();
            // One notch of a standard wheel is 120.
            soEvent.SetDelta(e.Delta);
            return Located(soEvent, e, element);
        }

        /// <summary>
        /// Null for a key the toolkit has no name for.
        /// </summary>
        public static SoKeyboardEvent GetKeyEvent(KeyEventArgs e)
        {
            SoKeyboardEvent.Keys key;
            if (!KeyOf(e.Key == Key.System ? e.SystemKey : e.Key, out key))
                return null;
            var soEvent = new SoKeyboardEvent();
            soEvent.SetKey(key);
            soEvent.SetState(e.IsDown ? SoButtonEvent.States.DOWN : SoButtonEvent.States.UP);
            SetModifiers(soEvent);
            soEvent.SetTime(new SbTime(e.Timestamp / 1000.0));
            return soEvent;
        }

        public static IList<SoEvent> GetTouchDownEvent(TouchEventArgs e, RenderArea area)
        {
            return Touch(SoTouchEvent.States.DOWN, e, area);
        }

        public static IList<SoEvent> GetTouchMoveEvent(TouchEventArgs e, RenderArea area)
        {
            return Touch(SoTouchEvent.States.MOVE, e, area);
        }

        public static IList<SoEvent> GetTouchUpEvent(TouchEventArgs e, RenderArea area)
        {
            return Touch(SoTouchEvent.States.UP, e, area);
        }

        private static SoLocation2Event Location2(SoLocation2Event.EventSources source, MouseEventArgs e, FrameworkElement element)
        {
            var soEvent = new SoLocation2Event();
            soEvent.SetEventSource(source);
            return Located(soEvent, e, element);
        }

        private static T Located<T>(T soEvent, MouseEventArgs e, FrameworkElement element) where T : SoEvent
        {
            Point position = e.GetPosition(element);
            // WPF counts Y downward from the top; Inventor upward from the bottom.
            soEvent.SetPosition(new SbVec2f((float)position.X, (float)(element.ActualHeight - position.Y)));
            soEvent.SetButton1Down(e.LeftButton == MouseButtonState.Pressed);
            SetModifiers(soEvent);
            soEvent.SetTime(new SbTime(e.Timestamp / 1000.0));
            return soEvent;
        }

        private static void SetModifiers(SoEvent soEvent)
        {
            soEvent.SetShiftDown((Keyboard.Modifiers & ModifierKeys.Shift) != 0);
            soEvent.SetCtrlDown((Keyboard.Modifiers & ModifierKeys.Control) != 0);
            soEvent.SetAltDown((Keyboard.Modifiers & ModifierKeys.Alt) != 0);
        }

        /// <summary>
        /// The touch event of that finger, made by the touch manager of the area's source (none without a source).
        /// </summary>
        private static IList<SoEvent> Touch(SoTouchEvent.States state, TouchEventArgs e, RenderArea area)
        {
            var events = new List<SoEvent>();
            RenderAreaSource source = area.Source;
            if (source == null)
                return events;
            SoTouchManager manager = s_touchManagers.GetValue(source, s =>
            {
                var made = new SoTouchManager(s.GetSceneManager());
                made.SetTouchScreenAvailability(true);
                return made;
            });
            var touch = new SoTouchEvent();
            touch.SetTouchManager(manager);
            touch.SetFingerId((uint)e.TouchDevice.Id);
            touch.SetState(state);
            Point position = e.GetTouchPoint(area).Position;
            touch.SetPosition(new SbVec2f((float)position.X, (float)(area.ActualHeight - position.Y)));
            touch.SetTime(new SbTime(e.Timestamp / 1000.0));
            events.Add(touch);
            return events;
        }

        /// <summary>
        /// The toolkit key of a WPF key, found by name (D0-D9 are NUMBER_0-9, NumPad0-9 PAD_0-9).
        /// </summary>
        private static bool KeyOf(Key wpfKey, out SoKeyboardEvent.Keys key)
        {
            string name = wpfKey.ToString().ToUpperInvariant();
            if (name.Length == 2 && name[0] == 'D' && char.IsDigit(name[1])) name = "NUMBER_" + name[1];
            else if (name.StartsWith("NUMPAD")) name = "PAD_" + name.Substring(6);
            else if (name == "LEFT" || name == "RIGHT" || name == "UP" || name == "DOWN") name += "_ARROW";
            else if (name.StartsWith("LEFT") || name.StartsWith("RIGHT")) name = name.Replace("LEFT", "LEFT_").Replace("RIGHT", "RIGHT_").Replace("CTRL", "CONTROL");
            else if (name == "ADD" || name == "SUBTRACT" || name == "MULTIPLY" || name == "DIVIDE") name = "PAD_" + name;
            else if (name == "BACK") name = "BACKSPACE";
            else if (name == "DELETE") name = "KEY_DELETE";
            else if (name == "CAPITAL") name = "CAPS_LOCK";
            else if (name == "SCROLL") name = "SCROLL_LOCK";
            else if (name == "NUMLOCK") name = "NUM_LOCK";
            else if (name.StartsWith("OEM")) name = name.Substring(3);
            return Enum.TryParse(name, out key) && key != SoKeyboardEvent.Keys.ANY;
        }
    }
}
