// Stand-in for the toolkit's remote-rendering server (see Service.cs): the service's settings, its monitoring
// and the listener bases that programs derive from. Only the metrics the stand-in can measure are reported
// (client, connection and render area counts, rendering time); nothing is encoded, decoded or timed on the
// network.
namespace IXLAVIK.RemoteViz.Rendering
{
    using System;
    using System.Collections.Generic;

    public class ServiceSettings
    {
        [Flags]
        public enum Extensions
        {
            IMAGE = 1,
            VOLUMEVIZ = 2,
        }

        /// <summary>
        /// Service: the program calls Service.Dispatch itself. Informational: the service dispatches from the
        /// message loop of the application that opened it.
        /// </summary>
        public enum RunModes
        {
            Service,
            Informational,
        }

        private readonly Monitoring monitoring = new Monitoring();

        public ServiceSettings()
        {
            IP = "127.0.0.1";
            Port = 8080;
        }

        public string IP { get; set; }

        public ushort Port { get; set; }

        public string Hostname { get; set; }

        public Extensions UsedExtensions { get; set; }

        public RunModes RunMode { get; set; }

        public Monitoring Monitoring { get { return monitoring; } }

        internal string CertificateFile { get; private set; }

        internal string PrivateKeyFile { get; private set; }

        public void EnableSecureConnection(string certificateFile, string privateKeyFile)
        {
            CertificateFile = certificateFile;
            PrivateKeyFile = privateKeyFile;
        }
    }

    public class Monitoring
    {
        [Flags]
        public enum MetricTypes
        {
            ALL = ~0,
        }

        private readonly List<MetricsListener> listeners = new List<MetricsListener>();
        private MetricTypes enabled;

        public void EnableMetrics(MetricTypes metrics)
        {
            enabled |= metrics;
        }

        public void AddListener(MetricsListener listener)
        {
            listeners.Add(listener);
        }

        internal void Report(Action<MetricsListener> measured)
        {
            if (enabled != 0)
                foreach (var listener in listeners.ToArray())
                    measured(listener);
        }
    }

    public class MetricsListener
    {
        public virtual void OnMeasuredNetworkLatency(uint time, Client client) { }

        public virtual void OnMeasuredDecodingTime(uint time, Connection connection) { }

        public virtual void OnMeasuredRenderingTime(uint time, RenderArea renderArea) { }

        public virtual void OnMeasuredEncodingTime(uint time, Connection connection) { }

        public virtual void OnChangedNumClients(uint number) { }

        public virtual void OnChangedNumConnections(uint number) { }

        public virtual void OnChangedNumRenderAreas(uint number) { }
    }

    public class ServiceListener
    {
        public virtual void OnInstantiatedRenderArea(RenderArea renderArea) { }

        public virtual void OnDisposedRenderArea(string renderAreaId) { }

        public virtual void OnConnectedClient(string clientId, NetworkPerformance networkPerformance) { }

        public virtual void OnDisconnectedClient(string clientId) { }

        public virtual string OnRequestedPrivateKeyPassphrase()
        {
            return string.Empty;
        }
    }

    public class RenderAreaListener
    {
        public virtual void OnOpenedConnection(RenderArea renderArea, Connection connection, FrameEncoders frameEncoders) { }

        public virtual void OnRefusedEncoder(RenderArea renderArea, Connection connection, FrameEncoders frameEncoders) { }

        public virtual void OnInitializedConnection(RenderArea renderArea, Connection connection, FrameEncoders frameEncoders) { }

        /// <summary>
        /// Before each frame: false skips it; by default the frame is rendered on a cleared window and depth buffer.
        /// </summary>
        public virtual bool OnPreRender(RenderArea renderArea, out bool clearWindow, out bool clearZbuffer)
        {
            clearWindow = true;
            clearZbuffer = true;
            return true;
        }

        /// <summary>
        /// Gives the message sent with the frame to this connection; none by default.
        /// </summary>
        public virtual void OnSendingFrame(RenderArea renderArea, Connection connection, out string message)
        {
            message = string.Empty;
        }
    }
}
