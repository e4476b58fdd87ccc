using System.Windows.Threading;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Sensors;
using Xunit;

/// <summary>127's Timer, which RenderAreaSource's static constructor hands to SoDB.SetSystemTimer (RenderAreaSource is
/// a WPF element, which Mono lacks). Mono's Dispatcher can't BeginInvoke, which the Timer's Elapsed handler uses to
/// run its task, so the task is run here as the dispatcher would.</summary>
public class SystemTimerTests
{
    [Fact]
    public void TheWpfTimerHandedToSoDBStartsWhileASensorWaitsAndItsTaskProcessesIt()
    {
        Assert.NotNull(Dispatcher.CurrentDispatcher); // the Timer starts only on a thread with a dispatcher
        var timer = new IXLAVIK.Inventor.ViewerComponents.Wpf.Timer();
        bool triggered = false;
        var sensor = new SoOneShotSensor { Action = s => triggered = true };
        try
        {
            SoDB.SetSystemTimer(timer);
            sensor.Schedule();
            Assert.True(timer.IsPending());
            Private.Get<SoSystemTimerTask>(timer, "_timerTask").Run();
            Assert.True(triggered);
        }
        finally
        {
            SoDB.SetSystemTimer(null);
            timer.Stop();
        }
    }
}
