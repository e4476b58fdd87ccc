using System;
using System.Linq;
using System.Reflection;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win.Viewers;

/// <summary>Reads what a program keeps in its private members (an object's, or a type's statics), and runs its private handlers.</summary>
static class Private
{
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

    public static T Get<T>(object o, string name)
    {
        var type = o as Type ?? o.GetType();
        return (T)type.GetField(name, Any).GetValue(o is Type ? null : o);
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
}
