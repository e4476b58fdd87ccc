using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win.Viewers;

/// <summary>
/// Reads what a program keeps in its private members (an object's, or a type's statics), sets its private fields,
/// runs its private handlers, and does to it what happens while it runs (collections, key presses).
/// </summary>
static class Private
{
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

    /// <summary>A type of a program (its assembly name), by its full name: the owner of the statics Get reads.</summary>
    public static Type Type(string program, string name)
    {
        return Assembly.Load(program).GetType(name, true);
    }

    public static T Get<T>(object o, string name)
    {
        var type = o as Type ?? o.GetType();
        return (T)type.GetField(name, Any).GetValue(o is Type ? null : o);
    }

    /// <summary>Sets a program's private field (to a node its scene file would give: the engine reads the file), or a type's static.</summary>
    public static void Set(object o, string name, object value)
    {
        var type = o as Type ?? o.GetType();
        type.GetField(name, Any).SetValue(o is Type ? null : o, value);
    }

    public static void Call(object o, string name, params object[] args)
    {
        o.GetType().GetMethod(name, Any).Invoke(o, args);
    }

    /// <summary>The scene graph the program gave its viewer (the one viewer it keeps in a field).</summary>
    public static SoNode Scene(object o)
    {
        var viewer = o.GetType().GetFields(Any).First(f => typeof(SoWinViewer).IsAssignableFrom(f.FieldType));
        return ((SoWinViewer)viewer.GetValue(o)).GetSceneGraph();
    }

    public static T Child<T>(SoNode group, int index) where T : SoNode
    {
        return (T)((SoGroup)group).GetChild(index);
    }

    /// <summary>A wrapper over a zeroed native object, as native code hands one out (for classes with no public constructor).</summary>
    public static T Wrapper<T>() where T : SoNetBase
    {
        IntPtr native = Marshal.AllocHGlobal(512);
        Marshal.Copy(new byte[512], 0, native, 512);
        var command = Enum.ToObject(typeof(SoNetBase).GetNestedType("ConstructorCommand", BindingFlags.NonPublic | BindingFlags.Public), 0);
        return (T)Activator.CreateInstance(typeof(T), BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { native, command }, null);
    }

    /// <summary>Collects what nothing holds (the wrappers a program dropped), as happens while a program runs.</summary>
    public static void CollectGarbage()
    {
        GC.Collect();
        GC.WaitForPendingFinalizers();
        GC.Collect();
    }

    /// <summary>A key press, as the render area hands it to the scene.</summary>
    public static SoKeyboardEvent KeyDown(SoKeyboardEvent.Keys key)
    {
        var ev = new SoKeyboardEvent();
        ev.SetKey(key);
        ev.SetState(SoButtonEvent.States.DOWN);
        return ev;
    }
}
