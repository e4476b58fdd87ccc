using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using IXLAVIK.RemoteViz.Rendering;

/// <summary>
/// Runs a program's Main on a thread of its own, as its process would, with the console captured, and stops it
/// the way its Ctrl+C handler does (clearing its _running flag), so that its Main closes the service.
/// </summary>
sealed class RemoteVizRun : IDisposable
{
    private readonly Type program;
    private readonly Thread thread;
    private readonly StringWriter output = new StringWriter();
    private readonly TextWriter console = Console.Out;
    private Exception failure;

    public RemoteVizRun(Type program, params string[] args)
    {
        this.program = program;
        var running = program.GetField("_running", BindingFlags.NonPublic | BindingFlags.Static);
        if (running != null)
            running.SetValue(null, true);
        Console.SetOut(TextWriter.Synchronized(output));
        var main = program.Assembly.EntryPoint;
        thread = new Thread(() =>
        {
            try { Result = main.Invoke(null, main.GetParameters().Length == 0 ? null : new object[] { args }); }
            catch (TargetInvocationException e) { failure = e.InnerException; }
        });
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
    }

    public object Result { get; private set; }

    public string Output { get { return output.ToString(); } }

    /// <summary>Ends Main: its loop stops (or its form closes) and Main closes the service; true once it returned.</summary>
    public bool Stop()
    {
        var running = program.GetField("_running", BindingFlags.NonPublic | BindingFlags.Static);
        if (running != null)
            running.SetValue(null, false);
        return thread.Join(10000);
    }

    public void Dispose()
    {
        bool ended = Stop();
        Console.SetOut(console);
        Service.Instance.Close();
        if (failure != null)
            throw new Exception("Main failed", failure);
        if (!ended)
            throw new Exception("Main did not return");
    }

    public static ushort FreePort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return (ushort)port;
    }

    public static bool WaitFor(Func<bool> condition, int milliseconds = 10000)
    {
        var end = DateTime.Now.AddMilliseconds(milliseconds);
        while (!condition())
        {
            if (DateTime.Now > end)
                return false;
            Thread.Sleep(20);
        }
        return true;
    }
}

/// <summary>
/// A WebSocket client of a render area: it opens ws://127.0.0.1:port/renderAreaId and reads text messages.
/// </summary>
sealed class RemoteVizTestClient : IDisposable
{
    private readonly TcpClient tcp = new TcpClient();

    public RemoteVizTestClient(ushort port, string renderAreaId)
    {
        RemoteVizRun.WaitFor(() =>
        {
            try { tcp.Connect(IPAddress.Loopback, port); return true; }
            catch (SocketException) { return false; }
        });
        tcp.ReceiveTimeout = 10000;
        var opening = Encoding.ASCII.GetBytes("GET /" + renderAreaId + " HTTP/1.1\r\nHost: 127.0.0.1\r\nUpgrade: websocket\r\n"
            + "Connection: Upgrade\r\nSec-WebSocket-Key: dGhlIHNhbXBsZSBub25jZQ==\r\nSec-WebSocket-Version: 13\r\n\r\n");
        tcp.GetStream().Write(opening, 0, opening.Length);
        var answer = new StringBuilder();
        while (!answer.ToString().EndsWith("\r\n\r\n"))
            answer.Append((char)tcp.GetStream().ReadByte());
        Answer = answer.ToString();
    }

    public string Answer { get; private set; }

    public string ReadMessage()
    {
        var stream = tcp.GetStream();
        stream.ReadByte();
        long length = stream.ReadByte();
        if (length == 126)
            length = (stream.ReadByte() << 8) | stream.ReadByte();
        var text = new byte[length];
        for (int read = 0; read < length; )
            read += stream.Read(text, read, text.Length - read);
        return Encoding.UTF8.GetString(text);
    }

    public void Dispose()
    {
        tcp.Close();
    }
}

/// <summary>
/// A service listener the test adds before the program's: it keeps the program's render areas, and counts the
/// connections that the program's listeners have initialized.
/// </summary>
sealed class RenderAreaProbe : ServiceListener
{
    public RenderArea RenderArea { get; private set; }

    public int Initialized { get; private set; }

    public override void OnInstantiatedRenderArea(RenderArea renderArea)
    {
        RenderArea = renderArea;
        renderArea.AddListener(new Counter(this));
    }

    private sealed class Counter : RenderAreaListener
    {
        private readonly RenderAreaProbe probe;

        public Counter(RenderAreaProbe probe) { this.probe = probe; }

        public override void OnInitializedConnection(RenderArea renderArea, Connection connection, FrameEncoders frameEncoders)
        {
            probe.Initialized++;
        }
    }
}
