using IXLAVIK.RemoteViz.Rendering;
using System;
using System.Threading;

namespace HelloConeVP9RenderingService
{
  class Program
  {
    /// <summary>
    /// Set to false only by the Ctrl+C handler, which ends the dispatch loop.
    /// </summary>
    private static bool _running = true;

    [STAThread]
    static void Main(string[] args)
    {
      string ip = "127.0.0.1";
      ushort port = 8080;
      // Any argument count other than two keeps the defaults; a port that is not a number from 0
      // to 65535 makes ushort.Parse throw.
      if (args.Length == 2)
      {
        ip = args[0];
        port = ushort.Parse(args[1]);
      }
      var serviceSettings = new ServiceSettings() { IP = ip, Port = port };

      // Listeners
      var serviceListener = new HelloConeVP9ServiceListener();
      Service.Instance.AddListener(serviceListener);

      // Open the IXLAVIK remote visualization service.
      if (Service.Instance.Open(serviceSettings))
      {
        Console.WriteLine("The HelloConeVP9 Rendering Service is running. Press Ctrl + C to stop.");

        // Catch SIGTERM or SIGINT
        Console.CancelKeyPress += (sender, cancelArgs) =>
                                  {
                                    _running = false;

                                    // don't terminate the process immediately, wait for Main to return
                                    cancelArgs.Cancel = true;
                                  };

        while (_running)
        {
          Service.Instance.Dispatch();
          // Sleeping 1 ms per pass keeps the loop from spinning a core.
          Thread.Sleep(1);
        }

        // Internal shutdown
        Service.Instance.Close();
      }
      else
      {
        Console.WriteLine("Error occurred during service initialization.");
      }
    }
  }
}
