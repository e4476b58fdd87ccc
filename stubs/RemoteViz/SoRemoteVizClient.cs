// Stand-in for the toolkit's remote-rendering client node (IXLAVIK.RemoteViz.Clients.Nodes), which can't be
// had. While its connect field is true it holds a WebSocket connection to ipAddress:port (render area
// "SoRemoteVizClient"), and raises OnServiceMessage with Connected once the service answers and with
// Disconnected when the connection ends or can't be made (connect is then cleared). It watches its fields from a WinForms timer, so it acts while the
// message loop of the thread that made it runs. It receives no picture and draws nothing; it does no network
// calibration.
namespace IXLAVIK.RemoteViz.Clients.Nodes
{
    using System;
    using System.Net.Sockets;
    using System.Text;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Nodes;

    public class SoRemoteVizClient : SoNode
    {
        public class ServiceMessageEventArg : EventArgs
        {
            public enum States
            {
                Connected,
                Disconnected,
                NetworkCalibrationStarted,
                NetworkCalibrationFinished,
                NetworkBandwidthCalibrationStarted,
                NetworkBandwidthCalibrationFinished,
                NetworkLatencyCalibrationStarted,
                NetworkLatencyCalibrationFinished,
            }

            internal ServiceMessageEventArg(States state)
            {
                State = state;
            }

            public States State { get; private set; }
        }

        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        private TcpClient tcp;
        private bool connected;

        public unsafe SoRemoteVizClient()
            : base(SoNetBase.ConstructorCommand.NoCreation)
        {
            SetUnmanagedHandle(new IntPtr(global::Module1.NewNativeObject("SoRemoteVizClient")), true);
            void* handle = UnmanagedHandle.ToPointer();
            ipAddress = new SoSFString(new IntPtr(global::Module1.SoFieldContainer_addField(handle, "ipAddress")), SoNetBase.ConstructorCommand.CreateFromInstance);
            port = new SoSFUShort(new IntPtr(global::Module1.SoFieldContainer_addField(handle, "port")), SoNetBase.ConstructorCommand.CreateFromInstance);
            connect = new SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(handle, "connect")), SoNetBase.ConstructorCommand.CreateFromInstance);
            timer.Tick += (sender, e) => Poll();
            timer.Start();
        }

        public SoSFString ipAddress { get; private set; }

        public SoSFUShort port { get; private set; }

        public SoSFBool connect { get; private set; }

        public event EventHandler<ServiceMessageEventArg> OnServiceMessage;

        private void Poll()
        {
            if (connect.Value && tcp == null)
                Open();
            else if (!connect.Value && tcp != null)
                Shut();
            else if (tcp != null)
                Receive();
        }

        private void Open()
        {
            tcp = new TcpClient();
            try
            {
                tcp.Connect(ipAddress.Value, port.Value);
                var key = Convert.ToBase64String(Guid.NewGuid().ToByteArray());
                var opening = Encoding.ASCII.GetBytes("GET /SoRemoteVizClient HTTP/1.1\r\nHost: " + ipAddress.Value + ":" + port.Value
                    + "\r\nUpgrade: websocket\r\nConnection: Upgrade\r\nSec-WebSocket-Key: " + key + "\r\nSec-WebSocket-Version: 13\r\n\r\n");
                tcp.GetStream().Write(opening, 0, opening.Length);
            }
            catch (SocketException)
            {
                // The connection could not be made: connect is cleared; setting it again tries anew.
                tcp.Close();
                Raise(ServiceMessageEventArg.States.Disconnected);
                connect.Value = false;
                tcp = null;
            }
        }

        private void Receive()
        {
            try
            {
                if (!tcp.Client.Poll(0, SelectMode.SelectRead))
                    return;
                var buffer = new byte[Math.Max(tcp.Available, 1)];
                int count = tcp.GetStream().Read(buffer, 0, buffer.Length);
                if (count == 0)
                {
                    Shut();
                    connect.Value = false;
                }
                else if (!connected && Encoding.ASCII.GetString(buffer, 0, count).StartsWith("HTTP/1.1 101"))
                {
                    connected = true;
                    Raise(ServiceMessageEventArg.States.Connected);
                }
            }
            catch (Exception e) when (e is SocketException || e is System.IO.IOException)
            {
                Shut();
                connect.Value = false;
            }
        }

        private void Shut()
        {
            tcp.Close();
            tcp = null;
            connected = false;
            Raise(ServiceMessageEventArg.States.Disconnected);
        }

        private void Raise(ServiceMessageEventArg.States state)
        {
            var handler = OnServiceMessage;
            if (handler != null)
                handler(this, new ServiceMessageEventArg(state));
        }
    }
}
