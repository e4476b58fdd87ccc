/*
 * Builds a window holding a red cone and publishes it through the remote rendering service. The
 * form is created and filled before the listener is registered and the service opened, because the
 * listener reads Program.RenderArea.Root when an area is instantiated. Application.Run blocks
 * until the form closes, and Ctrl+C triggers that close. After that the service is closed.
 */
using System;
using System.Windows.Forms;
using IXLAVIK.RemoteViz.Rendering;
using IXLAVIK.Inventor.Nodes;

namespace InventorApplicationRenderingService
{
    class Program
    {
        internal static RenderAreaForm RenderArea { get; set; } = null;
        private static bool _running = true;

        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Default service configuraion
            string IP = "127.0.0.1";
            ushort port = 8080;
            if (args.Length == 2)
            {
                IP = args[0];
                port = ushort.Parse(args[1]);
            }

            // Init render area
            RenderArea = new RenderAreaForm();
            // create the cone
            SoMaterial coneMaterial = new SoMaterial();
            // The material precedes the cone because a property node affects the shapes after it
            // in the group.
            coneMaterial.diffuseColor.SetValue(1f, 0f, 0f); // red
            RenderArea.Root.AddChild(coneMaterial);
            SoCone cone = new SoCone();
            RenderArea.Root.AddChild(cone);
            RenderArea.ViewAll();


            ServiceSettings settings = new ServiceSettings();
            settings.IP = IP;
            settings.Port = port;
            settings.RunMode = ServiceSettings.RunModes.Informational;
            Service.Instance.AddListener(new InventorApplicationServiceListener());
            if (Service.Instance.Open(settings))
            {
                Console.WriteLine("The InventorApplication Rendering Service is running. Press Ctrl + C to stop.");

                Console.CancelKeyPress += (sender, cancelArgs) =>
                {
                    _running = false;
                    // Cancelling keeps the process alive, so the code after Application.Run still
                    // closes the service.
                    cancelArgs.Cancel = true;
                    // Closes the form on its own thread so Application.Run returns and the service is closed.
                    RenderArea.BeginInvoke((MethodInvoker)RenderArea.Close);
                };

                Application.Run(RenderArea);

                Service.Instance.Close();
            }
            else
            {
                Console.WriteLine("Error occurred during service initialization.");
            }
        }
    }
}
