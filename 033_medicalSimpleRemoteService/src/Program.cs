/*
// MedicalSimpleRemote is a sample remote-rendering service.
//   It demonstrates simple remote rendering of a DICOM volume using SceneExaminer node.
//   The displayed scene shows and allows manipulation of a dicom volume.
*/

using System;
using System.Threading;
using IXLAVIK.RemoteViz.Rendering;

namespace medicalSimpleRemoteService
{
    class Program
    {
        static bool _running = true;

        /// Entry point for IXLAVIK Web MedicalSimpleRemote service
        [STAThread]
        private static void Main()
        {
            // Bound to loopback only, so browsers must run on this machine; only the image
            // extension is enabled.
            var settings = new ServiceSettings
                               {
                                   IP = "127.0.0.1",
                                   Port = 8080,
                                   UsedExtensions = ServiceSettings.Extensions.IMAGE
                               };

            // Add the custom listener
            Service.Instance.AddListener(new MedicalSimpleRemoteServiceListener());

            // Launch service
            if (!Service.Instance.Open(settings))
            {
                Console.WriteLine("Error occurred during service initialization.");
                // The pause keeps the error readable before a console window closes.
                Thread.Sleep(10000);
                return;
            }

            Console.WriteLine("IP  : {0}", settings.IP);
            Console.WriteLine("Port: {0}", settings.Port);
            Console.WriteLine("Hostname: {0}", settings.Hostname);

            string ixlavikNetHome = Environment.GetEnvironmentVariable("OIVNETHOME");

            Console.WriteLine("The medicalSimpleRemote Rendering Service is running. Press Ctrl + C to stop.");
            Console.WriteLine("\n=> Drag&Drop the demo HTML file in your favorite HTML5 browser.");
            Console.WriteLine("\nHTML: " + ixlavikNetHome + "/examples/source/Medical/Web/MedicalSimpleRemote/Clients/HTML5/index.html\n");

            // Ctrl+C only clears the flag and cancels the termination; the loop then exits and the
            // service is closed normally.
            Console.CancelKeyPress += (sender, args) => { _running = false; args.Cancel = true; };
            while (_running)
            {
                // The dispatch must be called periodically to read the client messages and send the stream of pictures.
                Service.Instance.Dispatch();

                // Avoid using all of the computer resources
                Thread.Sleep(1);
            }

            // Reached only after the loop ends, so every dispatch happens before the service is
            // closed.
            Service.Instance.Close();
        }
    }
}
