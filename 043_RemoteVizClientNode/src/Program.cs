/*
 * Starts a Windows Forms app that displays a scene graph holding one remote-viz client node, which
 * connects to a service at a fixed local address and port. Main sets the node's fields, attaches
 * ServiceMessage so connection and calibration changes print to the console, sets connect to true,
 * then gives the node to the render area and runs the message loop.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor;
using IXLAVIK.RemoteViz.Clients.Nodes;

namespace RemoteVizClientNode
{
    class Program
    {
        /// <summary>
        /// Assigned once in Main before the message loop starts; null until then.
        /// </summary>
        internal static RenderAreaForm RenderArea { get; set; }

        /// <summary>
        /// Writes one console line per known state; any other state falls to default and prints
        /// nothing.
        /// </summary>
        internal static void ServiceMessage(object sender, SoRemoteVizClient.ServiceMessageEventArg arg)
        {
            switch (arg.State)
            {
                case SoRemoteVizClient.ServiceMessageEventArg.States.Connected:
                    Console.WriteLine("Connected.");
                    break;

                case SoRemoteVizClient.ServiceMessageEventArg.States.Disconnected:
                    Console.WriteLine("Disconnected.");
                    break;

                case SoRemoteVizClient.ServiceMessageEventArg.States.NetworkCalibrationStarted:
                    Console.WriteLine("Start network calibration, please wait...");
                    break;

                case SoRemoteVizClient.ServiceMessageEventArg.States.NetworkCalibrationFinished:
                    Console.WriteLine("Network calibration finished.");
                    break;

                case SoRemoteVizClient.ServiceMessageEventArg.States.NetworkBandwidthCalibrationStarted:
                    Console.WriteLine("Start network bandwidth calibration, please wait...");
                    break;

                case SoRemoteVizClient.ServiceMessageEventArg.States.NetworkBandwidthCalibrationFinished:
                    Console.WriteLine("Network bandwidth calibration finished.");
                    break;

                case SoRemoteVizClient.ServiceMessageEventArg.States.NetworkLatencyCalibrationStarted:
                    Console.WriteLine("Start network latency calibration, please wait...");
                    break;

                case SoRemoteVizClient.ServiceMessageEventArg.States.NetworkLatencyCalibrationFinished:
                    Console.WriteLine("Network latency calibration finished.");
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Create the Open Inventor render area.
            RenderArea = new RenderAreaForm();

            SoRemoteVizClient client = new SoRemoteVizClient();

            // The loopback address means the service must run on this machine.
            client.ipAddress.Value = "127.0.0.1";
            client.port.Value = 8080;

            // Attached before connect is set, so any message raised as connecting begins has a
            // handler.
            client.OnServiceMessage += ServiceMessage;

            client.connect.Value = true;

            RenderArea.SetSceneGraph(client);
            // Blocks until the form closes.
            Application.Run(RenderArea);
        }
    }
}
