using System.Reflection;
using System.Windows.Forms;
using IXLAVIK.Inventor.Win;

/// <summary>Reads a program's private fields (its viewer, its nodes) and works its viewer as a user would.</summary>
static class Programs1
{
    public static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
    }

    /// <summary>Presses and releases key in the render area's window.</summary>
    public static void Key(SoWinRenderArea area, Keys key)
    {
        Control window = Control.FromHandle(area.Handle);
        foreach (var name in new[] { "OnKeyDown", "OnKeyUp" })
            typeof(Control).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(window, new object[] { new KeyEventArgs(key) });
    }

    /// <summary>Clicks the left button at (x, y) in the render area's window.</summary>
    public static void Click(SoWinRenderArea area, int x, int y)
    {
        Control window = Control.FromHandle(area.Handle);
        var e = new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
        foreach (var name in new[] { "OnMouseDown", "OnMouseUp" })
            typeof(Control).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(window, new object[] { e });
    }
}
