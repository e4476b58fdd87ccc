/*
 * Starts a remote rendering service executable and then opens its HTML5 web client. Both paths are
 * built from the OIVNETHOME and OIVARCH environment variables. If a file is missing or the service
 * fails to start, a message box is shown and the process exits with code 1. Otherwise it polls
 * until the service shows a main window, waits a fixed delay, and then passes the HTML file to
 * Process.Start.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace simpleMedicalRemoteLauncher
{
    class Program
    {
        private const string Demo_Name = "MedicalRemoteMPR";
        private const string Exe_Name = "Service.exe";

        private const string HTML_Path1 = "\\examples\\source\\Medical\\Web\\";
        private const string HTML_Path2 = "\\Clients\\HTML5\\index.html";

        [STAThread]
        static void Main()
        {
            // get env OIVNETHOME
            string ixlavikNetHome = Environment.GetEnvironmentVariable("OIVNETHOME");

            // get env OIVARCH
            string oivarch = Environment.GetEnvironmentVariable("OIVARCH");
            if (string.IsNullOrEmpty(oivarch))
            {
                MessageBox.Show("The environment variable OIVARCH is not defined.", "Error");
                Environment.Exit(1);
            }

            // With OIVARCH set to x64, this yields
            // OIVNETHOME\examples\bin\x64\MedicalRemoteMPRService.exe.
            string exe_path = ixlavikNetHome + "\\examples\\bin\\" + oivarch + "\\" + Demo_Name + Exe_Name;
            //validate executable
            if (!File.Exists(exe_path))
            {
                MessageBox.Show("Could not find RemoteService executable:\n" + exe_path, "Error");
                // The fallback is the bare file name, so it is resolved against the current
                // working directory.
                exe_path = Demo_Name + Exe_Name;
                if (!File.Exists(exe_path))
                {
                    MessageBox.Show("Second attempt: Could not find RemoteService executable:\n" + exe_path, "Error");
                    exe_path = Demo_Name + Exe_Name;
                    Environment.Exit(1);
                }
            }

            // HTML file
            string html_file = ixlavikNetHome + HTML_Path1 + Demo_Name + HTML_Path2;
            // The checked path is
            // OIVNETHOME\examples\source\Medical\Web\MedicalRemoteMPR\Clients\HTML5\index.html.
            if (!File.Exists(html_file))
            {
                MessageBox.Show("Could not find HTML demo file:\n" + html_file, "Error");
                Environment.Exit(1);
            }

            Process remoteService = null;
            // launch the service
            try
            {
                remoteService = Process.Start(exe_path);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                Environment.Exit(1);
            }

            // Wait for service console to appear
            while (string.IsNullOrEmpty(remoteService.MainWindowTitle))
            {
                Thread.Sleep(100);
                remoteService.Refresh();
            }

            // followed by a delay for the viewer to open
            Thread.Sleep(3000);

            // launch web app
            try
            {
                // The web client starts only after the service window appears and the three-second
                // pause has passed.
                Process.Start(html_file);
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                if (ex.ErrorCode == -2147467259)
                    MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
