using System;
using System.Windows.Forms;

namespace MedicalOrthoSliceBorder
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Runs the message loop until the form closes; the form builds the scene itself.
            Application.Run(new MainForm());
        }
    }
}
