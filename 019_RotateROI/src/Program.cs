/*
 * Entry point: runs the message loop on an STA thread with MainForm.
 */
using System;
using System.Windows.Forms;

namespace RotateROI
{
  internal static class Program
  {
    [STAThread]
    private static void Main()
    {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      Application.Run((Form) new MainForm());
    }
  }
}
