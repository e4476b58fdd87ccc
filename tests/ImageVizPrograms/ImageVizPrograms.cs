using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Nodes;

/// <summary>
/// Starts an ImageViz program through its own Main and reads what it built: its window, its scene, its console.
/// </summary>
static class ImageVizPrograms
{
    /// <summary>
    /// Runs the Main of the program (assembly name) and returns what it printed. A program with a window gets it
    /// inspected once it is up (at the first idle of its message loop), then closed, which ends Main.
    /// </summary>
    public static string RunMain(string program, Action<Form> inspect = null)
    {
        Exception failure = null;
        bool inspected = false;
        var before = Application.OpenForms.Cast<Form>().ToList();
        EventHandler idle = (sender, e) =>
        {
            var opened = Application.OpenForms.Cast<Form>().Except(before).ToList();
            if (inspected || opened.Count == 0) return;
            inspected = true;
            try { inspect?.Invoke(opened[0]); }
            catch (Exception ex) { failure = ex; }
            foreach (var form in opened) form.Close();
        };
        var output = new StringWriter();
        var console = Console.Out;
        Console.SetOut(output);
        Application.Idle += idle;
        try { Assembly.Load(program).EntryPoint.Invoke(null, null); }
        catch (TargetInvocationException ex) { ExceptionDispatchInfo.Capture(ex.InnerException).Throw(); }
        finally
        {
            Application.Idle -= idle;
            Console.SetOut(console);
        }
        if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
        if (inspect != null && !inspected) throw new InvalidOperationException(program + " opened no window");
        return output.ToString();
    }

    /// <summary>
    /// 092's viewer is one per process (ImageVizDemoViewer.Instance), closed when a program ends: each program
    /// run here gets a new one, as each run of it would.
    /// </summary>
    public static void NewDemoViewer()
    {
        typeof(ImageVizCommon.ImageVizDemoViewer).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
    }

    /// <summary>Presses key over the scene, as the render area hands it a key press.</summary>
    public static void Key(SoNode scene, SoKeyboardEvent.Keys key)
    {
        var press = Private.KeyDown(key);
        var action = new SoHandleEventAction(new SbViewportRegion(500, 500));
        action.SetEvent(press);
        action.Apply(scene);
    }
}
