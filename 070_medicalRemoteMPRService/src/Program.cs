/*
 * Opens a remote rendering service with VolumeViz enabled on a local address and registers a
 * listener for its events. While the service is open, the main thread runs its dispatch loop until
 * Ctrl+C is pressed, and then closes the service. If opening fails, the program prints an error
 * and exits after ten seconds.
 */
using System;
using System.Threading;
using IXLAVIK.RemoteViz.Rendering;

namespace medicalRemoteMPRService
{
    internal class Program
    {
        /// <summary>
        /// Cleared by the Ctrl+C handler, which runs on another thread, to end the dispatch loop.
        /// </summary>
        private static bool _running = true;

        [STAThread]
        private static void Main()
        {
            var serviceSettings = new ServiceSettings
            {
                IP = "127.0.0.1",
                Port = 8080,
                UsedExtensions = ServiceSettings.Extensions.VOLUMEVIZ
            };

            Service.Instance.AddListener(new MedicalRemoteMPRServiceListener());
            if (Service.Instance.Open(serviceSettings))
            {
                Console.WriteLine("IP  : {0}", serviceSettings.IP);
                Console.WriteLine("Port: {0}", serviceSettings.Port);
                Console.WriteLine("Hostname: {0}", serviceSettings.Hostname);

                string dirname;
                // Used only to print the demo client path; if the variable is unset, it is null
                // and the path starts with "/examples".
                dirname = Environment.GetEnvironmentVariable("OIVNETHOME");
                Console.WriteLine("The medicalRemoteMPR Rendering Service is running. Press Ctrl + C to stop.");
                Console.WriteLine("\n=> Drag&Drop the demo HTML file in your favorite HTML5 browser.");
                Console.WriteLine("\nHTML: " + dirname + "/examples/source/Medical/Web/MedicalRemoteMPR/Clients/HTML5/index.html\n");


                // Ctrl+C only clears the flag and cancels the termination, so the loop ends and the
                // service is closed.
                Console.CancelKeyPress += (sender, args) => { _running = false; args.Cancel = true; };

                while (_running)
                {
                    // The service is dispatched from this thread on each pass; the 1 ms sleep
                    // keeps the loop from spinning a core.
                    Service.Instance.Dispatch();
                    Thread.Sleep(1);
                }

                Service.Instance.Close();
            }
            else
            {
                Console.WriteLine("Error occurred during service initialization.");
                // Keeps the error visible for ten seconds before the process exits.
                Thread.Sleep(10000);
            }
        }
    }
}
