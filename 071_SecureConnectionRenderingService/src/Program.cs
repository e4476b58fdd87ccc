using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Helpers;
using IXLAVIK.RemoteViz.Rendering;
using IXLAVIK.Inventor.ViewerComponents.Nodes;
using IXLAVIK.Inventor.Nodes;

namespace SecureConnectionRenderingService
{
    class Program
    {
        /// <summary>
        /// Cleared by the Ctrl + C handler, which runs on another thread, to end the dispatch loop.
        /// </summary>
        private static bool _running = true;

        [STAThread]
        static void Main(string[] args)
        {
            string host = "127.0.0.1";
			ushort port = 8080;
			// Host and port are overridden only when exactly two arguments are given; any other
			// count keeps the local defaults.
			if (args.Length == 2)
			{
				host = args[0];
				// ushort.Parse throws on non-numeric input or values above 65535, so a bad port
				// argument ends the program before the service is configured.
				port = ushort.Parse(args[1]);
			}

            ServiceSettings settings = new ServiceSettings();
            settings.IP = host;
            settings.Port = port;
            
            // Load certificate from file
            string certificateFile = SbFileHelper.ExpandString("$OIVNETHOME/examples/data/RemoteViz/SSLcertificate/client.crt");
            string privateKeyFile = SbFileHelper.ExpandString("$OIVNETHOME/examples/data/RemoteViz/SSLcertificate/server.key");

            // Secure mode must be enabled on the settings before Open, since Open receives these
            // settings.
            settings.EnableSecureConnection(certificateFile, privateKeyFile);

            Console.WriteLine("WARNING: The provided public certificate is a self-signed certificate. As a result, web browsers will block the connection (untrusted connection).");
            Console.WriteLine("Please replace the certificate and the private key by your certificate signed by a trusted certificate authority.");
            
            Service.Instance.AddListener(new SecureConnectionServiceListener());

            // The Open function allocates all required resources to manage multiple rendering sessions.
            if (Service.Instance.Open(settings))
            {
                Console.WriteLine("The SecureConnection Rendering Service is running. Press Ctrl + C to stop.");

                // Handle Ctrl + C events
                Console.CancelKeyPress += delegate (object sender, ConsoleCancelEventArgs cancelArgs)
                {
                    // Cancelling the event keeps the process alive until the loop exits and Close runs.
                    cancelArgs.Cancel = true;
                    _running = false;
                };

                // Manage the frame cycles of each rendering session as long as Ctrl + C was not pressed
                while (_running)
                {
                    Service.Instance.Dispatch();
                    // Sleeping one millisecond keeps the loop from spinning a core at full load
                    // between dispatches.
                    System.Threading.Thread.Sleep(1);
                }

                // Close the rendering service and destructs all allocated resources
                Service.Instance.Close();
            }
            else // One of the service was not started successfully
            {
                Console.WriteLine("Error occurred during service initialization.");

                // Keeps the error message visible for ten seconds before the console closes.
                System.Threading.Thread.Sleep(10000);
            }
        }
    }

    class SecureConnectionServiceListener : ServiceListener
    {
        /// <summary>
        /// Called during the creation of a new render area, after its OpenGL initialization.
        /// </summary>
        public override void OnInstantiatedRenderArea(RenderArea renderArea)
        {
            // Add a default RenderAreaListener to the render area
            RenderAreaListener listener = new RenderAreaListener();
            // The listener is attached before the scene graph is set.
            renderArea.AddListener(listener);

            // Add all default recognizers to the RenderArea
            renderArea.TouchManager.AddDefaultRecognizers();

            // Create a new SceneExaminer, which is a SoInteractionKit node that provides
            // automatically the light, the camera and view all / view selected facilities
            SceneExaminer sceneExaminer = new SceneExaminer();

            // Populate the scene with a cone and a background node
            sceneExaminer.AddChild(new SoCone());
            sceneExaminer.AddChild(new SoGradientBackground());

            // Attach the scene to the scene manager
            renderArea.SceneManager.SetSceneGraph(sceneExaminer);

            // Adjust the camera to see the whole scene
            sceneExaminer.ViewAll(renderArea.SceneManager.GetViewportRegion());
        }

        public override string OnRequestedPrivateKeyPassphrase()
        {
            // An empty passphrase is returned for the private key; a key protected by a passphrase
            // would need the real one here.
            return string.Empty;
        }
    }
}
