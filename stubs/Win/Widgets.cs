// Stand-in for the toolkit's native Windows components (render areas, viewers, editors, devices). The native
// component was a child window of the control it was built in; here it is a WinForms Panel, parented the same
// way, so that it lays out, shows, hides, takes its size and background colour, and passes the mouse and keyboard
// on as toolkit events. It draws nothing: the panel shows its background colour.
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

internal static unsafe class NativeWin
{
    /// <summary>A native component of the named class, with its window built in parent (or in a form of its own).</summary>
    internal static void* NewWidget(string className, HWND__* parent, sbyte* name, int buildInsideParent)
    {
        var native = NativeStandIn.New(className);
        var panel = new Panel { BackColor = Color.Black, TabStop = true };
        if (name != null) panel.Name = new string(name);
        Control parentControl = parent == null ? null : Control.FromHandle(new IntPtr(parent));
        if (parentControl != null && buildInsideParent != 0)
        {
            panel.Dock = DockStyle.Fill;
            parentControl.Controls.Add(panel);
            panel.BringToFront();
        }
        else
        {
            // Built outside its parent: the component has a shell window of its own.
            var shell = new Form { Text = panel.Name, ClientSize = new Size(400, 400) };
            panel.Dock = DockStyle.Fill;
            shell.Controls.Add(panel);
            if (parentControl != null) shell.Owner = parentControl.FindForm();
            NativeStandIn.SetObject(native, "Shell", shell);
        }
        NativeStandIn.SetObject(native, "Widget", panel);
        Listen(native, panel);
        SensorPump.Start();
        return native;
    }

    internal static Panel Widget(void* native)
    {
        return native == null ? null : NativeStandIn.GetObject<Panel>(native, "Widget");
    }

    internal static Form Shell(void* native)
    {
        return native == null ? null : NativeStandIn.GetObject<Form>(native, "Shell");
    }

    /// <summary>The window the component stands in: its shell when it has one, else its panel.</summary>
    internal static Control Window(void* native)
    {
        return (Control)Shell(native) ?? Widget(native);
    }

    // ---- the mouse and the keyboard, handed on as toolkit events ----

    static void Listen(void* native, Panel panel)
    {
        var h = new IntPtr(native);
        panel.MouseDown += (s, e) => { panel.Focus(); Send(h, MouseButtonEvent(panel, e, IXLAVIK.Inventor.Events.SoButtonEvent.States.DOWN)); };
        panel.MouseUp += (s, e) => Send(h, MouseButtonEvent(panel, e, IXLAVIK.Inventor.Events.SoButtonEvent.States.UP));
        panel.MouseMove += (s, e) => Send(h, Located(NewEvent<IXLAVIK.Inventor.Events.SoLocation2Event>("SoLocation2Event"), panel, e.X, e.Y));
        panel.MouseWheel += (s, e) =>
        {
            var ev = NewEvent<IXLAVIK.Inventor.Events.SoMouseWheelEvent>("SoMouseWheelEvent");
            ev.SetDelta(e.Delta);
            Send(h, Located(ev, panel, e.X, e.Y));
        };
        panel.KeyDown += (s, e) => Send(h, KeyboardEvent(panel, e, IXLAVIK.Inventor.Events.SoButtonEvent.States.DOWN));
        panel.KeyUp += (s, e) => Send(h, KeyboardEvent(panel, e, IXLAVIK.Inventor.Events.SoButtonEvent.States.UP));
    }

    static T NewEvent<T>(string className) where T : IXLAVIK.Inventor.Events.SoEvent
    {
        return (T)NativeStandIn.Wrap(NativeStandIn.New(className), typeof(T));
    }

    /// <summary>Window position (origin at the bottom left, as the toolkit counts) and modifier keys.</summary>
    static IXLAVIK.Inventor.Events.SoEvent Located(IXLAVIK.Inventor.Events.SoEvent ev, Control window, int x, int y)
    {
        var p = (short*)NativeStandIn.Slot((void*)IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(ev), "Position");
        p[0] = (short)x;
        p[1] = (short)(window.ClientSize.Height - 1 - y);
        ev.SetShiftDown((Control.ModifierKeys & Keys.Shift) != 0);
        ev.SetCtrlDown((Control.ModifierKeys & Keys.Control) != 0);
        ev.SetAltDown((Control.ModifierKeys & Keys.Alt) != 0);
        return ev;
    }

    static IXLAVIK.Inventor.Events.SoEvent MouseButtonEvent(Control window, MouseEventArgs e, IXLAVIK.Inventor.Events.SoButtonEvent.States state)
    {
        IXLAVIK.Inventor.Events.SoMouseButtonEvent.Buttons button;
        if (e.Button == MouseButtons.Left) button = IXLAVIK.Inventor.Events.SoMouseButtonEvent.Buttons.BUTTON1;
        else if (e.Button == MouseButtons.Middle) button = IXLAVIK.Inventor.Events.SoMouseButtonEvent.Buttons.BUTTON2;
        else if (e.Button == MouseButtons.Right) button = IXLAVIK.Inventor.Events.SoMouseButtonEvent.Buttons.BUTTON3;
        else return null;
        var ev = NewEvent<IXLAVIK.Inventor.Events.SoMouseButtonEvent>("SoMouseButtonEvent");
        ev.SetButton(button);
        ev.SetState(state);
        ev.SetButton1Down(state == IXLAVIK.Inventor.Events.SoButtonEvent.States.DOWN && button == IXLAVIK.Inventor.Events.SoMouseButtonEvent.Buttons.BUTTON1);
        return Located(ev, window, e.X, e.Y);
    }

    static IXLAVIK.Inventor.Events.SoEvent KeyboardEvent(Control window, KeyEventArgs e, IXLAVIK.Inventor.Events.SoButtonEvent.States state)
    {
        IXLAVIK.Inventor.Events.SoKeyboardEvent.Keys key;
        if (!KeyOf(e.KeyCode, out key)) return null;
        var ev = NewEvent<IXLAVIK.Inventor.Events.SoKeyboardEvent>("SoKeyboardEvent");
        ev.SetKey(key);
        ev.SetState(state);
        var at = window.PointToClient(Control.MousePosition);
        return Located(ev, window, at.X, at.Y);
    }

    /// <summary>The toolkit key of a WinForms key, found by name (D0-D9 are NUMBER_0-9, NumPad0-9 PAD_0-9).</summary>
    static bool KeyOf(Keys code, out IXLAVIK.Inventor.Events.SoKeyboardEvent.Keys key)
    {
        string name = code.ToString().ToUpperInvariant();
        if (name.Length == 2 && name[0] == 'D' && char.IsDigit(name[1])) name = "NUMBER_" + name[1];
        else if (name.StartsWith("NUMPAD")) name = "PAD_" + name.Substring(6);
        else if (name == "LEFT" || name == "RIGHT" || name == "UP" || name == "DOWN") name += "_ARROW";
        else if (name == "SHIFTKEY") name = "LEFT_SHIFT";
        else if (name == "CONTROLKEY") name = "LEFT_CONTROL";
        else if (name == "MENU") name = "LEFT_ALT";
        else if (name == "BACK") name = "BACKSPACE";
        else if (name == "NEXT") name = "PAGE_DOWN";
        else if (name == "PRIOR") name = "PAGE_UP";
        else if (name == "DELETE") name = "KEY_DELETE";
        return Enum.TryParse(name, out key) && key != IXLAVIK.Inventor.Events.SoKeyboardEvent.Keys.ANY;
    }

    /// <summary>Hands an event to the render area's event callback (see SoWinRenderArea_setEventCallback), else to its scene.</summary>
    static void Send(IntPtr native, IXLAVIK.Inventor.Events.SoEvent ev)
    {
        if (ev == null) return;
        var callback = NativeStandIn.GetObject<IXLAVIK.Inventor.Win.SoWinRenderArea.NativeEventCallback>(native.ToPointer(), "EventCallback");
        if (callback != null && callback((SoEvent*)IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(ev).ToPointer()) != 0) return;
        Module1.SoWinRenderArea_processSceneEvent(native.ToPointer(), ev);
    }
}
