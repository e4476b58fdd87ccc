using System;
using System.Windows.Forms;

namespace medicalAnatomicalViews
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
            // Runs the message loop until the main form closes, so the viewer lives only as long
            // as the form.
            Application.Run(new MainForm());
        }
    }
}
