using System;
using System.IO;
using System.Reflection;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Nodes;

/// <summary>Hands events to a program's scene as its viewer would, and runs a console program.</summary>
static class Programs2
{
    /// <summary>Hands ev to the SoEventCallback nodes of scene, as the render area does with an event of its window.</summary>
    public static void Send(SoNode scene, SoEvent ev)
    {
        var action = new SoHandleEventAction(new SbViewportRegion(400, 400));
        action.SetEvent(ev);
        action.Apply(scene);
    }

    /// <summary>Presses and releases key over scene.</summary>
    public static void Key(SoNode scene, SoKeyboardEvent.Keys key)
    {
        foreach (var state in new[] { SoButtonEvent.States.DOWN, SoButtonEvent.States.UP })
        {
            var ev = new SoKeyboardEvent();
            ev.SetKey(key);
            ev.SetState(state);
            Send(scene, ev);
        }
    }

    /// <summary>Runs a console program's Main with args; what it printed to the console and to the error stream.</summary>
    public static string[] RunMain(string typeName, params string[] args)
    {
        TextWriter output = Console.Out, error = Console.Error;
        var printed = new StringWriter();
        var errors = new StringWriter();
        try
        {
            Console.SetOut(printed);
            Console.SetError(errors);
            Type.GetType(typeName, true).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(null, new object[] { args });
        }
        finally
        {
            Console.SetOut(output);
            Console.SetError(error);
        }
        return new[] { printed.ToString(), errors.ToString() };
    }
}
