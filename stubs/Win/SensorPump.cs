// Stand-in for the native Windows event loop's sensor processing: while a component window exists, the
// timer and delay queues are processed from the message loop, as the native loop did between messages.
internal static class SensorPump
{
    static System.Windows.Forms.Timer timer;

    internal static void Start()
    {
        if (timer != null) return;
        timer = new System.Windows.Forms.Timer { Interval = 10 };
        timer.Tick += delegate { NativeStandIn.ProcessSensors(); };
        timer.Start();
    }
}
