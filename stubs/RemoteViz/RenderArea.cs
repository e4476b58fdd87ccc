// Stand-in for the toolkit's remote-rendering server (see Service.cs): render areas, clients and their
// connections. A connection is a WebSocket: the opening request's path is the render area id; the service
// sends text frames only (messages), and reads the client's frames only as requests for a new frame.
namespace IXLAVIK.RemoteViz.Rendering
{
    using System;
    using System.Collections.Generic;
    using System.Net.Sockets;
    using System.Security.Cryptography;
    using System.Text;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Touch;

    public class RenderArea
    {
        internal readonly List<RenderAreaListener> Listeners = new List<RenderAreaListener>();
        internal readonly List<Connection> Connections = new List<Connection>();
        internal bool FrameDue;
        private readonly SoSceneManager sceneManager = new SoSceneManager();
        private readonly SoTouchManager touchManager;

        internal RenderArea(string id)
        {
            Id = id;
            touchManager = new SoTouchManager(sceneManager);
        }

        public string Id { get; private set; }

        public SoSceneManager SceneManager { get { return sceneManager; } }

        public SoTouchManager TouchManager { get { return touchManager; } }

        /// <summary>
        /// The message that goes with the next frame (EncodedFrame.Message).
        /// </summary>
        public string FrameMessage { get; set; }

        public void AddListener(RenderAreaListener listener)
        {
            Listeners.Add(listener);
        }

        /// <summary>
        /// Sends a text message to every client connected to this render area.
        /// </summary>
        public void SendMessage(string message)
        {
            foreach (var connection in Connections)
                connection.Send(message);
        }
    }

    public class Client
    {
        internal Client()
        {
            Id = Guid.NewGuid().ToString();
        }

        public string Id { get; private set; }
    }

    public class NetworkPerformance
    {
        internal NetworkPerformance() { }
    }

    public class EncodedFrame
    {
        internal EncodedFrame(string message)
        {
            Message = message;
        }

        public string Message { get; private set; }
    }

    public class FrameEncoders
    {
        public enum Encoders
        {
            JPEG,
            PNG,
            VP9_VPX,
        }

        public FrameEncoders()
        {
            InteractiveEncoder = Encoders.JPEG;
            StillEncoder = Encoders.PNG;
        }

        public Encoders InteractiveEncoder { get; set; }

        public Encoders StillEncoder { get; set; }

        /// <summary>
        /// The stand-in has no VP9 codec library.
        /// </summary>
        internal bool Served
        {
            get { return InteractiveEncoder != Encoders.VP9_VPX && StillEncoder != Encoders.VP9_VPX; }
        }
    }

    public class Connection
    {
        private readonly TcpClient tcp;
        private readonly StringBuilder request = new StringBuilder();

        internal Connection(TcpClient tcp)
        {
            this.tcp = tcp;
            Id = Guid.NewGuid().ToString();
            Client = new Client();
        }

        public string Id { get; private set; }

        public EncodedFrame LastEncodedFrame { get; internal set; }

        internal Client Client { get; private set; }

        internal RenderArea RenderArea { get; set; }

        /// <summary>
        /// The render area id named by the opening request, once it is answered.
        /// </summary>
        internal string RenderAreaId { get; private set; }

        internal bool Closed { get; private set; }

        public void Close()
        {
            Closed = true;
            tcp.Close();
        }

        /// <summary>
        /// Reads what the client sent; true if anything came. A peer that closed closes the connection.
        /// </summary>
        internal bool Receive()
        {
            try
            {
                if (Closed || !tcp.Client.Poll(0, SelectMode.SelectRead))
                    return false;
                var buffer = new byte[Math.Max(tcp.Available, 1)];
                int count = tcp.GetStream().Read(buffer, 0, buffer.Length);
                if (count == 0)
                {
                    Close();
                    return false;
                }
                if (RenderAreaId == null)
                {
                    request.Append(Encoding.ASCII.GetString(buffer, 0, count));
                    if (request.ToString().Contains("\r\n\r\n"))
                        Answer(request.ToString());
                }
                return true;
            }
            catch (Exception e) when (e is SocketException || e is System.IO.IOException || e is ObjectDisposedException)
            {
                Close();
                return false;
            }
        }

        /// <summary>
        /// Answers the opening request "GET /renderAreaId[?...] HTTP/1.1" with the WebSocket handshake.
        /// </summary>
        private void Answer(string opening)
        {
            string[] lines = opening.Split(new[] { "\r\n" }, StringSplitOptions.None);
            string[] words = lines[0].Split(' ');
            if (words.Length < 2 || words[0] != "GET")
            {
                Close();
                return;
            }
            string key = string.Empty;
            foreach (var line in lines)
                if (line.StartsWith("Sec-WebSocket-Key:", StringComparison.OrdinalIgnoreCase))
                    key = line.Substring(line.IndexOf(':') + 1).Trim();
            string accept;
            using (var sha1 = SHA1.Create())
                accept = Convert.ToBase64String(sha1.ComputeHash(Encoding.ASCII.GetBytes(key + "258EAFA5-E914-47DA-95CA-C5AB0DC85B11")));
            Write(Encoding.ASCII.GetBytes("HTTP/1.1 101 Switching Protocols\r\nUpgrade: websocket\r\nConnection: Upgrade\r\nSec-WebSocket-Accept: " + accept + "\r\n\r\n"));
            RenderAreaId = Uri.UnescapeDataString(words[1].TrimStart('/').Split('?')[0]);
        }

        /// <summary>
        /// Sends a text message in one WebSocket frame.
        /// </summary>
        internal void Send(string message)
        {
            byte[] text = Encoding.UTF8.GetBytes(message);
            var frame = new List<byte> { 0x81 };
            if (text.Length < 126)
                frame.Add((byte)text.Length);
            else if (text.Length <= ushort.MaxValue)
                frame.AddRange(new byte[] { 126, (byte)(text.Length >> 8), (byte)text.Length });
            else
            {
                frame.Add(127);
                for (int shift = 56; shift >= 0; shift -= 8)
                    frame.Add((byte)((long)text.Length >> shift));
            }
            frame.AddRange(text);
            Write(frame.ToArray());
        }

        private void Write(byte[] bytes)
        {
            try
            {
                if (!Closed)
                    tcp.GetStream().Write(bytes, 0, bytes.Length);
            }
            catch (Exception e) when (e is SocketException || e is System.IO.IOException || e is ObjectDisposedException)
            {
                Close();
            }
        }
    }
}
