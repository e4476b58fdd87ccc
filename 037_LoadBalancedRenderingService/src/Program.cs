using System;
using System.Threading;

using IXLAVIK.RemoteViz.Rendering;

namespace LoadBalancedRenderingService
{
    class Program
    {
        private static bool _running = true;

        [STAThread]
        static int Main(string[] args)
        {
            // Setup the service address
            var serviceAddress = "127.0.0.1";
            var port = (ushort)8080;

            // Any other argument count keeps the defaults; ushort.Parse throws on a non-numeric or
            // out-of-range port such as 70000.
            if (args.Length == 2)
            {
                serviceAddress = args[0];
                port = ushort.Parse(args[1]);
            }

            var defaultSettings = new ServiceSettings();
            defaultSettings.IP = serviceAddress;
            defaultSettings.Port = port;

            Service.Instance.AddListener(new LoadBalancedServiceListener(defaultSettings));

            if (Service.Instance.Open(defaultSettings))
            {
                Console.WriteLine("The Load Balanced Rendering Service is running. Press Ctrl + C to stop.");

                Console.CancelKeyPress += (sender, cancelArgs) =>
                {
                    _running = false;
                    // Cancelling the default termination lets the loop end normally, so
                    // unregistration and Close still run.
                    cancelArgs.Cancel = true;
                };

                // Register current instance on the Load Balancer
                uint instanceID;
                if (!LoadBalancerClient.RegisterInstance(serviceAddress, port, out instanceID ))
                {
                    Service.Instance.Close();
                    return 1;
                }


                // Process OpenInventor events and render one frame.
                while (_running)
                {
                    Service.Instance.Dispatch();
                    // The 1 ms sleep keeps the loop from spinning between dispatches.
                    Thread.Sleep(1);
                }

                // Unregister from Load Balancer
                LoadBalancerClient.UnregisterInstance(instanceID);

                // Close communication
                Service.Instance.Close();
           }
            else
            {
                Console.WriteLine("Error occurred during service initialization.");
            }
            // 0 is returned after a normal shutdown and also when Open fails.
            return 0;
        }
    }
}
