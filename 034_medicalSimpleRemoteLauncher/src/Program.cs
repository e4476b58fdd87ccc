/*
 * Starts a remote service executable and, once it shows a titled main window, opens an HTML5
 * client page through the shell. Both paths are built from the OIVNETHOME and OIVARCH environment
 * variables. A missing OIVARCH, a missing file or a failed service start shows a message box and
 * exits with code 1 before the browser step.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace medicalSimpleRemoteLauncher {
  class Program
  {
    private const string Demo_Name = "MedicalSimpleRemote";
    private const string Exe_Name = "Service.exe";
    private const string HTML_Path1 = "\\examples\\source\\Medical\\Web\\";
    private const string HTML_Path2 = "\\Clients\\HTML5\\index.html";

    [STAThread]
    static void Main()
    {
      string oivnetDir = Environment.GetEnvironmentVariable("OIVNETHOME");

      string ixlavikArch = Environment.GetEnvironmentVariable("OIVARCH");
      if (String.IsNullOrEmpty(ixlavikArch)) {
        MessageBox.Show("The environment variable OIVARCH is not defined.", "Error");
        Environment.Exit(1);
      }

      string service_path = oivnetDir + "\\examples\\bin\\" + ixlavikArch + "\\" + Demo_Name + "Service.exe";
      if (!File.Exists(service_path)) {
        MessageBox.Show("Could not find RemoteService executable:\n" + service_path, "Error");
        // Retry with the bare file name, resolved against the current working directory; this is
        // the same name as the first path's last segment.
        service_path = Demo_Name + Exe_Name;
        if (!File.Exists(service_path)) {
          MessageBox.Show("Second attempt: Could not find RemoteService executable:\n" + service_path, "Error");
          service_path = Demo_Name + Exe_Name;
          Environment.Exit(1);
        }
      }

      // demo html
      string browser_path = oivnetDir + HTML_Path1 + Demo_Name + HTML_Path2;
      if (!File.Exists(browser_path)) {
        MessageBox.Show("Could not find HTML demo file:\n" + browser_path, "Error");
        Environment.Exit(1);
      }

      Process service_process = null;
      try {
        service_process = Process.Start(service_path);
      }
      catch (Exception ex) {
        MessageBox.Show(ex.Message);
        Environment.Exit(1);
      }

      // Process caches MainWindowTitle, so Refresh is needed on each 100 ms poll to see the
      // service's window appear.
      while (String.IsNullOrEmpty(service_process.MainWindowTitle)) {
        Thread.Sleep(100);
        service_process.Refresh();
      }

      Thread.Sleep(3000);

      try {
        Process.Start(browser_path);
      }
      catch (System.ComponentModel.Win32Exception ex) {
        // Only this error code gets a message; other Win32Exception codes end the launcher
        // silently.
        if (ex.ErrorCode == -2147467259) {
          MessageBox.Show(ex.Message);
        }
      }
      catch (Exception ex) {
        MessageBox.Show(ex.Message);
      }
    }
  }
}
