using System.Reflection;
using System.Windows.Forms;
using IXLAVIK.Inventor.Win;

/// <summary>Works a program's viewer as a user would.</summary>
static class Programs1
{
    /// <summary>Presses and releases key in the render area's window.</summary>
    public static void Key(SoWinRenderArea area, Keys key)
    {
        Control window = Control.FromHandle(area.Handle);
        foreach (var name in new[] { "OnKeyDown", "OnKeyUp" })
            typeof(Control).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(window, new object[] { new KeyEventArgs(key) });
    }
}
