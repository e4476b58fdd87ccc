using System;
using System.Threading;
using IXLAVIK.RemoteViz.Rendering;

namespace MobileAppRenderingService
{
    class Program
    {
        static bool _running = true;

        /// <summary>
        /// The main entry function for the MobileAppRenderingService application.
        /// </summary>
        /// <param name="args">
        /// Command line arguments: IP and port that service is listening to 
        /// </param>
        [STAThread]
        static void Main(string[] args)
        {
            string iP = "127.0.0.1";
            UInt16 port = 8080;

            // Service listens on the connections defined by IP and port.
            if (args.Length == 2)
            {
                iP = args[0];
                // Parse throws on text that is not a number in 0..65535, so a bad port stops the
                // service before it opens.
                port = UInt16.Parse(args[1]);
            }
            var serviceSetting = new ServiceSettings()
            {
                IP = iP,
                Port = port
            };

            // Sets up the listener which builds the scene of each new RenderArea.
            Service.Instance.AddListener(new MobileAppServiceListener());

            // Opens a listener socket on the configured port.
            if (Service.Instance.Open(serviceSetting))
            {
                Console.WriteLine("The MobileAppRenderingService Rendering Service is running. Press Ctrl + C to stop.");
                // Ctrl+C only clears the flag; Close still runs after the loop instead of the
                // process ending at once.
                Console.CancelKeyPress += delegate (object sender, ConsoleCancelEventArgs cancelArgs)
                {
                    cancelArgs.Cancel = true;
                    _running = false;
                };

                // All network work happens in Dispatch on this thread, so the loop must keep
                // calling it while the service is open.
                while (_running)
                {
                    // Process network communication
                    Service.Instance.Dispatch();
                    // A one millisecond pause keeps the polling loop from spinning a core at full
                    // use.
                    Thread.Sleep(1);
                }
                Service.Instance.Close();
            }
            else
            {
                Console.WriteLine("Error occurred during service initialization.");
                // Keeps the error message on screen for ten seconds before the console closes.
                Thread.Sleep(10000);
            }
        }
    }
}
