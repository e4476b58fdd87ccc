/*
 * Starts the rendering service with every metric type sent to the monitoring listener, then pumps
 * service events on the main thread until Ctrl+C.
 */
using System;
using System.Threading;
using IXLAVIK.RemoteViz.Rendering;

namespace MonitoredRenderingService
{
    class Program
    {
        static bool _running = true;

        [STAThread]
        static void Main(string[] args)
        {
            string ipAddress = "127.0.0.1";
            ushort port = 8080;

            if (args.Length == 2)
            {
                ipAddress = args[0];
                port = ushort.Parse(args[1]);
            }

            var settings = new ServiceSettings()
            {
                IP = ipAddress,
                Port = port,
            };

            var metricsListener = new MonitoringMetricsListener();
            settings.Monitoring.EnableMetrics(Monitoring.MetricTypes.ALL);
            settings.Monitoring.AddListener(metricsListener);

            Service.Instance.AddListener(new MonitoringServiceListener());

            if (Service.Instance.Open(settings))
            {
                Console.WriteLine("The Monitoring Rendering Service is running. Press Ctrl + C to stop.");

                Console.CancelKeyPress += (sender, cancelArgs) => {
                    _running = false;
                    // Cancelling the default termination keeps the process alive, so the loop can
                    // see _running turn false and Close still runs.
                    cancelArgs.Cancel = true;
                    Thread.Sleep(3000);
                };

                while (_running)
                {
                    // Service events are handled only here, on this thread; the 1 ms sleep keeps
                    // the loop from spinning a core.
                    Service.Instance.Dispatch();
                    Thread.Sleep(1);
                }

                Service.Instance.Close();
                return;
            }

            Console.WriteLine("Error occurred during service initialization.");
            Thread.Sleep(10000);
        }
    }
}
