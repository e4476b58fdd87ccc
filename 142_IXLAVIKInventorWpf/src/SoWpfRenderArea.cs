/*
 * Forwards WPF input to an Inventor scene through an Image control whose image source, when it is
 * an SoWpfRenderAreaSource, supplies the scene manager and touch manager and is resized on every
 * layout pass. Each mouse, wheel and keyboard override fills one of four reused Inventor event
 * objects with the button or key, a position whose Y counts up from the bottom edge, the
 * Shift/Alt/Ctrl state and a scaled timestamp. It then passes that object to
 * SceneManager.ProcessEvent. A true result marks the WPF event handled; otherwise the base handler
 * runs. Touch overrides pass the device id, state, position and time straight to the touch
 * manager. The event objects are created only in the Loaded handler, so every mouse and keyboard
 * override depends on Loaded having run, even when Source is null.
 */
namespace IXLAVIK.Inventor.Wpf
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using IXLAVIK;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Events;
    using IXLAVIK.Inventor.Touch;
    using IXLAVIK.Inventor.Touch.Events;

    /// <summary>
    /// Inventor Render Area in Windows Presentation Foundation (WPF) environment Control.
    /// </summary>
    [Obsolete("This class is obsolete. You may use the RenderArea class provided in %OIVNETHOME%\\src\\demos\\Inventor\\Gui\\Wpf\\WpfViewerComponents folder.")]
    public class SoWpfRenderArea : Image
    {
        /// <summary>
        /// Four reusable event objects, one per input kind, refilled and resent on every WPF event
        /// instead of being allocated each time. They stay null until OnLoaded runs. The mouse and
        /// keyboard overrides call setters on them before checking Source, so they must not run
        /// before Loaded.
        /// </summary>
        private SoMouseButtonEvent _mouseButtonEvent;
        private SoLocation2Event _location2Event;
        private SoMouseWheelEvent _mouseWheelEvent;
        private SoKeyboardEvent _keyboardEvent;

        /// <summary>
        /// Initializes a new instance of Inventor Render Area for WPF.
        /// </summary>
        public SoWpfRenderArea()
            : base()
        {
            // An Image cannot take keyboard focus by default. Without this line, the Focus call in
            // OnMouseDown would not work, and WPF would never route key events to OnKeyDown and
            // OnKeyUp.
            this.Focusable = true;

            // Avoid running this code within the designer
            if (!System.ComponentModel.DesignerProperties.GetIsInDesignMode(this))
            {
                // The event objects are created only through this subscription. In design mode
                // they are never created, so the input overrides must not run there.
                this.Loaded += OnLoaded;
            }
        }

        /// <summary>
        /// Called to arrange and size the content of a System.Windows.Controls.Control object.
        /// </summary>
        /// <param name="arrangeSize">The computed size that is used to arrange the content.</param>
        /// <returns>The size that the System.Windows.Controls.Control object determines it needs during layout, based on its calculations of child object allotted sizes.</returns>
        protected override Size ArrangeOverride(Size arrangeSize)
        {
            // The source is resized to the arranged size before the base arrange. This keeps the
            // rendered image matching the space WPF gives the control, for example 800 by 600
            // after a window resize. If no compatible source is set, nothing is resized.
            if (Source != null) Source.Resize(arrangeSize);
            return base.ArrangeOverride(arrangeSize);
        }

        /// <summary>
        /// Gets or Sets WPF Render Area source, the <see cref="SoWpfRenderAreaSource"/>.
        /// </summary>
        public SoWpfRenderAreaSource Source
        {
            // The "as" cast returns null when the Image holds any other kind of ImageSource. Every
            // override treats that the same as having no source.
            get { return base.Source as SoWpfRenderAreaSource; }
            set { base.Source = value; }
        }

        /// <summary>
        /// These objects are created once per Loaded event. If the control is loaded again, for
        /// example after being removed from and re-added to the visual tree, all four are replaced
        /// with fresh objects.
        /// </summary>
        private void OnLoaded(object sender, RoutedEventArgs routedEventArgs)
        {
            _mouseButtonEvent = new SoMouseButtonEvent();
            _location2Event = new SoLocation2Event();
            _mouseWheelEvent = new SoMouseWheelEvent();
            _keyboardEvent = new SoKeyboardEvent();
        }

        /// <summary>
        /// Gets the touch manager instance.
        /// </summary>
        /// <returns>Returns a <see cref="SoTouchManager"/> instance.</returns>
        public SoTouchManager GetTouchManager()
        {
            // Returns null rather than throwing when no compatible source is set, so callers must
            // check the result.
            return Source != null ? Source.TouchManager : null;
        }

        /// <summary>
        /// Occurs when a mouse button is pressed on the render area.
        /// </summary>
        /// <param name="e">The event details.</param>
        protected override void OnMouseDown(MouseButtonEventArgs e)
        {
            // Taking focus on any button press makes later key presses arrive at this control.
            // This happens even when the scene does not consume the click.
            Focus();

            // Only the left, middle and right buttons are mapped, to BUTTON1, BUTTON2 and BUTTON3.
            // Extra buttons match no case, so the reused event keeps the button set by the
            // previous mouse event.
            switch (e.ChangedButton)
            {
                case MouseButton.Left:
                    _mouseButtonEvent.SetButton(SoMouseButtonEvent.Buttons.BUTTON1);
                    break;
                case MouseButton.Middle:
                    _mouseButtonEvent.SetButton(SoMouseButtonEvent.Buttons.BUTTON2);
                    break;
                case MouseButton.Right:
                    _mouseButtonEvent.SetButton(SoMouseButtonEvent.Buttons.BUTTON3);
                    break;
            }

            // A second press in quick succession, where ClickCount is 2, is reported as
            // DOWN_AND_UP rather than DOWN. A third press has ClickCount 3 and is reported as a
            // plain DOWN again.
            _mouseButtonEvent.SetState(e.ClickCount == 2 ? SoButtonEvent.States.DOWN_AND_UP /* double click */ : SoButtonEvent.States.DOWN);
            // WPF measures Y downward from the top edge, while the scene expects it upward from
            // the bottom. With ActualHeight 400 and the pointer at WPF Y 100, the scene receives Y
            // 300. X is passed through unchanged.
            _mouseButtonEvent.SetPosition(new SbVec2f((float)e.GetPosition(this).X, (float)(ActualHeight - e.GetPosition(this).Y)));

            // Each flag tests its own modifier bit, so a flag is set whenever that modifier is
            // held, alone or together with others such as Shift+Ctrl.
            _mouseButtonEvent.SetShiftDown((Keyboard.Modifiers & ModifierKeys.Shift) != 0);
            _mouseButtonEvent.SetAltDown((Keyboard.Modifiers & ModifierKeys.Alt) != 0);
            _mouseButtonEvent.SetCtrlDown((Keyboard.Modifiers & ModifierKeys.Control) != 0);
            // Only the left button's pressed state is recorded here. In OnMouseUp for a left
            // release it is already Released, so it is reported as false.
            _mouseButtonEvent.SetButton1Down(e.LeftButton == MouseButtonState.Pressed);

            // As in the touch handlers, the millisecond timestamp is divided by 1000, so mouse
            // and touch times reach the scene in the same units.
            _mouseButtonEvent.SetTime(new SbTime(e.Timestamp / 1000.0));

            // The null check on Source comes after the event object has already been filled.
            // ProcessEvent's boolean result decides whether WPF stops routing the event or lets
            // the base class handle it.
            if (Source != null && Source.SceneManager.ProcessEvent(_mouseButtonEvent))
            {
                e.Handled = true;
            }
            else
            {
                base.OnMouseDown(e);
            }
        }

        /// <summary>
        /// Occurs when a mouse button is released on the render area.
        /// </summary>
        /// <param name="e">The event details.</param>
        protected override void OnMouseUp(MouseButtonEventArgs e)
        {
            // The release handler uses the same button mapping as OnMouseDown, with the same gap
            // for extra buttons.
            switch (e.ChangedButton)
            {
                case MouseButton.Left:
                    _mouseButtonEvent.SetButton(SoMouseButtonEvent.Buttons.BUTTON1);
                    break;
                case MouseButton.Middle:
                    _mouseButtonEvent.SetButton(SoMouseButtonEvent.Buttons.BUTTON2);
                    break;
                case MouseButton.Right:
                    _mouseButtonEvent.SetButton(SoMouseButtonEvent.Buttons.BUTTON3);
                    break;
            }

            // On a release, ClickCount 2 again yields DOWN_AND_UP. So a double click reaches the
            // scene as DOWN, then DOWN_AND_UP on the second press, then DOWN_AND_UP on the second
            // release.
            _mouseButtonEvent.SetState(e.ClickCount == 2 ? SoButtonEvent.States.DOWN_AND_UP /* double click */ : SoButtonEvent.States.UP);
            _mouseButtonEvent.SetPosition(new SbVec2f((float)e.GetPosition(this).X, (float)(ActualHeight - e.GetPosition(this).Y)));

            _mouseButtonEvent.SetShiftDown((Keyboard.Modifiers & ModifierKeys.Shift) != 0);
            _mouseButtonEvent.SetAltDown((Keyboard.Modifiers & ModifierKeys.Alt) != 0);
            _mouseButtonEvent.SetCtrlDown((Keyboard.Modifiers & ModifierKeys.Control) != 0);
            // After a left-button release, this reports false because WPF already shows the button
            // as Released.
            _mouseButtonEvent.SetButton1Down(e.LeftButton == MouseButtonState.Pressed);

            _mouseButtonEvent.SetTime(new SbTime(e.Timestamp / 1000.0));

            if (Source != null && Source.SceneManager.ProcessEvent(_mouseButtonEvent))
            {
                e.Handled = true;
            }
            else
            {
                base.OnMouseUp(e);
            }
        }

        /// <summary>
        /// Called when the mouse cursor moves into the drawable space of the control.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnMouseEnter(MouseEventArgs e)
        {
            // Enter, leave and move all share one location event object. Only the event source tag
            // set first in each handler tells the scene which of the three occurred.
            _location2Event.SetEventSource(SoLocation2Event.EventSources.ENTER_WINDOW);
            _location2Event.SetPosition(new SbVec2f((float)e.GetPosition(this).X, (float)(ActualHeight - e.GetPosition(this).Y)));

            _location2Event.SetShiftDown((Keyboard.Modifiers & ModifierKeys.Shift) != 0);
            _location2Event.SetAltDown((Keyboard.Modifiers & ModifierKeys.Alt) != 0);
            _location2Event.SetCtrlDown((Keyboard.Modifiers & ModifierKeys.Control) != 0);
            _location2Event.SetButton1Down(e.LeftButton == MouseButtonState.Pressed);

            _location2Event.SetTime(new SbTime(e.Timestamp / 1000.0));

            // If the scene does not consume the enter event, the base class still raises the
            // normal WPF MouseEnter behavior.
            if (Source != null && Source.SceneManager.ProcessEvent(_location2Event))
            {
                e.Handled = true;
            }
            else
            {
                base.OnMouseEnter(e);
            }          
        }

        /// <summary>
        /// Called when the mouse cursor moves out of the drawable space of the control.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnMouseLeave(MouseEventArgs e)
        {
            // The position recorded on leave is the pointer's last position relative to this
            // control. It can lie outside the 0 to ActualHeight range, giving a negative or
            // over-height flipped Y.
            _location2Event.SetEventSource(SoLocation2Event.EventSources.LEAVE_WINDOW);
            _location2Event.SetPosition(new SbVec2f((float)e.GetPosition(this).X, (float)(ActualHeight - e.GetPosition(this).Y)));

            _location2Event.SetShiftDown((Keyboard.Modifiers & ModifierKeys.Shift) != 0);
            _location2Event.SetAltDown((Keyboard.Modifiers & ModifierKeys.Alt) != 0);
            _location2Event.SetCtrlDown((Keyboard.Modifiers & ModifierKeys.Control) != 0);
            _location2Event.SetButton1Down(e.LeftButton == MouseButtonState.Pressed);

            _location2Event.SetTime(new SbTime(e.Timestamp / 1000.0));

            if (Source != null && Source.SceneManager.ProcessEvent(_location2Event))
            {
                e.Handled = true;
            }
            else
            {
                base.OnMouseLeave(e);
            }          
        }

        /// <summary>
        /// Called when the mouse cursor moves across the drawable space of the control.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Move events are sent on every WPF mouse move, whether or not a button is pressed.
            // Button1Down tells the scene whether the left button is dragging.
            _location2Event.SetEventSource(SoLocation2Event.EventSources.MOUSE_MOVE);
            _location2Event.SetPosition(new SbVec2f((float)e.GetPosition(this).X, (float)(ActualHeight - e.GetPosition(this).Y)));

            _location2Event.SetShiftDown((Keyboard.Modifiers & ModifierKeys.Shift) != 0);
            _location2Event.SetAltDown((Keyboard.Modifiers & ModifierKeys.Alt) != 0);
            _location2Event.SetCtrlDown((Keyboard.Modifiers & ModifierKeys.Control) != 0);
            _location2Event.SetButton1Down(e.LeftButton == MouseButtonState.Pressed);

            _location2Event.SetTime(new SbTime(e.Timestamp / 1000.0));

            if (Source != null && Source.SceneManager.ProcessEvent(_location2Event))
            {
                e.Handled = true;
            }
            else
            {
                base.OnMouseMove(e);
            }          
        }

        /// <summary>
        /// Occurs when user scrolls the mouse wheel.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnMouseWheel(MouseWheelEventArgs e)
        {
            // The raw WPF wheel delta is passed on unscaled, so one notch usually arrives as 120
            // or -120. No timestamp is set on this event object, so its time is whatever it last
            // held.
            _mouseWheelEvent.SetDelta(e.Delta);
            _mouseWheelEvent.SetPosition(new SbVec2f((float)e.GetPosition(this).X, (float)(ActualHeight - e.GetPosition(this).Y)));

            _mouseWheelEvent.SetShiftDown((Keyboard.Modifiers & ModifierKeys.Shift) != 0);
            _mouseWheelEvent.SetAltDown((Keyboard.Modifiers & ModifierKeys.Alt) != 0);
            _mouseWheelEvent.SetCtrlDown((Keyboard.Modifiers & ModifierKeys.Control) != 0);
            _mouseWheelEvent.SetButton1Down(e.LeftButton == MouseButtonState.Pressed);

            // As with the other mouse handlers, the wheel event reaches WPF's base handling only
            // when the scene leaves it unprocessed.
            if (Source != null && Source.SceneManager.ProcessEvent(_mouseWheelEvent))
            {
                e.Handled = true;
            }
            else
            {
                base.OnMouseWheel(e);
            }          
        }

        /// <summary>
        /// Occurs each time any key is pressed down.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // The WPF key is translated first. Keys missing from the translation table reach the
            // scene as VC_ANY, so the scene cannot tell such keys apart.
            _keyboardEvent.SetKey(KeyboardTranslator(e));
            // Key auto-repeat in WPF raises repeated KeyDown events, and each one is forwarded
            // here as another DOWN.
            _keyboardEvent.SetState(SoButtonEvent.States.DOWN);
            _keyboardEvent.SetShiftDown((Keyboard.Modifiers & ModifierKeys.Shift) != 0);
            _keyboardEvent.SetAltDown((Keyboard.Modifiers & ModifierKeys.Alt) != 0);
            _keyboardEvent.SetCtrlDown((Keyboard.Modifiers & ModifierKeys.Control) != 0);
            _keyboardEvent.SetTime(new SbTime(e.Timestamp / 1000.0));

            // Keyboard events carry no pointer position or button state, only the key, the up or
            // down state, the modifier flags and the time.
            if (Source != null && Source.SceneManager.ProcessEvent(_keyboardEvent))
            {
                e.Handled = true;
            }
            else
            {
                base.OnKeyDown(e);
            }          
        }

        /// <summary>
        /// Occurs each time any key is released.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            _keyboardEvent.SetKey(KeyboardTranslator(e));
            // The release uses the same translation, so a key that maps to VC_ANY on press also
            // maps to VC_ANY on release.
            _keyboardEvent.SetState(SoButtonEvent.States.UP);
            _keyboardEvent.SetShiftDown((Keyboard.Modifiers & ModifierKeys.Shift) != 0);
            _keyboardEvent.SetAltDown((Keyboard.Modifiers & ModifierKeys.Alt) != 0);
            _keyboardEvent.SetCtrlDown((Keyboard.Modifiers & ModifierKeys.Control) != 0);
            _keyboardEvent.SetTime(new SbTime(e.Timestamp / 1000.0));

            if (Source != null && Source.SceneManager.ProcessEvent(_keyboardEvent))
            {
                e.Handled = true;
            }
            else
            {
                base.OnKeyUp(e);
            }
        }

        /// <summary>
        /// Called when a new touch is pressed down on the surface of a Windows Presentation Foundation (WPF) display object.
        /// </summary>
        /// <param name="touch">The event data for the <see cref="E:System.Windows.UIElement.TouchDown"/> event.</param>
        protected override void OnTouchDown(TouchEventArgs touch)
        {
            // Unlike the mouse handlers, touch handling checks Source first and uses no cached
            // event objects, so touches do not depend on OnLoaded having run.
            if (Source != null)
            {
                // If OnTouchDown comes, we know that touch screen hardware is available.
                Source.TouchManager.SetTouchScreenAvailability(true);

                long timeStamp = touch.Timestamp;
                // The WPF touch device id keeps each finger's down, move and up events together in
                // the touch manager. It is cast to uint as the manager's parameter requires.
                uint touchID = (uint)touch.TouchDevice.Id;
                long x = (long)touch.GetTouchPoint(this).Position.X;
                // Touch coordinates are truncated to whole numbers before flipping. With
                // ActualHeight 400.5 and touch Y 100.9, the result is 400 - 100 = 300, and X 12.7
                // becomes 12.
                long y = (long)ActualHeight - (long)touch.GetTouchPoint(this).Position.Y;
                SbVec2f position = new SbVec2f((float)x, (float)y);
                SbTime time = new SbTime(timeStamp / 1000.0);
                Source.TouchManager.UpdateAndProcessTouchEvent(
                    touchID,
                    SoTouchEvent.States.DOWN,
                    position,
                    time);
                // The touch is marked handled whenever a source exists, because
                // UpdateAndProcessTouchEvent returns no result to decide on. WPF therefore does
                // not go on to promote the touch to mouse events here.
                touch.Handled = true;
            }
            else
            {
                base.OnTouchDown(touch);
            }
        }

        /// <summary>
        /// Called when a new touch is moved within a WPF single-touch input object.
        /// </summary>
        /// <param name="touch">The event data for the <see cref="E:System.Windows.UIElement.TouchMove"/> event.</param>
        protected override void OnTouchMove(TouchEventArgs touch)
        {
            if (Source != null)
            {
                // Move events do not re-announce touch screen availability; only OnTouchDown sets
                // it.
                long timeStamp = touch.Timestamp;
                uint touchID = (uint)touch.TouchDevice.Id;
                long x = (long)touch.GetTouchPoint(this).Position.X;
                long y = (long)ActualHeight - (long)touch.GetTouchPoint(this).Position.Y;
                SbVec2f position = new SbVec2f((float)x, (float)y);
                SbTime time = new SbTime(timeStamp / 1000.0);
                // The MOVE state is sent with the same id as the DOWN that began this touch, so
                // the manager can update that contact.
                Source.TouchManager.UpdateAndProcessTouchEvent(
                    touchID,
                    SoTouchEvent.States.MOVE,
                    position,
                    time);
                touch.Handled = true;
            }
            else
            {
                base.OnTouchMove(touch);
            }
        }

        /// <summary>
        /// Called when a new touch is released within a WPF single-touch input object.
        /// </summary>
        /// <param name="touch">The event data for the <see cref="E:System.Windows.UIElement.TouchUp"/> event.</param>
        protected override void OnTouchUp(TouchEventArgs touch)
        {
            if (Source != null)
            {
                // The UP event ends the contact for this device id. The position and time are
                // computed exactly as in the down and move handlers, so coordinates stay
                // consistent across one contact.
                long timeStamp = touch.Timestamp;
                uint touchID = (uint)touch.TouchDevice.Id;
                long x = (long)touch.GetTouchPoint(this).Position.X;
                long y = (long)ActualHeight - (long)touch.GetTouchPoint(this).Position.Y;
                SbVec2f position = new SbVec2f((float)x, (float)y);
                SbTime time = new SbTime(timeStamp / 1000.0);
                // After UP, the same id may be reused by WPF for a later touch, which starts again
                // with OnTouchDown.
                Source.TouchManager.UpdateAndProcessTouchEvent(
                    touchID,
                    SoTouchEvent.States.UP,
                    position,
                    time);
                touch.Handled = true;
            }
            else
            {
                base.OnTouchUp(touch);
            }
        }

        /// <summary>
        /// Translates WPF keyboard key into Inventor SoKeyboardEvent.Keys.
        /// </summary>
        /// <param name="e">WPF event arguments.</param>
        /// <returns>Inventor keyboard key.</returns>
        protected SoKeyboardEvent.Keys KeyboardTranslator(KeyEventArgs e)
        {
            // This is a direct lookup with no use of modifier state, so Shift+A and A both return
            // VC_A. WPF alias names such as Next and Prior are the same values as PageDown and
            // PageUp.
            switch (e.Key)
            {
                case Key.A: return SoKeyboardEvent.Keys.VC_A;
                case Key.Oem7: return SoKeyboardEvent.Keys.VC_APOSTROPHE;
                case Key.B: return SoKeyboardEvent.Keys.VC_B;
                case Key.Oem102: return SoKeyboardEvent.Keys.VC_BACK_SLASH;
                case Key.Back: return SoKeyboardEvent.Keys.VC_BACK_SPACE;
                case Key.Oem4: return SoKeyboardEvent.Keys.VC_BRACKET_LEFT;
                case Key.Oem6: return SoKeyboardEvent.Keys.VC_BRACKET_RIGHT;
                case Key.C: return SoKeyboardEvent.Keys.VC_C;
                case Key.Capital: return SoKeyboardEvent.Keys.VC_CAPS_LOCK;
                case Key.OemComma: return SoKeyboardEvent.Keys.VC_COMMA;
                case Key.D: return SoKeyboardEvent.Keys.VC_D;
                case Key.Down: return SoKeyboardEvent.Keys.VC_DOWN;
                case Key.E: return SoKeyboardEvent.Keys.VC_E;
                case Key.End: return SoKeyboardEvent.Keys.VC_END;
                case Key.Return: return SoKeyboardEvent.Keys.VC_ENTER;
                case Key.Escape: return SoKeyboardEvent.Keys.VC_ESCAPE;
                case Key.F: return SoKeyboardEvent.Keys.VC_F;
                case Key.F1: return SoKeyboardEvent.Keys.VC_F1;
                case Key.F10: return SoKeyboardEvent.Keys.VC_F10;
                case Key.F11: return SoKeyboardEvent.Keys.VC_F11;
                case Key.F12: return SoKeyboardEvent.Keys.VC_F12;
                case Key.F2: return SoKeyboardEvent.Keys.VC_F2;
                case Key.F3: return SoKeyboardEvent.Keys.VC_F3;
                case Key.F4: return SoKeyboardEvent.Keys.VC_F4;
                case Key.F5: return SoKeyboardEvent.Keys.VC_F5;
                case Key.F6: return SoKeyboardEvent.Keys.VC_F6;
                case Key.F7: return SoKeyboardEvent.Keys.VC_F7;
                case Key.F8: return SoKeyboardEvent.Keys.VC_F8;
                case Key.F9: return SoKeyboardEvent.Keys.VC_F9;
                case Key.G : return SoKeyboardEvent.Keys.VC_G;
                case Key.H: return SoKeyboardEvent.Keys.VC_H;
                case Key.Home: return SoKeyboardEvent.Keys.VC_HOME;
                case Key.I: return SoKeyboardEvent.Keys.VC_I;
                case Key.Insert: return SoKeyboardEvent.Keys.VC_INSERT;
                case Key.J: return SoKeyboardEvent.Keys.VC_J;
                case Key.K: return SoKeyboardEvent.Keys.VC_K;
                case Key.Delete: return SoKeyboardEvent.Keys.VC_KEY_DELETE;
                case Key.L: return SoKeyboardEvent.Keys.VC_L;
                case Key.LeftAlt: return SoKeyboardEvent.Keys.VC_LEFT_ALT;
                case Key.Left: return SoKeyboardEvent.Keys.VC_LEFT_ARROW;
                case Key.LeftCtrl: return SoKeyboardEvent.Keys.VC_LEFT_CONTROL;
                case Key.LeftShift: return SoKeyboardEvent.Keys.VC_LEFT_SHIFT;
                case Key.M: return SoKeyboardEvent.Keys.VC_M;
                case Key.OemMinus: return SoKeyboardEvent.Keys.VC_MINUS;
                case Key.N: return SoKeyboardEvent.Keys.VC_N;
                // Key.Next is WPF's name for Page Down, which is why it maps to VC_PAGE_DOWN
                // rather than to any "next" key.
                case Key.Next: return SoKeyboardEvent.Keys.VC_PAGE_DOWN;
                case Key.D0: return SoKeyboardEvent.Keys.VC_NUMBER_0;
                case Key.D1: return SoKeyboardEvent.Keys.VC_NUMBER_1;
                case Key.D2: return SoKeyboardEvent.Keys.VC_NUMBER_2;
                case Key.D3: return SoKeyboardEvent.Keys.VC_NUMBER_3;
                case Key.D4: return SoKeyboardEvent.Keys.VC_NUMBER_4;
                case Key.D5: return SoKeyboardEvent.Keys.VC_NUMBER_5;
                case Key.D6: return SoKeyboardEvent.Keys.VC_NUMBER_6;
                case Key.D7: return SoKeyboardEvent.Keys.VC_NUMBER_7;
                case Key.D8: return SoKeyboardEvent.Keys.VC_NUMBER_8;
                case Key.D9: return SoKeyboardEvent.Keys.VC_NUMBER_9;
                case Key.NumLock: return SoKeyboardEvent.Keys.VC_NUM_LOCK;
                case Key.O: return SoKeyboardEvent.Keys.VC_O;
                case Key.P: return SoKeyboardEvent.Keys.VC_P;
                case Key.NumPad0: return SoKeyboardEvent.Keys.VC_PAD_0;
                case Key.NumPad1: return SoKeyboardEvent.Keys.VC_PAD_1;
                case Key.NumPad2: return SoKeyboardEvent.Keys.VC_PAD_2;
                case Key.NumPad3: return SoKeyboardEvent.Keys.VC_PAD_3;
                case Key.NumPad4: return SoKeyboardEvent.Keys.VC_PAD_4;
                case Key.NumPad5: return SoKeyboardEvent.Keys.VC_PAD_5;
                case Key.NumPad6: return SoKeyboardEvent.Keys.VC_PAD_6;
                case Key.NumPad7: return SoKeyboardEvent.Keys.VC_PAD_7;
                case Key.NumPad8: return SoKeyboardEvent.Keys.VC_PAD_8;
                case Key.NumPad9: return SoKeyboardEvent.Keys.VC_PAD_9;
                case Key.Add: return SoKeyboardEvent.Keys.VC_PAD_ADD;
                case Key.Multiply: return SoKeyboardEvent.Keys.VC_PAD_MULTIPLY;
                case Key.Subtract: return SoKeyboardEvent.Keys.VC_PAD_SUBTRACT;
                case Key.Prior: return SoKeyboardEvent.Keys.VC_PAGE_UP;
                case Key.Pause: return SoKeyboardEvent.Keys.VC_PAUSE;
                case Key.OemPeriod: return SoKeyboardEvent.Keys.VC_PERIOD;
                case Key.Print: return SoKeyboardEvent.Keys.VC_PRINT;
                case Key.Q: return SoKeyboardEvent.Keys.VC_Q;
                case Key.R: return SoKeyboardEvent.Keys.VC_R;
                case Key.RightAlt: return SoKeyboardEvent.Keys.VC_RIGHT_ALT;
                case Key.Right: return SoKeyboardEvent.Keys.VC_RIGHT_ARROW;
                case Key.RightCtrl: return SoKeyboardEvent.Keys.VC_RIGHT_CONTROL;
                case Key.RightShift: return SoKeyboardEvent.Keys.VC_RIGHT_SHIFT;
                case Key.S: return SoKeyboardEvent.Keys.VC_S;
                case Key.Scroll: return SoKeyboardEvent.Keys.VC_SCROLL_LOCK;
                case Key.Oem1: return SoKeyboardEvent.Keys.VC_SEMICOLON;
                // The numeric keypad Divide key is the one mapped to VC_SLASH. The main keyboard's
                // slash key has no case here, so it falls through to VC_ANY.
                case Key.Divide: return SoKeyboardEvent.Keys.VC_SLASH;
                case Key.Space: return SoKeyboardEvent.Keys.VC_SPACE;
                case Key.T: return SoKeyboardEvent.Keys.VC_T;
                case Key.Tab: return SoKeyboardEvent.Keys.VC_TAB;
                case Key.U: return SoKeyboardEvent.Keys.VC_U;
                case Key.Up: return SoKeyboardEvent.Keys.VC_UP;
                case Key.V: return SoKeyboardEvent.Keys.VC_V;
                case Key.W: return SoKeyboardEvent.Keys.VC_W;
                case Key.X: return SoKeyboardEvent.Keys.VC_X;
                case Key.Y: return SoKeyboardEvent.Keys.VC_Y;
                case Key.Z: return SoKeyboardEvent.Keys.VC_Z;
            }
            // This is the fallback for every key the table does not list, including keys such as
            // the Windows keys and the keypad decimal point.
            return SoKeyboardEvent.Keys.VC_ANY;
        }
    }
}
