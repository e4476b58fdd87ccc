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

    /// <summary>Collects what nothing holds (the wrappers a program dropped), as happens while a program runs.</summary>
    public static void CollectGarbage()
    {
        System.GC.Collect();
        System.GC.WaitForPendingFinalizers();
        System.GC.Collect();
    }

    /// <summary>Presses and releases key in the render area's window.</summary>
    public static void Key(SoWinRenderArea area, Keys key)
    {
        Control window = Control.FromHandle(area.Handle);
        foreach (var name in new[] { "OnKeyDown", "OnKeyUp" })
            typeof(Control).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(window, new object[] { new KeyEventArgs(key) });
    }
}
