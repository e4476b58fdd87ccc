// Stand-in for the toolkit's remote-rendering server (IXLAVIK.RemoteViz.Rendering), which can't be had.
// Open listens on the settings' IP and port. Dispatch (called by the program's loop, or by a WinForms timer
// in the Informational run mode) accepts clients, answers the WebSocket opening request whose path names the
// render area, and calls the program's listeners in the order the listener API implies: OnConnectedClient,
// OnInstantiatedRenderArea (first connection to that render area id), OnOpenedConnection, OnRefusedEncoder
// (while the chosen encoders are not served), OnInitializedConnection; OnPreRender and OnSendingFrame for a
// connection's first frame and after each client message; on disconnection OnDisposedRenderArea (last
// connection of the area) and OnDisconnectedClient. It encodes and streams no picture: a frame sends only its
// message text. There is no TLS: the certificate and key of a secure connection are not read.
namespace IXLAVIK.RemoteViz.Rendering
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Net;
    using System.Net.Sockets;

    /// <summary>
    /// The rendering service: one per process.
    /// </summary>
    public sealed class Service
    {
        private static readonly Service instance = new Service();
        private readonly List<ServiceListener> listeners = new List<ServiceListener>();
        private readonly List<Connection> connections = new List<Connection>();
        private readonly Dictionary<string, RenderArea> renderAreas = new Dictionary<string, RenderArea>();
        private ServiceSettings settings;
        private TcpListener socket;
        private System.Windows.Forms.Timer timer;

        private Service() { }

        public static Service Instance { get { return instance; } }

        public void AddListener(ServiceListener listener)
        {
            listeners.Add(listener);
        }

        public ServiceSettings GetSettings()
        {
            return settings;
        }

        /// <summary>
        /// Listens on settings.IP:settings.Port; false when the address is no IP address or the port can't be
        /// had. In the Informational run mode the service dispatches from the opening thread's message loop.
        /// </summary>
        public bool Open(ServiceSettings settings)
        {
            IPAddress address;
            if (socket != null || !IPAddress.TryParse(settings.IP, out address))
                return false;
            try
            {
                socket = new TcpListener(address, settings.Port);
                socket.Start();
            }
            catch (SocketException)
            {
                socket = null;
                return false;
            }
            this.settings = settings;
            // The private key's passphrase is asked for when a secure connection is set (the key itself is not read).
            if (settings.PrivateKeyFile != null)
                foreach (var listener in listeners.ToArray())
                    listener.OnRequestedPrivateKeyPassphrase();
            if (settings.RunMode == ServiceSettings.RunModes.Informational)
            {
                timer = new System.Windows.Forms.Timer { Interval = 10 };
                timer.Tick += (sender, e) => Dispatch();
                timer.Start();
            }
            return true;
        }

        /// <summary>
        /// Ends every connection (with its listener calls), stops listening and forgets the listeners.
        /// </summary>
        public void Close()
        {
            if (timer != null)
                timer.Dispose();
            timer = null;
            foreach (var connection in connections.ToArray())
                Drop(connection);
            if (socket != null)
                socket.Stop();
            socket = null;
            listeners.Clear();
        }

        /// <summary>
        /// Reads the clients' messages: new clients join their render area, closed ones leave, and each render
        /// area whose clients asked for a frame renders one.
        /// </summary>
        public void Dispatch()
        {
            if (socket == null)
                return;
            while (socket.Pending())
                connections.Add(new Connection(socket.AcceptTcpClient()));
            foreach (var connection in connections.ToArray())
            {
                bool received = connection.Receive();
                if (connection.Closed)
                    Drop(connection);
                else if (connection.RenderArea == null && connection.RenderAreaId != null)
                    Join(connection);
                else if (received && connection.RenderArea != null)
                    connection.RenderArea.FrameDue = true;
            }
            foreach (var renderArea in new List<RenderArea>(renderAreas.Values))
                if (renderArea.FrameDue)
                    SendFrame(renderArea);
        }

        private void Join(Connection connection)
        {
            foreach (var listener in listeners.ToArray())
                listener.OnConnectedClient(connection.Client.Id, new NetworkPerformance());
            RenderArea renderArea;
            if (!renderAreas.TryGetValue(connection.RenderAreaId, out renderArea))
            {
                renderArea = new RenderArea(connection.RenderAreaId);
                renderAreas.Add(renderArea.Id, renderArea);
                foreach (var listener in listeners.ToArray())
                    listener.OnInstantiatedRenderArea(renderArea);
                settings.Monitoring.Report(m => m.OnChangedNumRenderAreas((uint)renderAreas.Count));
            }
            connection.RenderArea = renderArea;
            renderArea.Connections.Add(connection);
            // Each client of the stand-in holds one connection.
            settings.Monitoring.Report(m => m.OnChangedNumClients((uint)CountJoined()));
            settings.Monitoring.Report(m => m.OnChangedNumConnections((uint)CountJoined()));

            var frameEncoders = new FrameEncoders();
            foreach (var listener in renderArea.Listeners.ToArray())
                listener.OnOpenedConnection(renderArea, connection, frameEncoders);
            // No VP9 codec here: such a pair is refused until a listener offers another or closes the connection.
            while (!connection.Closed && !frameEncoders.Served)
            {
                var interactive = frameEncoders.InteractiveEncoder;
                var still = frameEncoders.StillEncoder;
                foreach (var listener in renderArea.Listeners.ToArray())
                    listener.OnRefusedEncoder(renderArea, connection, frameEncoders);
                if (interactive == frameEncoders.InteractiveEncoder && still == frameEncoders.StillEncoder)
                    connection.Close();
            }
            if (connection.Closed)
            {
                Drop(connection);
                return;
            }
            foreach (var listener in renderArea.Listeners.ToArray())
                listener.OnInitializedConnection(renderArea, connection, frameEncoders);
            renderArea.FrameDue = true;
        }

        private int CountJoined()
        {
            int joined = 0;
            foreach (var renderArea in renderAreas.Values)
                joined += renderArea.Connections.Count;
            return joined;
        }

        private void Drop(Connection connection)
        {
            connections.Remove(connection);
            connection.Close();
            var renderArea = connection.RenderArea;
            if (renderArea == null)
                return;
            renderArea.Connections.Remove(connection);
            settings.Monitoring.Report(m => m.OnChangedNumConnections((uint)CountJoined()));
            if (renderArea.Connections.Count == 0)
            {
                renderAreas.Remove(renderArea.Id);
                foreach (var listener in listeners.ToArray())
                    listener.OnDisposedRenderArea(renderArea.Id);
                settings.Monitoring.Report(m => m.OnChangedNumRenderAreas((uint)renderAreas.Count));
            }
            foreach (var listener in listeners.ToArray())
                listener.OnDisconnectedClient(connection.Client.Id);
            settings.Monitoring.Report(m => m.OnChangedNumClients((uint)CountJoined()));
        }

        /// <summary>
        /// One frame of a render area: the scene manager renders (the stand-in draws nothing), and each
        /// connection is sent the frame's message, if its listeners give one.
        /// </summary>
        private void SendFrame(RenderArea renderArea)
        {
            renderArea.FrameDue = false;
            bool render = true, clearWindow = true, clearZbuffer = true;
            foreach (var listener in renderArea.Listeners.ToArray())
                render &= listener.OnPreRender(renderArea, out clearWindow, out clearZbuffer);
            if (!render)
                return;
            var watch = Stopwatch.StartNew();
            renderArea.SceneManager.Render(clearWindow, clearZbuffer);
            settings.Monitoring.Report(m => m.OnMeasuredRenderingTime((uint)watch.ElapsedMilliseconds, renderArea));
            foreach (var connection in renderArea.Connections.ToArray())
            {
                connection.LastEncodedFrame = new EncodedFrame(renderArea.FrameMessage);
                foreach (var listener in renderArea.Listeners.ToArray())
                {
                    string message;
                    listener.OnSendingFrame(renderArea, connection, out message);
                    if (!string.IsNullOrEmpty(message))
                        connection.Send(message);
                }
            }
        }
    }
}
