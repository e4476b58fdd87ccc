using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.ViewerComponents.Nodes;
using IXLAVIK.RemoteViz.Rendering;
using IXLAVIK.VolumeViz.Nodes;
using Xunit;

/// <summary>
/// Each service's Main, started on a free loopback port where it takes one (else its own 127.0.0.1:8080), serves a
/// WebSocket client of one render area; the test then ends Main, which closes the service.
/// </summary>
public class RenderingServiceTests
{
    static List<SoNode> Children(SoNode group)
    {
        var children = new List<SoNode>();
        for (int i = 0; i < ((SoGroup)group).GetNumChildren(); i++)
            children.Add(((SoGroup)group).GetChild(i));
        return children;
    }

    /// <summary>Serves HTTP on a free loopback port: keeps each request as "METHOD path body" and answers with answer(request).</summary>
    sealed class HttpStandIn : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        public readonly List<string> Requests = new List<string>();
        public readonly ushort Port = RemoteVizRun.FreePort();

        public HttpStandIn(Func<string, string> answer)
        {
            listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        var context = listener.GetContext();
                        string request = context.Request.HttpMethod + " " + context.Request.Url.PathAndQuery + " "
                            + new StreamReader(context.Request.InputStream).ReadToEnd();
                        lock (Requests) Requests.Add(request);
                        var body = System.Text.Encoding.UTF8.GetBytes(answer(request));
                        context.Response.ContentType = "application/json";
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                }
                catch (HttpListenerException) { }
                catch (ObjectDisposedException) { }
            }) { IsBackground = true }.Start();
        }

        public bool Received(string request)
        {
            return RemoteVizRun.WaitFor(() => { lock (Requests) return Requests.Contains(request); });
        }

        public void Dispose()
        {
            listener.Close();
        }
    }

    [Fact]
    public void InventorApplicationServiceSharesTheFormsSceneWithEachRemoteRenderArea()
    {
        var port = RemoteVizRun.FreePort();
        var probe = new RenderAreaProbe();
        Service.Instance.AddListener(probe);
        var program = Private.Type("InventorApplicationRenderingServ", "InventorApplicationRenderingService.Program");
        using (var run = new RemoteVizRun(program, "127.0.0.1", port.ToString()))
        using (new RemoteVizTestClient(port, "Shared"))
        {
            Assert.True(RemoteVizRun.WaitFor(() => probe.Initialized == 1));
            var form = (InventorApplicationRenderingService.RenderAreaForm)program.GetProperty("RenderArea", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Assert.Same(form.Root, probe.RenderArea.SceneManager.GetSceneGraph());
            form.BeginInvoke(new Action(form.Close));
        }
    }

    [Fact]
    public void LoadBalancedServiceRegistersTellsItsClientsItsAddressAndUnregisters()
    {
        var port = RemoteVizRun.FreePort();
        var program = Private.Type("LoadBalancedRenderingService", "LoadBalancedRenderingService.Program");
        using (var balancer = new HttpStandIn(request => request.StartsWith("POST") ? "{\"id\":7}" : ""))
        {
            program.Assembly.GetType("LoadBalancedRenderingService.LoadBalancerClient").GetField("uriRegistrationApi", BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, new UriBuilder("http", "127.0.0.1", balancer.Port));
            using (var run = new RemoteVizRun(program, "127.0.0.1", port.ToString()))
            {
                using (var client = new RemoteVizTestClient(port, "Balanced"))
                    Assert.Equal("127.0.0.1:" + port, client.ReadMessage());
                Assert.True(balancer.Received("DELETE /renderArea/Balanced "));
                Assert.True(run.Stop());
                Assert.Equal(0, run.Result);
            }
            Assert.Equal(new[] { "POST /instance {\"id\":0,\"ip\":\"127.0.0.1\",\"port\":" + port + "}", "DELETE /renderArea/Balanced ", "DELETE /instance/7 " }, balancer.Requests);
        }
    }

    [Fact]
    public void LoadBalancedServiceClosesWhenTheBalancerCantBeReached()
    {
        var port = RemoteVizRun.FreePort();
        var program = Private.Type("LoadBalancedRenderingService", "LoadBalancedRenderingService.Program");
        program.Assembly.GetType("LoadBalancedRenderingService.LoadBalancerClient").GetField("uriRegistrationApi", BindingFlags.NonPublic | BindingFlags.Static)
            .SetValue(null, new UriBuilder("http", "127.0.0.1", RemoteVizRun.FreePort()));
        using (var run = new RemoteVizRun(program, "127.0.0.1", port.ToString()))
        {
            Assert.True(run.Stop());
            Assert.Equal(1, run.Result);
            Assert.Contains("Unable to establish connection with the load balancer.", run.Output);
        }
        var again = new TcpListener(IPAddress.Loopback, port);
        again.Start();
        again.Stop();
    }

    [Fact]
    public void LoadBalancerClientRegistersAndUnregistersWithTheStandInBalancer()
    {
        var client = Private.Type("LoadBalancedRenderingService", "LoadBalancedRenderingService.LoadBalancerClient");
        // Other tests point the client elsewhere; running its static initializer again gives back the address 037's code names.
        client.TypeInitializer.Invoke(null, null);
        var info = new ProcessStartInfo("mono", "\"" + Assembly.Load("LoadBalancer").Location + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
        using (var balancer = Process.Start(info))
            try
            {
                Assert.StartsWith("The load balancer stand-in listens on http://127.0.0.1:8081/.", balancer.StandardOutput.ReadLine());
                var args = new object[] { "127.0.0.1", (ushort)8082, null };
                Assert.True((bool)client.GetMethod("RegisterInstance").Invoke(null, args));
                Assert.Equal("Registered instance 1 at 127.0.0.1:8082", balancer.StandardOutput.ReadLine());
                Assert.True((bool)client.GetMethod("UnregisterInstance").Invoke(null, new[] { args[2] }));
                Assert.Equal("Removed instance 1 at 127.0.0.1:8082", balancer.StandardOutput.ReadLine());
            }
            finally
            {
                balancer.Kill();
            }
    }

    [Fact]
    public void HelloConeVP9ServiceFallsBackToJpegAndPngWithoutVP9()
    {
        var port = RemoteVizRun.FreePort();
        using (var run = new RemoteVizRun(Private.Type("HelloConeVP9RenderingService", "HelloConeVP9RenderingService.Program"), "127.0.0.1", port.ToString()))
        using (new RemoteVizTestClient(port, "Cone"))
            Assert.True(RemoteVizRun.WaitFor(() => run.Output.Contains("New connection using JPEG encoder for interactive frames and PNG encoder for still frames.")));
    }

    [Fact]
    public void MonitoredServiceWritesItsMetricsToInfluxDB()
    {
        var port = RemoteVizRun.FreePort();
        var program = Private.Type("MonitoredRenderingService", "MonitoredRenderingService.Program");
        using (var influx = new HttpStandIn(request => ""))
        {
            program.Assembly.GetType("MonitoredRenderingService.MonitoringMetricsListener").GetField("_httpPort", BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, influx.Port.ToString());
            using (new RemoteVizRun(program, "127.0.0.1", port.ToString()))
            {
                using (new RemoteVizTestClient(port, "Monitored"))
                {
                    Assert.True(influx.Received("POST /write?db=rv_monitoring rv_num_clients value=1i"));
                    Assert.True(influx.Received("POST /write?db=rv_monitoring rv_num_renderareas value=1i"));
                }
                Assert.True(influx.Received("POST /write?db=rv_monitoring rv_num_clients value=0i"));
            }
        }
    }

    [Fact]
    public void MPRServiceShowsTheThreeOrthogonalSlicesOfTheVolume()
    {
        var probe = new RenderAreaProbe();
        Service.Instance.AddListener(probe);
        using (var run = new RemoteVizRun(Private.Type("MedicalRemoteMPRService", "medicalRemoteMPRService.Program")))
        {
            using (new RemoteVizTestClient(8080, "MPR"))
            {
                Assert.True(RemoteVizRun.WaitFor(() => probe.Initialized == 1));
                var scene = Children(probe.RenderArea.SceneManager.GetSceneGraph());
                Assert.Equal("$OIVNETHOME/examples/data/Medical/dicomSample/listOfDicomFiles.dcm", scene.OfType<SoVolumeData>().Single().fileName.Value);
                Assert.Equal(new[] { "X", "Y", "Z" }, scene.OfType<SoOrthoSlice>().Select(s => s.axis.Value.ToString()));
                Assert.Contains("  Connection from render area 'MPR'.", run.Output);
            }
            Assert.True(RemoteVizRun.WaitFor(() => run.Output.Contains("disconnected from service.")));
        }
    }

    [Fact]
    public void SecureConnectionServiceServesItsConeScene()
    {
        var port = RemoteVizRun.FreePort();
        var probe = new RenderAreaProbe();
        Service.Instance.AddListener(probe);
        using (var run = new RemoteVizRun(Private.Type("SecureConnectionRenderingService", "SecureConnectionRenderingService.Program"), "127.0.0.1", port.ToString()))
        using (new RemoteVizTestClient(port, "Secure"))
        {
            Assert.True(RemoteVizRun.WaitFor(() => probe.Initialized == 1));
            Assert.Single(Children(probe.RenderArea.SceneManager.GetSceneGraph()).OfType<SoCone>());
            Assert.Contains("The SecureConnection Rendering Service is running.", run.Output);
        }
    }

    [Fact]
    public void MobileAppServiceGivesEachRenderAreaAConeOnAGradient()
    {
        var port = RemoteVizRun.FreePort();
        var probe = new RenderAreaProbe();
        Service.Instance.AddListener(probe);
        using (new RemoteVizRun(Private.Type("MobileAppRenderingService", "MobileAppRenderingService.Program"), "127.0.0.1", port.ToString()))
        using (new RemoteVizTestClient(port, "Mobile"))
        {
            Assert.True(RemoteVizRun.WaitFor(() => probe.Initialized == 1));
            var scene = probe.RenderArea.SceneManager.GetSceneGraph();
            Assert.IsType<SceneExaminer>(scene);
            Assert.Single(Children(scene).OfType<SoCone>());
            Assert.Single(Children(scene).OfType<SoGradientBackground>());
        }
    }

    [Fact]
    public void FrontBackSyncServiceSendsTheMatrixAndWindowSizeWithEachFrame()
    {
        var port = RemoteVizRun.FreePort();
        using (new RemoteVizRun(Private.Type("FrontBackSyncRenderingService", "FrontBackSyncRenderingService.Program"), "127.0.0.1", port.ToString()))
        using (var client = new RemoteVizTestClient(port, "Synced"))
        {
            string[] words = client.ReadMessage().Split(' ');
            Assert.Equal("mat", words[0]);
            Assert.Equal(19, words.Length);
            Assert.All(words.Skip(1), w => float.Parse(w, CultureInfo.InvariantCulture));
            Assert.Equal(new[] { "100", "100" }, words.Skip(17));
        }
    }
}
