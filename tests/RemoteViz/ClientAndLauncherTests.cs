using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using IXLAVIK.RemoteViz.Rendering;
using Xunit;

public class ClientAndLauncherTests
{
    /// <summary>
    /// Runs a launcher's Main until it shows its first message box and gives that box's text. The launcher would
    /// exit the process after it, so its thread is ended there (Mono's message box keeps its text in msgbox_text).
    /// </summary>
    static string FirstMessage(string launcher)
    {
        string shown = null;
        var thread = new Thread(() =>
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    var text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text == null)
                        continue;
                    shown = (string)text.GetValue(form);
                    timer.Dispose();
                    form.Close();
                    Thread.CurrentThread.Abort();
                }
            };
            timer.Start();
            try { Assembly.Load(launcher).EntryPoint.Invoke(null, null); }
            catch (ThreadAbortException) { Thread.ResetAbort(); }
            catch (TargetInvocationException e) when (e.InnerException is ThreadAbortException) { Thread.ResetAbort(); }
        });
        thread.SetApartmentState(ApartmentState.STA);
        string arch = Environment.GetEnvironmentVariable("OIVARCH");
        Environment.SetEnvironmentVariable("OIVARCH", "test");
        try
        {
            thread.Start();
            Assert.True(thread.Join(20000));
        }
        finally
        {
            Environment.SetEnvironmentVariable("OIVARCH", arch);
        }
        return shown;
    }

    [Fact]
    public void SimpleRemoteLauncherReportsItsMissingServiceExe()
    {
        Assert.Equal("Could not find RemoteService executable:\n" + Environment.GetEnvironmentVariable("OIVNETHOME")
            + "\\examples\\bin\\test\\MedicalSimpleRemoteService.exe", FirstMessage("medicalSimpleRemoteLauncher"));
    }

    [Fact]
    public void MPRLauncherReportsItsMissingServiceExe()
    {
        Assert.Equal("Could not find RemoteService executable:\n" + Environment.GetEnvironmentVariable("OIVNETHOME")
            + "\\examples\\bin\\test\\MedicalRemoteMPRService.exe", FirstMessage("simpleMedicalRemoteLauncher"));
    }

    /// <summary>
    /// 043's Main: its client node connects to the service at 127.0.0.1:8080, and its handler prints the state.
    /// </summary>
    [Fact]
    public void ClientNodeConnectsToTheServiceAndSaysSo()
    {
        var probe = new RenderAreaProbe();
        Service.Instance.AddListener(probe);
        Assert.True(Service.Instance.Open(new ServiceSettings()));
        var program = typeof(RemoteVizClientNode.RenderAreaForm).Assembly.GetType("RemoteVizClientNode.Program");
        using (var run = new RemoteVizRun(program))
        {
            Assert.True(RemoteVizRun.WaitFor(() => { Service.Instance.Dispatch(); return run.Output.Contains("Connected."); }));
            Assert.Equal("SoRemoteVizClient", probe.RenderArea.Id);
            var form = (Form)program.GetProperty("RenderArea", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            form.BeginInvoke(new Action(form.Close));
        }
    }
}
