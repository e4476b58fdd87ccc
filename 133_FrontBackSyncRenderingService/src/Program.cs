using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.ViewerComponents.Nodes;
using IXLAVIK.RemoteViz.Rendering;
using System;

namespace FrontBackSyncRenderingService
{
    class Program
    {
        static bool _running = true;

        [STAThread]
        static void Main(string[] args)
        {
            String ip = "127.0.0.1";
            ushort port = 8080;

            // Any other argument count keeps the defaults; a non-numeric or out-of-range port such
            // as 70000 makes ushort.Parse throw.
            if (args.Length == 2)
            {
                ip = args[0];
                port = ushort.Parse(args[1]);
            }

            ServiceSettings settings = new ServiceSettings();

            settings.IP = ip;
            settings.Port = port;

            Service.Instance.AddListener(new FrontBackSyncServiceListener());

            if (Service.Instance.Open(settings))
            {
                System.Console.WriteLine("The HelloConeH264 Rendering Service is running. Press Ctrl + C to stop.");

                System.Console.CancelKeyPress += (sender, cancelArgs) =>
                {
                    _running = false;
                    // Cancelling the default termination lets the loop end so Close still runs.
                    cancelArgs.Cancel = true;
                };

                while (_running)
                {
                    Service.Instance.Dispatch();
                    System.Threading.Thread.Sleep(1);
                }

                Service.Instance.Close();
                return;
            }

            System.Console.WriteLine("Error occurred during service initialization.");
        }
    }
}
